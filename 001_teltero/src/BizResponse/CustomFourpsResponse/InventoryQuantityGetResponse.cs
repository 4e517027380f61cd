/*
 * Holds a list of GetInventoryQuantity items as the payload of an AZalroniaResponse subclass.
 * Json.NET reads and writes the list only through the public property below.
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
    /// InventoryQuantityGetResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class InventoryQuantityGetResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets getInventoryQuantity. 
        /// </summary>
		 
        private List<GetInventoryQuantity> GetInventoryQuantity;
        
        /// <summary>
        /// The attribute routes this property to JNListConverter instead of Json.NET's default list
        /// handling.
        /// </summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<GetInventoryQuantity> getInventoryQuantity
        {
            get { return this.GetInventoryQuantity;}
            // Overwrites the stored reference, so a null assignment leaves the list null.
            set { this.GetInventoryQuantity = value; }
        }
        
    }
}
