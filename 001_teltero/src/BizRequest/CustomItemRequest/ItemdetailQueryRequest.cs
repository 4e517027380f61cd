/*
 * Request for zalronia.custom.itemdetail.query with a single product code; it has the same shape
 * as ProductdetailQueryRequest and differs only in its title and method name.
 */
using Newtonsoft.Json;
using teltero.BizResponse.CustomItemResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomItemRequest
{
    [JsonObject(Title = "itemDetail")]
    public class ItemdetailQueryRequest : AZalroniaRequest<ItemdetailQueryResponse>
    {

        /// <summary>
        /// 商品编码
        /// </summary>
        private string ProductCode;


        /// <summary>
        /// 商品编码
        /// </summary>
        public string productCode
        {
            get { return this.ProductCode; }
            set { this.ProductCode = value; }
        }

        public override string GetAppMethod()
        {
            return "zalronia.custom.itemdetail.query";
        }

        /// <summary>
        /// Empty, so the product code is not checked here.
        /// </summary>
        public override void Validate()
        {
        }
    }
}
