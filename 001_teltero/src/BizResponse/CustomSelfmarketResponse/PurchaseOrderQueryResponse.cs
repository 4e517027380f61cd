/*
 * Carries a list of PurchaseOrder items in an ASelectZalroniaResponse subtype; Json.NET handles
 * the purchaseOrder property through JNListConverter.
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
    /// PurchaseOrderQueryResponse.
    /// </summary>
    public class PurchaseOrderQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// PurchaseOrder
    	/// </summary>
    	private List<PurchaseOrder> PurchaseOrder;
		/// <summary>
		/// PurchaseOrder
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<PurchaseOrder> purchaseOrder
		{
			// Gives back the stored list reference itself, so callers share it with this response.
			get { return PurchaseOrder; }
			set { PurchaseOrder = value; }
		}
		
    }
}
