/*
 * Builds a lookup of one product's sale channels, keyed by productCode and itemCode. It derives
 * from AZalroniaRequest rather than the ASelect base used by the query classes. It returns
 * "zalronia.custom.itemsalearea.get" and checks nothing in Validate.
 */
using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSalesResponse;


namespace teltero.BizRequest.CustomSalesRequest
{
    /// <summary>
    /// 查询商品渠道
    /// </summary>
    [JsonObject(Title = "itemSalearea")]
    public class ItemsaleareaGetRequest: AZalroniaRequest<ItemsaleareaGetResponse>
    {
        private string ProductCode;
        private string ItemCode;
        /// <summary>
        /// 商品编码(必须)
        /// </summary> 
        public string productCode { get { return this.ProductCode; } set { this.ProductCode = value; } }

        /// <summary>
        /// 商家编码(必须)
        /// </summary> 
        public string itemCode { get { return this.ItemCode; } set { this.ItemCode = value; } }


        public override string GetAppMethod()
        {
            return "zalronia.custom.itemsalearea.get";
        }

        public override void Validate() {
        }

    }
}
