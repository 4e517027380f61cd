/*
 * Carries a list of QueryStorageSub entries as the payload of an ASelectZalroniaResponse subclass,
 * and Json.NET fills the list through the public property below.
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
    /// StorageSubQueryResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class StorageSubQueryResponse : ASelectZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets queryStorageSub. 
        /// </summary>
		 
        private List<QueryStorageSub> QueryStorageSub;
        
        /// <summary>
        /// JNListConverter handles this property instead of Json.NET's default list conversion.
        /// </summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<QueryStorageSub> queryStorageSub
        {
            // Hands back the stored list itself, which is null until a value has been set.
            get { return this.QueryStorageSub;}
            set { this.QueryStorageSub = value; }
        }
        
    }
}
