/*
 * Represents a single-record book item reply as ten text values, each a plain get/set over a
 * private field. Nothing here computes, converts or checks a value. A key missing from the reply
 * leaves its property null, and an empty string stays empty.
 */
namespace teltero.BizResponse.CustomItemResponse
{
    /// <summary>
    /// Adds book-item members to AZalroniaResponse without overriding anything in it.
    /// </summary>
    public class BookItemGetResponse : AZalroniaResponse
    {
        private string CategoryCode;
        /// <summary>
        /// published is kept as raw text, while ItemGetResponse declares the same property as a
        /// ResultDate. No date parsing or format check happens in this class.
        /// </summary>
        private string Published;
        private string BrandName;
        private string ProductName;
        private string Img1Url;
        private string ItemCode;
        private string CategoryName;
        /// <summary>
        /// Status is a string, so code that branches on the listed codes must compare text such as
        /// "1" or "0", not integers. Nothing maps the value to an enum or rejects an unknown code.
        /// </summary>
        private string StatuS;
        private string BrandCode;
        private string ProductCode;

        /// <summary>
        /// 品类编码
        /// </summary>
        public string categoryCode {
            get { return this.CategoryCode; }
            set { this.CategoryCode = value; }
        }

        /// <summary>
        /// 成书时间
        /// </summary>
        public string published {
            get { return this.Published; }
            set { this.Published = value; }
        }

        /// <summary>
        /// 品牌名称
        /// </summary>
        public string brandName {
            get { return this.BrandName; }
            set { this.BrandName = value; }
        }

        /// <summary>
        /// 商品名称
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
        /// 商品编码
        /// </summary>
        public string itemCode {
            get { return this.ItemCode; }
            set { this.ItemCode = value; }
        }

        /// <summary>
        /// 品类名称
        /// </summary>
        public string categoryName {
            get { return this.CategoryName; }
            set { this.CategoryName = value; }
        }

        /// <summary>
        /// 商品状态，1：testing-待审核（验品单），2：waitUpper-待上架，3：used-已上架，4：deleted-已删除，0:unsuccessful-审核失败
        /// </summary>
        public string status {
            get { return this.StatuS; }
            set { this.StatuS = value; }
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

    }
}
