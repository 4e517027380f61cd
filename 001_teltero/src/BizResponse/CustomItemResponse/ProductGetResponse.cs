/*
 * Represents a single product with its child products: seven string properties and a
 * ChildProductGet list, each a get/set over a private field. Only the list passes through
 * JNListConverter, and the others bind as raw text. Its string members are the same seven that
 * BookProductGetResponse exposes.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Models.CustomItemModel;//ChildProductGet
namespace teltero.BizResponse.CustomItemResponse
{
    /// <summary>
    /// Adds members to AZalroniaResponse without overriding anything.
    /// </summary>
    public class ProductGetResponse : AZalroniaResponse
    {
        private string CategoryName;
        private string BrandCode;
        private string ProductCode;
        private string CategoryCode;
        /// <summary>
        /// This binds the key childProductGets, the property name, not childProduct as in
        /// ProductdetailQueryResponse. The field's casing has no effect, and a missing key leaves
        /// the list null.
        /// </summary>
        private List<ChildProductGet> ChildProduCtGets;
        private string BrandName;
        private string ProductName;
        private string Img1Url;

        /// <summary>
        /// 品类名称
        /// </summary>
        public string categoryName {
            get { return this.CategoryName; }
            set { this.CategoryName = value; }
        }

        /// <summary>
        /// 品牌编码
        /// </summary>
        public string brandCode {
            get { return this.BrandCode; }
            set { this.BrandCode = value; }
        }

        /// <summary>
        /// 图书编码
        /// </summary>
        public string productCode {
            get { return this.ProductCode; }
            set { this.ProductCode = value; }
        }

        /// <summary>
        /// 品类编码
        /// </summary>
        public string categoryCode {
            get { return this.CategoryCode; }
            set { this.CategoryCode = value; }
        }

        /// <summary>
        /// 商品集合
        /// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public List<ChildProductGet> childProductGets {
            get { return this.ChildProduCtGets; }
            set { this.ChildProduCtGets = value; }
        }

        /// <summary>
        /// 品牌名称
        /// </summary>
        public string brandName {
            get { return this.BrandName; }
            set { this.BrandName = value; }
        }

        /// <summary>
        /// 图书名称
        /// </summary>
        public string productName {
            get { return this.ProductName; }
            set { this.ProductName = value; }
        }

        /// <summary>
        /// 图片1
        /// </summary>
        public string img1Url {
            get { return this.Img1Url; }
            set { this.Img1Url = value; }
        }

    }
}
