/*
 * Carries a list of QueryStockReport items in an ASelectZalroniaResponse subtype; the attribute
 * routes the queryStockReport property through JNListConverter.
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
    /// StockPileReportQueryResponse.
    /// </summary>
    public class StockPileReportQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// QueryStockReport
    	/// </summary>
    	private List<QueryStockReport> QueryStockReport;
		/// <summary>
		/// QueryStockReport
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<QueryStockReport> queryStockReport
		{
			get { return QueryStockReport; }
			// Stores the list exactly as passed, so null is kept and nothing is validated.
			set { QueryStockReport = value; }
		}
		
    }
}
