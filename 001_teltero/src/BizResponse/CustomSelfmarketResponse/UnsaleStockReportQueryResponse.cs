/*
 * Carries a list of QueryUnsaleStockReport items in an ASelectZalroniaResponse subtype, and
 * Json.NET handles the queryUnsaleStockReport property through JNListConverter.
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
    /// UnsaleStockReportQueryResponse.
    /// </summary>
    public class UnsaleStockReportQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// 不在售库存设置
    	/// </summary>
    	private List<QueryUnsaleStockReport> QueryUnsaleStockReport;
		/// <summary>
		/// 不在售库存设置
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<QueryUnsaleStockReport> queryUnsaleStockReport
		{
			// Returns the same list held in the field, so a caller's edits change this response
			// too.
			get { return QueryUnsaleStockReport; }
			set { QueryUnsaleStockReport = value; }
		}
		
    }
}
