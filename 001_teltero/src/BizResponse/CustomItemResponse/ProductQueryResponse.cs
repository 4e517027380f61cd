/*
 * Returns products as one ProductQuery list added to ASelectZalroniaResponse. The list is read
 * through JNListConverter under the key product, and the class has no other members.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Models.CustomItemModel;//ProductQuery
namespace teltero.BizResponse.CustomItemResponse
{
    public class ProductQueryResponse : ASelectZalroniaResponse
    {
        private List<ProductQuery> Product;

        /// <summary>
        /// 图书列表
        /// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public List<ProductQuery> product {
            get { return this.Product; }
            set { this.Product = value; }
        }

    }
}
