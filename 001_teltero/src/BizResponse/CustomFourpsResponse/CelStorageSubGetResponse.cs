/*
 * Returns a list of GetCelStorageSub items. Unlike the query responses here, it derives from
 * AZalroniaResponse rather than ASelectZalroniaResponse, so it does not share that base's members.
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
    /// CelStorageSubGetResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class CelStorageSubGetResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets getCelStorageSub. 
        /// </summary>
		 
        private List<GetCelStorageSub> GetCelStorageSub;
        
        /// <summary>
        /// Json.NET passes this property to JNListConverter instead of its default list handling.
        /// </summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<GetCelStorageSub> getCelStorageSub
        {
            // Gives back the same list instance the field holds, not a copy.
            get { return this.GetCelStorageSub;}
            set { this.GetCelStorageSub = value; }
        }
        
    }
}
