/*
 * Returns brands as one BrandQuery list added to ASelectZalroniaResponse. The list is read through
 * JNListConverter under the key brand, and the class has no other members of its own.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Models.CustomItemModel;//BrandQuery
namespace teltero.BizResponse.CustomItemResponse
{
    public class BrandQueryResponse : ASelectZalroniaResponse
    {
        private List<BrandQuery> Brand;

        /// <summary>
        /// 品牌列表
        /// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public List<BrandQuery> brand {
            get { return this.Brand; }
            set { this.Brand = value; }
        }

    }
}
