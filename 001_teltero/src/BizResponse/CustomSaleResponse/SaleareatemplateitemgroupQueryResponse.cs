/*
 * Carries a list of SaleareatemplateitemgroupQuery items in an ASelectZalroniaResponse subtype;
 * the JsonConverter attribute makes Json.NET handle that property through JNListConverter.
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
    /// SaleareatemplateitemgroupQueryResponse.
    /// </summary>
    public class SaleareatemplateitemgroupQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// SaleAreaTemplateItemGroup
    	/// </summary>
    	private List<SaleareatemplateitemgroupQuery> SaleAreaTemplateItemGroup;
		/// <summary>
		/// SaleAreaTemplateItemGroup
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<SaleareatemplateitemgroupQuery> saleAreaTemplateItemGroup
		{
			// Returns the same list instance held in the field, so any change a caller makes to it
			// also changes this response.
			get { return SaleAreaTemplateItemGroup; }
			set { SaleAreaTemplateItemGroup = value; }
		}
		
    }
}
