/*
 * Carries a list of ReserveQuery items in an ASelectZalroniaResponse subtype, with Json.NET
 * handling the reserveQuery property through JNListConverter.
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
    /// ReserveQueryResponse.
    /// </summary>
    public class ReserveQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// ReserveQuery
    	/// </summary>
    	private List<ReserveQuery> ReserveQuery;
		/// <summary>
		/// ReserveQuery
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<ReserveQuery> reserveQuery
		{
			get { return ReserveQuery; }
			// Stores the value as given, so null stays null and nothing is copied.
			set { ReserveQuery = value; }
		}
		
    }
}
