/*
 * Holds a list of QueryCategoryMasData entries on top of ASelectZalroniaResponse. With default
 * Json.NET settings, the JSON key is matched against the property name queryCategoryMasData.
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
    /// CategoryMasDataQueryResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class CategoryMasDataQueryResponse : ASelectZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets queryCategoryMasData. 
        /// </summary>
		 
        private List<QueryCategoryMasData> QueryCategoryMasData;
        
        /// <summary>
        /// JNListConverter takes over conversion of this list from the default Json.NET behaviour.
        /// </summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<QueryCategoryMasData> queryCategoryMasData
        {
            get { return this.QueryCategoryMasData;}
            // Replaces the whole list in one step, and a null value is kept as null.
            set { this.QueryCategoryMasData = value; }
        }
        
    }
}
