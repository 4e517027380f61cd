/*
 * Request for zalronia.custom.productdetail.query with one product code, under the title
 * productDetail. Its shape matches ItemdetailQueryRequest; only the title and method name differ.
 */
using Newtonsoft.Json;
using teltero.BizResponse.CustomItemResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomItemRequest
{
    [JsonObject(Title = "productDetail")]
    public class ProductdetailQueryRequest : AZalroniaRequest<ProductdetailQueryResponse>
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
            return "zalronia.custom.productdetail.query";
        }

        /// <summary>
        /// Empty, so the product code is not checked here.
        /// </summary>
        public override void Validate()
        {
        }
    }
}
