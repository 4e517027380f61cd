/*
 * Carries a list of InvAddress items as the payload of an ASelectZalroniaResponse subclass, with
 * the same member name as InvaddressGetResponse.
 */
using System;
using teltero.BizResponse;
using System.Collections.Generic;

using teltero.Models.CustomInventoryModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomInventoryResponse
{
    /// <summary>
    /// InvaddressQueryResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class InvaddressQueryResponse : ASelectZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets invaddress. 
        /// </summary>
		 
        private List<InvAddress> Invaddress;
        
        /// <summary>
        /// Conversion of this list is delegated to JNListConverter instead of Json.NET's default
        /// handling.
        /// </summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<InvAddress> invaddress
        {
            get { return this.Invaddress;}
            // Accepts any list, including null, with no validation.
            set { this.Invaddress = value; }
        }
        
    }
}
