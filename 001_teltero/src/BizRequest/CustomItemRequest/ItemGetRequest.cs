using Newtonsoft.Json;
using teltero.BizResponse.CustomItemResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomItemRequest
{
    /// <summary>
    /// Every member is an optional string filter. The base class here is not the paging
    /// ASelectZalroniaRequest.
    /// </summary>
    [JsonObject(Title = "item")]
    public class ItemGetRequest : AZalroniaRequest<ItemGetResponse>
    {

        /// <summary>
        /// 商品名称
        /// </summary>
        private string ProductName;

        /// <summary>
        /// 经营编码
        /// </summary>
        private string ItemCode;

        /// <summary>
        /// 商品编码
        /// </summary>
        private string ProductCode;

        /// <summary>
        /// 广告语
        /// </summary>
        private string CmTitle;

        /// <summary>
        /// 广告语
        /// </summary>
        public string cmTitle
        {
            // The ad title is sent as a filter under the name cmTitle.
            get { return this.CmTitle; }
            set { this.CmTitle = value; }
        }


        /// <summary>
        /// 商品名称
        /// </summary>
        public string productName
        {
            get { return this.ProductName; }
            set { this.ProductName = value; }
        }
        /// <summary>
        /// 经营编码
        /// </summary>
        public string itemCode
        {
            get { return this.ItemCode; }
            set { this.ItemCode = value; }
        }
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
            // The method name for this lookup, paired with ItemGetResponse.
            return "zalronia.custom.item.get";
        }

        /// <summary>
        /// Performs no checks. All filters may be left empty.
        /// </summary>
        public override void Validate()
        {
        }
    }
}
