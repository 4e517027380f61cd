/*
 * Carries a list of QuerySaleForm items in an ASelectZalroniaResponse subtype; Json.NET uses
 * JNListConverter for the querySaleForm property.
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
    /// SaleFormQueryResponse.
    /// </summary>
    public class SaleFormQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// QuerySaleForm
    	/// </summary>
    	private List<QuerySaleForm> QuerySaleForm;
		/// <summary>
		/// QuerySaleForm
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<QuerySaleForm> querySaleForm
		{
			get { return QuerySaleForm; }
			// No validation is done: null or an empty list is kept exactly as passed.
			set { QuerySaleForm = value; }
		}
		
    }
}
