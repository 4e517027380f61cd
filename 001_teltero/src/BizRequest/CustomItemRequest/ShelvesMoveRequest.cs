/*
 * Counterpart of ShelvesAddRequest for zalronia.custom.shelves.move. It has the same title,
 * shelves, and the same single product-code string, and its documented five-hundred limit is not
 * checked here either.
 */
using Newtonsoft.Json;
using teltero.BizResponse.CustomItemResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomItemRequest
{
    [JsonObject(Title = "shelves")]
    public class ShelvesMoveRequest : AZalroniaRequest<ShelvesMoveResponse>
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
            return "zalronia.custom.shelves.move";
        }

        public override void Validate()
        {
        }
    }
}
