/*
 * Request for zalronia.custom.mainproduct.get, keyed by an apply code rather than a product code;
 * Validate is empty, so that code is not checked here.
 */
using Newtonsoft.Json;
using teltero.BizResponse.CustomItemResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomItemRequest
{
    [JsonObject(Title = "mainProduct")]
    public class MainproductGetRequest : AZalroniaRequest<MainproductGetResponse>
    {

        /// <summary>
        /// 商品申请编码
        /// </summary>
        private string ApplyCode;


        /// <summary>
        /// 商品申请编码
        /// </summary>
        public string applyCode
        {
            get { return this.ApplyCode; }
            set { this.ApplyCode = value; }
        }

        public override string GetAppMethod()
        {
            return "zalronia.custom.mainproduct.get";
        }

        public override void Validate()
        {
        }
    }
}
