/*
 * Holds a list of InvAddress items on top of AZalroniaResponse. InvaddressQueryResponse uses the
 * same item type and the same property name but a different base class.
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
    /// InvaddressGetResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class InvaddressGetResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets invaddress. 
        /// </summary>
		 
        private List<InvAddress> Invaddress;
        
        /// <summary>
        /// Json.NET routes this property to JNListConverter rather than its own list logic.
        /// </summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<InvAddress> invaddress
        {
            // Returns the stored list itself, which is null until something sets it.
            get { return this.Invaddress;}
            set { this.Invaddress = value; }
        }
        
    }
}
