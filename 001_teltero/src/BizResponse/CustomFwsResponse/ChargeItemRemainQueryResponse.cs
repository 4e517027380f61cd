/*
 * Wraps a list of QueryChargeItemRemain entries in an ASelectZalroniaResponse subclass, and
 * deserialization sets the list through the public property below.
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
    /// ChargeItemRemainQueryResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class ChargeItemRemainQueryResponse : ASelectZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets queryChargeItemRemain. 
        /// </summary>
		 
        private List<QueryChargeItemRemain> QueryChargeItemRemain;
        
        /// <summary>
        /// The attribute makes Json.NET hand this list to JNListConverter instead of converting it
        /// itself.
        /// </summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<QueryChargeItemRemain> queryChargeItemRemain
        {
            // Gives back the same list instance the field holds, which is null until set.
            get { return this.QueryChargeItemRemain;}
            set { this.QueryChargeItemRemain = value; }
        }
        
    }
}
