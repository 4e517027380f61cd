/*
 * Carries a list of QueryStockForm items in an ASelectZalroniaResponse subtype, with Json.NET
 * using JNListConverter for the queryStockForm property.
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
    /// StockFormQueryResponse.
    /// </summary>
    public class StockFormQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// QueryStockForm
    	/// </summary>
    	private List<QueryStockForm> QueryStockForm;
		/// <summary>
		/// QueryStockForm
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<QueryStockForm> queryStockForm
		{
			// Hands back the field's list reference, not a copy of it.
			get { return QueryStockForm; }
			set { QueryStockForm = value; }
		}
		
    }
}
