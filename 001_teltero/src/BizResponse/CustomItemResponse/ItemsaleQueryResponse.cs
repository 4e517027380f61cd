/*
 * Returns item sale attributes as one ItemSaleParams list added to ASelectZalroniaResponse. The
 * list is read through JNListConverter under the key itemSale.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Models.CustomItemModel;//ItemSaleParams
namespace teltero.BizResponse.CustomItemResponse
{
    public class ItemsaleQueryResponse : ASelectZalroniaResponse
    {
        private List<ItemSaleParams> ItemSale;

        /// <summary>
        /// 商品销售属性集合
        /// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public List<ItemSaleParams> itemSale {
            get { return this.ItemSale; }
            set { this.ItemSale = value; }
        }

    }
}
