/*
 * Carries query results as a list of QuerySaleOrder items on top of ASelectZalroniaResponse, and
 * Json.NET fills that list through the public property rather than the private field.
 */
using System;
using teltero.BizResponse;
using System.Collections.Generic;

using teltero.Models.CustomFactoryorderModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomFactoryorderResponse
{
    /// <summary>
    /// SaleOrderQueryResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class SaleOrderQueryResponse : ASelectZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets querySaleOrder. 
        /// </summary>
		 
        private List<QuerySaleOrder> QuerySaleOrder;
        
        /// <summary>
        /// JNListConverter, not the built-in list handling of Json.NET, converts this property.
        /// </summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<QuerySaleOrder> querySaleOrder
        {
            // Hands out the stored list itself, so edits made by a caller change this response.
            get { return this.QuerySaleOrder;}
            set { this.QuerySaleOrder = value; }
        }
        
    }
}
