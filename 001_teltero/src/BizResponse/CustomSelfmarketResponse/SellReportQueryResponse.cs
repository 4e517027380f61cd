/*
 * Carries a list of QuerySalesReport items in an ASelectZalroniaResponse subtype; Json.NET handles
 * the querySalesReport property through JNListConverter.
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
    /// SellReportQueryResponse.
    /// </summary>
    public class SellReportQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// QuerySalesReport
    	/// </summary>
    	private List<QuerySalesReport> QuerySalesReport;
		/// <summary>
		/// QuerySalesReport
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<QuerySalesReport> querySalesReport
		{
			get { return QuerySalesReport; }
			// Stores the assigned list as is, so null is kept and no copy is made.
			set { QuerySalesReport = value; }
		}
		
    }
}
