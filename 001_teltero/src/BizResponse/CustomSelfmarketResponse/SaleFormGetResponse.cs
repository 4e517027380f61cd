/*
 * Carries a list of GetSaleForm items in an AZalroniaResponse subtype, and Json.NET handles the
 * getSaleForm property through JNListConverter.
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
    /// SaleFormGetResponse.
    /// </summary>
    public class SaleFormGetResponse: AZalroniaResponse
    {			
    	/// <summary>
    	/// getSaleForm
    	/// </summary>
    	private List<GetSaleForm> GetSaleForm;
		/// <summary>
		/// getSaleForm
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<GetSaleForm> getSaleForm
		{
			// Hands back the same list held in the field, so a caller's edits change this
			// response.
			get { return GetSaleForm; }
			set { GetSaleForm = value; }
		}
		
    }
}
