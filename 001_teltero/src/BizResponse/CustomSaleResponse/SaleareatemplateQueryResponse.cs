/*
 * Carries a list of SaleAreaTemplate items in an ASelectZalroniaResponse subtype, and the
 * attribute on the property makes Json.NET use JNListConverter for that list.
 */
using System.Collections.Generic;
using teltero.Util;
using teltero.Domain;
using teltero.Models.CustomSaleModel;
using teltero.Parsers;
using Newtonsoft.Json;

namespace teltero.BizResponse.CustomSaleResponse
{
    /// <summary>
    /// SaleareatemplateQueryResponse.
    /// </summary>
    public class SaleareatemplateQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// SaleAreaTemplate
    	/// </summary>
    	private List<SaleAreaTemplate> SaleAreaTemplate;
		/// <summary>
		/// SaleAreaTemplate
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<SaleAreaTemplate> saleAreaTemplate
		{
			// Hands back the stored list itself, not a copy, so a caller's edits change this
			// response.
			get { return SaleAreaTemplate; }
			set { SaleAreaTemplate = value; }
		}
		
    }
}
