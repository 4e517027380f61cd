/*
 * Gives the detail reply for one product: eleven string properties and two lists, parameters and
 * child products, each a get/set over a private field. Both lists go through JNListConverter, and
 * the strings bind as raw text with no checks. It matches BookProductdetailQueryResponse's strings
 * and pars except that it adds childProduct and has no channel members.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Models.CustomItemModel;// ProductParam
namespace teltero.BizResponse.CustomItemResponse
{
    /// <summary>
    /// Extends AZalroniaResponse with members only.
    /// </summary>
    public class ProductdetailQueryResponse : AZalroniaResponse
    {
        private string ProductName;
        private string CategoryName;
        private string BrandCode;
        /// <summary>
        /// img1Url to img5Url are independent slots, each left null when its key is absent.
        /// </summary>
        private string Img5Url;
        private string CategoryCode;
        private string Img4Url;
        /// <summary>
        /// The parameter list is read through the converter attribute on pars, like the other
        /// detail replies.
        /// </summary>
        private List<ProductParam> Pars;
        /// <summary>
        /// This binds the key childProduct. If the key is absent the converter is not called and
        /// the list stays null.
        /// </summary>
        private List<ChildProductdetailQuery> ChildProduCt;
        private string BrandName;
        private string Img1Url;
        private string Img3Url;
        private string ProductCode;
        private string Img2Url;

        /// <summary>
        /// 商品名称
        /// </summary>
        public string productName {
            get { return this.ProductName; }
            set { this.ProductName = value; }
        }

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
        /// 图片地址5
        /// </summary>
        public string img5Url {
            get { return this.Img5Url; }
            set { this.Img5Url = value; }
        }

        /// <summary>
        /// 商品品类编码
        /// </summary>
        public string categoryCode {
            get { return this.CategoryCode; }
            set { this.CategoryCode = value; }
        }

        /// <summary>
        /// 图片地址4
        /// </summary>
        public string img4Url {
            get { return this.Img4Url; }
            set { this.Img4Url = value; }
        }

        /// <summary>
        /// 本品参数属性集合
        /// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public List<ProductParam> pars {
            get { return this.Pars; }
            set { this.Pars = value; }
        }

        /// <summary>
        /// 子商品集合
        /// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public List<ChildProductdetailQuery> childProduct {
            // Removing this attribute would leave childProduct to Newtonsoft.Json's default list
            // reading instead of JNListConverter.
            get { return this.ChildProduCt; }
            set { this.ChildProduCt = value; }
        }

        /// <summary>
        /// 品牌名称
        /// </summary>
        public string brandName {
            get { return this.BrandName; }
            set { this.BrandName = value; }
        }

        /// <summary>
        /// 图片地址1
        /// </summary>
        public string img1Url {
            get { return this.Img1Url; }
            set { this.Img1Url = value; }
        }

        /// <summary>
        /// 图片地址3
        /// </summary>
        public string img3Url {
            get { return this.Img3Url; }
            set { this.Img3Url = value; }
        }

        /// <summary>
        /// 平台商品编码
        /// </summary>
        public string productCode {
            get { return this.ProductCode; }
            set { this.ProductCode = value; }
        }

        /// <summary>
        /// 图片地址2
        /// </summary>
        public string img2Url {
            get { return this.Img2Url; }
            set { this.Img2Url = value; }
        }

    }
}
