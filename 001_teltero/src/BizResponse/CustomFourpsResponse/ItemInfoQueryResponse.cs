/*
 * Wraps a list of QueryItemInfo entries in an ASelectZalroniaResponse subclass. With default
 * Json.NET settings, the list maps to the JSON key queryItemInfo.
 */
using System;
using teltero.BizResponse;
using System.Collections.Generic;

using teltero.Models.CustomFourpsModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomFourpsResponse
{
    /// <summary>
    /// ItemInfoQueryResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class ItemInfoQueryResponse : ASelectZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets queryItemInfo. 
        /// </summary>
		 
        private List<QueryItemInfo> QueryItemInfo;
        
        /// <summary>
        /// JNListConverter, not Json.NET's own list logic, converts this property.
        /// </summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<QueryItemInfo> queryItemInfo
        {
            // Returns the stored list itself, which stays null until something sets it.
            get { return this.QueryItemInfo;}
            set { this.QueryItemInfo = value; }
        }
        
    }
}
