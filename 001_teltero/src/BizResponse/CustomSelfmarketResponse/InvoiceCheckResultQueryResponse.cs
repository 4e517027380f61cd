/*
 * Carries a list of QueryInvoiceCheckResult items in an ASelectZalroniaResponse subtype; the
 * attribute on the property makes Json.NET use JNListConverter for it.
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
    /// InvoiceCheckResultQueryResponse.
    /// </summary>
    public class InvoiceCheckResultQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// QueryInvoiceCheckResult
    	/// </summary>
    	private List<QueryInvoiceCheckResult> QueryInvoiceCheckResult;
		/// <summary>
		/// QueryInvoiceCheckResult
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<QueryInvoiceCheckResult> queryInvoiceCheckResult
		{
			// Hands back the stored list instance itself, so edits by a caller show up in this
			// response.
			get { return QueryInvoiceCheckResult; }
			set { QueryInvoiceCheckResult = value; }
		}
		
    }
}
