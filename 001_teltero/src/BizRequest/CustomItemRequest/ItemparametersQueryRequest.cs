using Newtonsoft.Json;
using teltero.BizResponse.CustomItemResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomItemRequest
{
    /// <summary>
    /// Derives from ASelectZalroniaRequest, so it carries whatever select and paging members that
    /// base adds. Its own single member is the category code.
    /// </summary>
    [JsonObject(Title = "itemParameters")]
    public class ItemparametersQueryRequest : ASelectZalroniaRequest<ItemparametersQueryResponse>
    {

        /// <summary>
        /// 类目编码
        /// </summary>
        private string CategoryCode;


        /// <summary>
        /// 类目编码
        /// </summary>
        public string categoryCode
        {
            get { return this.CategoryCode; }
            set { this.CategoryCode = value; }
        }

        public override string GetAppMethod()
        {
            return "zalronia.custom.itemparameters.query";
        }

        /// <summary>
        /// Performs no checks, so categoryCode may be null.
        /// </summary>
        public override void Validate()
        {
        }
    }
}
