/*
 * Carries a list of QueryOrderDetail items in an AZalroniaResponse subtype, and Json.NET handles
 * the queryOrderDetail property through JNListConverter.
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
    /// OrderDetailQueryResponse.
    /// </summary>
    public class OrderDetailQueryResponse: AZalroniaResponse
    {			
    	/// <summary>
    	/// QueryOrderDetail
    	/// </summary>
    	private List<QueryOrderDetail> QueryOrderDetail;
		/// <summary>
		/// QueryOrderDetail
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<QueryOrderDetail> queryOrderDetail
		{
			get { return QueryOrderDetail; }
			// Stores the value exactly as given, so null is kept and no copy of the list is made.
			set { QueryOrderDetail = value; }
		}
		
    }
}
