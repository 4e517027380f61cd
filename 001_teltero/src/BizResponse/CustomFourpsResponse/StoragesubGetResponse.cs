/*
 * Holds a list of StoragesubGetResultDataRes rows on top of AZalroniaResponse. With default
 * Json.NET settings, the list maps to the JSON key resultData.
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
    /// StoragesubGetResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class StoragesubGetResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets resultData. 
        /// </summary>
		 
        private List<StoragesubGetResultDataRes> ResultData;
        
        /// <summary>
        /// Conversion of this property is delegated to JNListConverter rather than done by
        /// Json.NET's built-in logic.
        /// </summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<StoragesubGetResultDataRes> resultData
        {
            get { return this.ResultData;}
            // Replaces the whole list in one step, and a null value is kept.
            set { this.ResultData = value; }
        }
        
    }
}
