/*
 * Returns categories as one CategoryQuery list added to ASelectZalroniaResponse. The list is read
 * through JNListConverter under the key category, and the class defines nothing else.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Models.CustomItemModel;//CategoryQuery
namespace teltero.BizResponse.CustomItemResponse
{
    public class CategoryQueryResponse : ASelectZalroniaResponse
    {
        private List<CategoryQuery> Category;

        /// <summary>
        /// 品类列表
        /// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public List<CategoryQuery> category {
            get { return this.Category; }
            set { this.Category = value; }
        }

    }
}
