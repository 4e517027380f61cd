/*
 * Carries a list of QueryBadStockReport items in an ASelectZalroniaResponse subtype; Json.NET
 * handles the queryBadStockReport property through JNListConverter.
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
    /// BadStockReportQueryResponse.
    /// </summary>
    public class BadStockReportQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// 不良品库存
    	/// </summary>
    	private List<QueryBadStockReport> QueryBadStockReport;
		/// <summary>
		/// 不良品库存
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<QueryBadStockReport> queryBadStockReport
		{
			// Gives back the stored list itself, not a copy, so edits made by a caller affect this
			// response.
			get { return QueryBadStockReport; }
			set { QueryBadStockReport = value; }
		}
		
    }
}
