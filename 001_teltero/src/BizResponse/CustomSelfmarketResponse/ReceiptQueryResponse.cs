/*
 * Carries a list of ReceiptQuery items in an ASelectZalroniaResponse subtype; Json.NET uses
 * JNListConverter for the receiptQuery property.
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
    /// ReceiptQueryResponse.
    /// </summary>
    public class ReceiptQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// ReceiptQuery
    	/// </summary>
    	private List<ReceiptQuery> ReceiptQuery;
		/// <summary>
		/// ReceiptQuery
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<ReceiptQuery> receiptQuery
		{
			// Returns the field's list instance, not a copy of it.
			get { return ReceiptQuery; }
			set { ReceiptQuery = value; }
		}
		
    }
}
