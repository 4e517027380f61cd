/*
 * Combines two plain string fields with a list of ChargeItemInfoGetChargeItemDetailRes rows on top
 * of AZalroniaResponse. Json.NET sets all three through their public properties.
 */
using System;
using teltero.BizResponse;
using System.Collections.Generic;

using teltero.Models.CustomFwsModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomFwsResponse
{
    /// <summary>
    /// ChargeItemInfoGetResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class ChargeItemInfoGetResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets serverId. 
        /// </summary>
        private String ServerId;
        
        /// <summary>
        /// This property has no converter attribute, so Json.NET handles it with its default string
        /// conversion.
        /// </summary>
        public String serverId
        {
            // Returns null until the value is set.
            get { return this.ServerId;}
            set { this.ServerId = value; }
        }
        
        /// <summary>
        /// Gets or sets serviceName. 
        /// </summary>
        private String ServiceName;
        
        /// <summary>
        /// Like serverId, this string uses Json.NET's default handling.
        /// </summary>
        public String serviceName
        {
            get { return this.ServiceName;}
            set { this.ServiceName = value; }
        }
        
        /// <summary>
        /// Gets or sets chargeItemDetail. 
        /// </summary>
		 
        private List<ChargeItemInfoGetChargeItemDetailRes> ChargeItemDetail;
        
        /// <summary>
        /// Of the three members, only this list is routed through JNListConverter.
        /// </summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<ChargeItemInfoGetChargeItemDetailRes> chargeItemDetail
        {
            // Hands out the stored list itself, so edits by a caller show in this response.
            get { return this.ChargeItemDetail;}
            // Accepts any list, including null, without validation.
            set { this.ChargeItemDetail = value; }
        }
        
    }
}
