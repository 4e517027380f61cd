/*
 * Holds a list of GetInventoryDetail items on top of AZalroniaResponse. The [Serializable] mark
 * lets runtime serializers write the private field, while Json.NET works through the public
 * property.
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
    /// InventoryDetailGetResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class InventoryDetailGetResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets getInventoryDetail. 
        /// </summary>
		 
        private List<GetInventoryDetail> GetInventoryDetail;
        
        /// <summary>
        /// JNListConverter handles this property in place of the default Json.NET list handling.
        /// </summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<GetInventoryDetail> getInventoryDetail
        {
            // The returned list is the stored one, so caller changes show in this response.
            get { return this.GetInventoryDetail;}
            set { this.GetInventoryDetail = value; }
        }
        
    }
}
