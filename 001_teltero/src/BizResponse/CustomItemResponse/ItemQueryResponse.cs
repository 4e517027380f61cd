/*
 * Returns items as one ItemQuery list added to ASelectZalroniaResponse. The list is read through
 * JNListConverter under the key item, and the class has no other members.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Models.CustomItemModel;//ItemQuery
namespace teltero.BizResponse.CustomItemResponse
{
    public class ItemQueryResponse : ASelectZalroniaResponse
    {
        private List<ItemQuery> Item;

        /// <summary>
        /// 商品列表
        /// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public List<ItemQuery> item {
            get { return this.Item; }
            set { this.Item = value; }
        }

    }
}
