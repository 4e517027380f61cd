/*
 * Request for zalronia.custom.product.get with two optional filters, a product code and a product
 * name. Unlike ProductQueryRequest it derives from AZalroniaRequest directly, so it carries none
 * of the members of ASelectZalroniaRequest.
 */
using Newtonsoft.Json;
using teltero.BizResponse.CustomItemResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomItemRequest
{
    [JsonObject(Title = "product")]
    public class ProductGetRequest : AZalroniaRequest<ProductGetResponse>
    {

        /// <summary>
        /// 商品编码
        /// </summary>
        private string ProductCode;

        /// <summary>
        /// 商品名称
        /// </summary>
        private string ProductName;


        /// <summary>
        /// 商品编码
        /// </summary>
        public string productCode
        {
            get { return this.ProductCode; }
            set { this.ProductCode = value; }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string productName
        {
            get { return this.ProductName; }
            set { this.ProductName = value; }
        }

        public override string GetAppMethod()
        {
            return "zalronia.custom.product.get";
        }

        /// <summary>
        /// No checks here, so both filters may be left unset.
        /// </summary>
        public override void Validate()
        {
        }
    }
}
