/*
 * Holds the answer to the category-goods link query: a list of QueryCategoryItem entries on a
 * class derived from ASelectZalroniaResponse rather than AZalroniaResponse.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomShopModel;

namespace teltero.BizResponse.CustomShopResponse
{
    /// <summary>
    ///查询分类货品关联响应
    ///</summary>
    public class ShopcategoryitemQueryResponse : ASelectZalroniaResponse
    {
        /// <summary>
        /// The list stays null until assigned. The JsonConverter attribute on the property makes
        /// Json.NET hand this member to JNListConverter instead of using its built-in list
        /// handling.
        /// </summary>
        private List<QueryCategoryItem> QueryCategoryItem;
        /// <summary>
        ///分类货品列表
        ///</summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<QueryCategoryItem> queryCategoryItem
        {
            get { return QueryCategoryItem; }
            set { QueryCategoryItem = value; }
        }
        
    }
}
