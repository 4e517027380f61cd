using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomShopModel;

namespace teltero.BizResponse.CustomShopResponse
{
    /// <summary>
    ///查询店铺分类响应
    ///</summary>
    public class ShopcategoryQueryResponse : ASelectZalroniaResponse
    {
        /// <summary>
        /// JNListConverter fills this list; paging comes from ASelectZalroniaResponse, so it holds
        /// only one page of categories.
        /// </summary>
        private List<ShopCategoryQuery> ShopCategory;
        /// <summary>
        ///店铺分类列表
        ///</summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<ShopCategoryQuery> shopCategory
        {
            get { return ShopCategory; }
            set { ShopCategory = value; }
        }
        
    }
}
