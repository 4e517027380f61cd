/*
 * Carries a list of LogisticsDetailGetStepRes items in an AZalroniaResponse subtype, with Json.NET
 * reading the step property through JNListConverter.
 */
using System.Collections.Generic;
using teltero.Util;
using teltero.Domain;

using teltero.Models.CustomSelfmarketModel;
using teltero.Parsers;
using Newtonsoft.Json;

namespace teltero.BizResponse.CustomSelfmarketResponse
{
    /// <summary>
    /// LogisticsDetailGetResponse.
    /// </summary>
    public class LogisticsDetailGetResponse: AZalroniaResponse
    {			
    	/// <summary>
    	/// 包裹物流信息
    	/// </summary>
    	private List<LogisticsDetailGetStepRes> Step;
		/// <summary>
		/// 包裹物流信息
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<LogisticsDetailGetStepRes> step
		{
			// Returns the field's list reference unchanged, not a copy.
			get { return Step; }
			set { Step = value; }
		}
		
    }
}
