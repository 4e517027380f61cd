/*
 * Holds a list of BookBrandQuery items on top of ASelectZalroniaResponse. With default Json.NET
 * settings, the list maps to the JSON key brand.
 */
using System;
using teltero.BizResponse;
using System.Collections.Generic;

using teltero.Models.CustomItemModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomItemResponse
{
    /// <summary>
    /// BookBrandQueryResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class BookBrandQueryResponse : ASelectZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets brand. 
        /// </summary>
		 
        private List<BookBrandQuery> Brand;
        
        /// <summary>
        /// Json.NET hands this property to JNListConverter instead of using its built-in list
        /// handling.
        /// </summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<BookBrandQuery> brand
        {
            // Hands out the stored list, not a copy.
            get { return this.Brand;}
            set { this.Brand = value; }
        }
        
    }
}
