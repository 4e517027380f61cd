/*
 * Gives the detail reply for one book product: thirteen string properties and one ProductParam
 * list, each a get/set over a private field. Only pars carries the JNListConverter attribute, and
 * everything else binds as raw text with no parsing or checks. Compared with
 * BookItemdetailQueryResponse it has no price, stock, freight, status or image-supplier members.
 * Its channel keys are spelled salesCatalogCode and salesCatalogName.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Models.CustomItemModel;// ProductParam

namespace teltero.BizResponse.CustomItemResponse
{
    /// <summary>
    /// Adds members to AZalroniaResponse and overrides nothing.
    /// </summary>
    public class BookProductdetailQueryResponse : AZalroniaResponse
    {
        private string CategoryName;
        private string BrandCode;
        /// <summary>
        /// img1Url to img5Url are independent slots, and any of them is null when its key is
        /// missing from the reply.
        /// </summary>
        private string Img5Url;
        private string ProductName;
        private string Img3Url;
        private string ProductCode;
        private string Img2Url;
        /// <summary>
        /// The spelling SaleSCatalogName stays inside the class. The bound key comes from the
        /// property salesCatalogName, with "sales" rather than the "sale" used by the book item
        /// detail reply.
        /// </summary>
        private string SaleSCatalogName;
        private string SaleSCatalogCode;
        /// <summary>
        /// This is the only list in the class and the only member that goes through the converter.
        /// </summary>
        private List<ProductParam> Pars;
        private string Img4Url;
        private string CategoryCode;
        private string Img1Url;
        private string BrandName;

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
        /// 商品名称
        /// </summary>
        public string productName {
            get { return this.ProductName; }
            set { this.ProductName = value; }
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

        /// <summary>
        /// 本品归属的渠道名称
        /// </summary>
        public string salesCatalogName {
            get { return this.SaleSCatalogName; }
            set { this.SaleSCatalogName = value; }
        }

        /// <summary>
        /// 本品归属的渠道编码
        /// </summary>
        public string salesCatalogCode {
            get { return this.SaleSCatalogCode; }
            set { this.SaleSCatalogCode = value; }
        }

        /// <summary>
        /// 本品参数属性集合
        /// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public List<ProductParam> pars {
            // Removing this attribute would send the list through Newtonsoft.Json's own list
            // reading instead of JNListConverter. An absent key never reaches the converter and
            // leaves the list null.
            get { return this.Pars; }
            set { this.Pars = value; }
        }

        /// <summary>
        /// 图片地址4
        /// </summary>
        public string img4Url {
            get { return this.Img4Url; }
            set { this.Img4Url = value; }
        }

        /// <summary>
        /// 商品品类编码
        /// </summary>
        public string categoryCode {
            get { return this.CategoryCode; }
            set { this.CategoryCode = value; }
        }

        /// <summary>
        /// 图片地址1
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

    }
}
