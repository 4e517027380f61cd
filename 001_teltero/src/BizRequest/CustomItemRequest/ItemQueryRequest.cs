using Newtonsoft.Json;
using teltero.BizResponse.CustomItemResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomItemRequest
{
    /// <summary>
    /// A list query derived from ASelectZalroniaRequest. Its filters are status, brand, category
    /// and a time window.
    /// </summary>
    [JsonObject(Title = "item")]
    public class ItemQueryRequest : ASelectZalroniaRequest<ItemQueryResponse>
    {

        /// <summary>
        /// 商品状态
        /// </summary>
        private string StatuS;

        /// <summary>
        /// 品牌编码
        /// </summary>
        private string BrandCode;

        /// <summary>
        /// 商品类目
        /// </summary>
        private string CategoryCode;

        /// <summary>
        /// 开始时间
        /// </summary>
        private string StartTime;

        /// <summary>
        /// 结束时间
        /// </summary>
        private string EndTime;

        /// <summary>
        /// 结束时间
        /// </summary>
        public string endTime
        {
            // The time window is sent as two free strings. Neither their format nor their order is
            // checked.
            get { return this.EndTime; }
            set { this.EndTime = value; }
        }


        /// <summary>
        /// 开始时间
        /// </summary>
        public string startTime
        {
            get { return this.StartTime; }
            set { this.StartTime = value; }
        }


        /// <summary>
        /// 商品状态
        /// </summary>
        public string status
        {
            // The backing field is StatuS, while the serialized name is "status".
            get { return this.StatuS; }
            set { this.StatuS = value; }
        }
        /// <summary>
        /// 品牌编码
        /// </summary>
        public string brandCode
        {
            get { return this.BrandCode; }
            set { this.BrandCode = value; }
        }
        /// <summary>
        /// 商品类目
        /// </summary>
        public string categoryCode
        {
            get { return this.CategoryCode; }
            set { this.CategoryCode = value; }
        }

        public override string GetAppMethod()
        {
            return "zalronia.custom.item.query";
        }

        /// <summary>
        /// Performs no checks, so an empty filter set is sent as it is.
        /// </summary>
        public override void Validate()
        {
        }
    }
}
