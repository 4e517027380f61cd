/*
 * Carries a list of GetRealCelStorage items on top of AZalroniaResponse, and Json.NET sets the
 * list through the public property.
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
    /// RealCelStorageGetResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class RealCelStorageGetResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets getRealCelStorage. 
        /// </summary>
		 
        private List<GetRealCelStorage> GetRealCelStorage;
        
        /// <summary>
        /// Json.NET hands conversion of this list to JNListConverter instead of using its default
        /// handling.
        /// </summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<GetRealCelStorage> getRealCelStorage
        {
            // The getter exposes the field's list directly, not a copy, so edits by a caller
            // change this response.
            get { return this.GetRealCelStorage;}
            set { this.GetRealCelStorage = value; }
        }
        
    }
}
