/*
 * Describes a single book product as seven string properties, each a get/set over a private field,
 * with no list and no converter. Its members are a subset of BookItemGetResponse's and lack
 * itemCode, status and published, so those values are not available from this reply.
 */
namespace teltero.BizResponse.CustomItemResponse
{
    /// <summary>
    /// Extends AZalroniaResponse without overriding anything. Every member added here is a string.
    /// </summary>
    public class BookProductGetResponse : AZalroniaResponse
    {
        private string BrandCode;
        private string ProductCode;
        private string CategoryName;
        private string BrandName;
        private string ProductName;
        /// <summary>
        /// Only the first image slot exists here, whereas the detail replies carry img1Url through
        /// img5Url.
        /// </summary>
        private string Img1Url;
        private string CategoryCode;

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
        /// 品类名称
        /// </summary>
        public string categoryName {
            get { return this.CategoryName; }
            set { this.CategoryName = value; }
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

        /// <summary>
        /// 品类编码
        /// </summary>
        public string categoryCode {
            get { return this.CategoryCode; }
            set { this.CategoryCode = value; }
        }

    }
}
