/*
 * Carries a list of QuerySampleStockReport items in an ASelectZalroniaResponse subtype, with the
 * JsonConverter attribute routing the property through JNListConverter.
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
    /// SampleStockReportQueryResponse.
    /// </summary>
    public class SampleStockReportQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// 样品出入库
    	/// </summary>
    	private List<QuerySampleStockReport> QuerySampleStockReport;
		/// <summary>
		/// 样品出入库
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<QuerySampleStockReport> querySampleStockReport
		{
			// Returns the field's own list instance, so changes made by a caller show up in this
			// response.
			get { return QuerySampleStockReport; }
			set { QuerySampleStockReport = value; }
		}
		
    }
}
