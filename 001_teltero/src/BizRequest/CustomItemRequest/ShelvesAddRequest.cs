/*
 * Request for zalronia.custom.shelves.add that carries product codes in one string, which its doc
 * says may hold up to five hundred codes. Validate is empty, so that count is not checked here.
 */
using Newtonsoft.Json;
using teltero.BizResponse.CustomItemResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomItemRequest
{
    [JsonObject(Title = "shelves")]
    public class ShelvesAddRequest : AZalroniaRequest<ShelvesAddResponse>
    {

        /// <summary>
        /// 商品编码，支持批量，最多五百个
        /// </summary>
        private string ProductCode;


        /// <summary>
        /// 商品编码，支持批量，最多五百个
        /// </summary>
        public string productCode
        {
            get { return this.ProductCode; }
            set { this.ProductCode = value; }
        }

        public override string GetAppMethod()
        {
            return "zalronia.custom.shelves.add";
        }

        public override void Validate()
        {
        }
    }
}
