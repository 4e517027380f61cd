/*
 * Holds a list of QueryRealStorage entries. Although its name ends in Query, it derives from
 * AZalroniaResponse, not ASelectZalroniaResponse.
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
    /// RealStorageQueryResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class RealStorageQueryResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets queryRealStorage. 
        /// </summary>
		 
        private List<QueryRealStorage> QueryRealStorage;
        
        /// <summary>
        /// Json.NET passes this property to JNListConverter in place of its own list logic.
        /// </summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<QueryRealStorage> queryRealStorage
        {
            get { return this.QueryRealStorage;}
            // Stores the list as given, with no check, so null is accepted.
            set { this.QueryRealStorage = value; }
        }
        
    }
}
