/*
 * Carries a list of QueryOrderStatus items in an ASelectZalroniaResponse subtype; the attribute
 * makes Json.NET use JNListConverter for the queryOrderStatus property.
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
    /// OrderStatusQueryResponse.
    /// </summary>
    public class OrderStatusQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// QueryOrderStatus
    	/// </summary>
    	private List<QueryOrderStatus> QueryOrderStatus;
		/// <summary>
		/// QueryOrderStatus
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<QueryOrderStatus> queryOrderStatus
		{
			// Returns the same list held in the field, so any change a caller makes affects this
			// response.
			get { return QueryOrderStatus; }
			set { QueryOrderStatus = value; }
		}
		
    }
}
