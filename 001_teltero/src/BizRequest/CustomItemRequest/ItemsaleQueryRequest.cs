using Newtonsoft.Json;
using teltero.BizResponse.CustomItemResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomItemRequest
{
    /// <summary>
    /// 供应商商品列表查询，可根据商品状态任务状态类目广告语等销售信息查询商品
    /// </summary>
    [JsonObject(Title = "itemSale")]
    public class ItemsaleQueryRequest : ASelectZalroniaRequest<ItemsaleQueryResponse>
    {

        /// <summary>
        /// 商品类目
        /// </summary>
        private string CategoryCode;

        /// <summary>
        /// 商品名称
        /// </summary>
        private string ProductName;

        /// <summary>
        /// 商品价格上限
        /// </summary>
        private string PriceUPPer;

        /// <summary>
        /// 商品上下架状态：10 上架中 01 下架中 空 全部
        /// </summary>
        private string SaleStatuS;

        /// <summary>
        /// 商品编码
        /// </summary>
        private string ProductCode;

        /// <summary>
        /// 商品价格下限
        /// </summary>
        private string PriceLimit;

        /// <summary>
        /// 广告语
        /// </summary>
        private string CmTitle;


        /// <summary>
        /// 广告语
        /// </summary>
        public string cmTitle
        {
            get { return this.CmTitle; }
            set { this.CmTitle = value; }
        }


        /// <summary>
        /// 商品类目
        /// </summary>
        public string categoryCode
        {
            get { return this.CategoryCode; }
            set { this.CategoryCode = value; }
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
        /// 商品价格上限
        /// </summary>
        public string priceUpper
        {
            // The backing field is PriceUPPer, while the serialized name is "priceUpper". Both
            // price bounds are strings, and no check here makes the lower bound below the upper.
            get { return this.PriceUPPer; }
            set { this.PriceUPPer = value; }
        }
        /// <summary>
        /// 商品上下架状态：10 上架中 01 下架中 空 全部
        /// </summary>
        public string saleStatus
        {
            // Per the summary, "10" means on sale and "01" means off sale. Leaving it empty asks
            // for both.
            get { return this.SaleStatuS; }
            set { this.SaleStatuS = value; }
        }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string productCode
        {
            get { return this.ProductCode; }
            set { this.ProductCode = value; }
        }
        /// <summary>
        /// 商品价格下限
        /// </summary>
        public string priceLimit
        {
            // The lower price bound is named priceLimit, not priceLower.
            get { return this.PriceLimit; }
            set { this.PriceLimit = value; }
        }

        public override string GetAppMethod()
        {
            return "zalronia.custom.itemsale.query";
        }

        /// <summary>
        /// Performs no checks, so the price bounds and status are never validated on the client.
        /// </summary>
        public override void Validate()
        {
        }
    }
}
