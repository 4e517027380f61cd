/*
 * Represents a single item together with its child items: nine string properties, a ResultDate for
 * published, and a ChildItemGet list, each behind a get/set over a private field. Only childItem
 * passes through JNListConverter, and the rest bind as they arrive. The member names mirror
 * BookItemGetResponse's, with childItem added and published typed as ResultDate rather than
 * string.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Models.CustomItemModel;//ChildItemGet & ResultDate
namespace teltero.BizResponse.CustomItemResponse
{
    /// <summary>
    /// Extends AZalroniaResponse with added members only. Nothing from the base is overridden.
    /// </summary>
    public class ItemGetResponse : AZalroniaResponse
    {
        /// <summary>
        /// This is the only list and the only converter-bound member. When the childItem key is
        /// absent the converter is not called and this stays null.
        /// </summary>
        private List<ChildItemGet> ChildItem;
        private string CategoryCode;
        private string ItemCode;
        private string Img1Url;
        private string BrandName;
        private string ProductName;
        /// <summary>
        /// published is a ResultDate, so the JSON under this key must fit that type's shape. A
        /// plain string that binds in BookItemGetResponse is not guaranteed to bind here.
        /// </summary>
        private ResultDate Published;
        private string CategoryName;
        /// <summary>
        /// Status stays a string. Codes must be compared as text, and no check rejects an unknown
        /// code.
        /// </summary>
        private string StatuS;
        private string BrandCode;
        private string ProductCode;

        /// <summary>
        /// 商品列表
        /// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public List<ChildItemGet> childItem {
            get { return this.ChildItem; }
            set { this.ChildItem = value; }
        }

        /// <summary>
        /// 品类编码
        /// </summary>
        public string categoryCode {
            get { return this.CategoryCode; }
            set { this.CategoryCode = value; }
        }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string itemCode {
            get { return this.ItemCode; }
            set { this.ItemCode = value; }
        }

        /// <summary>
        /// 图片1
        /// </summary>
        public string img1Url {
            get { return this.Img1Url; }
            set { this.Img1Url = value; }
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
        /// 成书时间
        /// </summary>
        public ResultDate published {
            get { return this.Published; }
            set { this.Published = value; }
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
