/*
 * List query for zalronia.custom.product.query that filters by brand code and category code.
 * Through ASelectZalroniaRequest it also carries that base class's members, and its own Validate
 * adds no checks.
 */
using Newtonsoft.Json;
using teltero.BizResponse.CustomItemResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomItemRequest
{
    /// <summary>
    /// title:商品基本信息查询 
    /// </summary>
    [JsonObject(Title = "product")]
    public class ProductQueryRequest : ASelectZalroniaRequest<ProductQueryResponse>
    {

        /// <summary>
        /// 品牌编码
        /// </summary>
        private string BrandCode;

        /// <summary>
        /// 商品类目
        /// </summary>
        private string CategoryCode;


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
            return "zalronia.custom.product.query";
        }

        /// <summary>
        /// Neither filter is required here, so both may stay null.
        /// </summary>
        public override void Validate()
        {
        }
    }
}
