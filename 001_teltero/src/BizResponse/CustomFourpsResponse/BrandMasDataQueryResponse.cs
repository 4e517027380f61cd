/*
 * Wraps a list of QueryBrandMasData entries in an ASelectZalroniaResponse subclass, and
 * deserialization sets the list through the public property below.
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
    /// BrandMasDataQueryResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class BrandMasDataQueryResponse : ASelectZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets queryBrandMasData. 
        /// </summary>
		 
        private List<QueryBrandMasData> QueryBrandMasData;
        
        /// <summary>
        /// The attribute makes Json.NET hand this property to JNListConverter instead of its own
        /// list handling.
        /// </summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<QueryBrandMasData> queryBrandMasData
        {
            // Returns the field reference directly, which is null until a value has been set.
            get { return this.QueryBrandMasData;}
            set { this.QueryBrandMasData = value; }
        }
        
    }
}
