/*
 * Carries a list of QueryOrderReport items in an ASelectZalroniaResponse subtype, and the
 * attribute routes the queryOrderReport property through JNListConverter.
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
    /// PurchaseOrderReportQueryResponse.
    /// </summary>
    public class PurchaseOrderReportQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// QueryOrderReport
    	/// </summary>
    	private List<QueryOrderReport> QueryOrderReport;
		/// <summary>
		/// QueryOrderReport
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<QueryOrderReport> queryOrderReport
		{
			get { return QueryOrderReport; }
			// Keeps whatever list is assigned, including null, with no copy and no validation.
			set { QueryOrderReport = value; }
		}
		
    }
}
