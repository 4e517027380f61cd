/*
 * Carries a list of QueryHistoryOrder entries as the payload of an ASelectZalroniaResponse
 * subclass. Json.NET reads and writes the list only through the public property.
 */
using System;
using teltero.BizResponse;
using System.Collections.Generic;

using teltero.Models.CustomFwsModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomFwsResponse
{
    /// <summary>
    /// HistoryOrderQueryResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class HistoryOrderQueryResponse : ASelectZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets queryHistoryOrder. 
        /// </summary>
		 
        private List<QueryHistoryOrder> QueryHistoryOrder;
        
        /// <summary>
        /// JNListConverter handles this property in place of Json.NET's default list handling.
        /// </summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<QueryHistoryOrder> queryHistoryOrder
        {
            get { return this.QueryHistoryOrder;}
            // Overwrites the stored reference, and a null assignment is kept.
            set { this.QueryHistoryOrder = value; }
        }
        
    }
}
