/*
 * Carries a list of QueryCelStorageSub entries as the payload of an ASelectZalroniaResponse
 * subclass, and the list is filled through the public property.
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
    /// CelStorageSubQueryResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class CelStorageSubQueryResponse : ASelectZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets queryCelStorageSub. 
        /// </summary>
		 
        private List<QueryCelStorageSub> QueryCelStorageSub;
        
        /// <summary>
        /// Conversion of this list is delegated to JNListConverter rather than done by Json.NET's
        /// built-in logic.
        /// </summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<QueryCelStorageSub> queryCelStorageSub
        {
            get { return this.QueryCelStorageSub;}
            // Accepts any list, including null, without validation.
            set { this.QueryCelStorageSub = value; }
        }
        
    }
}
