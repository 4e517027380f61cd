/*
 * Carries the full detail reply for one book item: thirty-one string properties and one
 * ProductParam list, each a get/set over a private field. Only the list property is routed through
 * teltero.Parsers.JNListConverter. Every other value binds as plain text, so prices, quantities
 * and dates stay strings, and arithmetic or date handling is left to callers. Under
 * Newtonsoft.Json's default contract the public property names are the JSON keys. The oddly
 * capitalised fields are private and play no part in them.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Models.CustomItemModel;// ProductParam
namespace teltero.BizResponse.CustomItemResponse
{
    /// <summary>
    /// Adds detail members to AZalroniaResponse without overriding anything in it.
    /// </summary>
    public class BookItemdetailQueryResponse : AZalroniaResponse
    {
        /// <summary>
        /// Price arrives as text. Converting it to a number, and deciding what a missing value
        /// means, falls to the caller, because an absent key leaves this null.
        /// </summary>
        private string Price;
        /// <summary>
        /// SaleSet holds only a code. Nothing here looks it up or checks it against any set.
        /// </summary>
        private string SaleSet;
        /// <summary>
        /// This binds the key saleCatalogCode, with a singular "sale".
        /// BookProductdetailQueryResponse binds salesCatalogCode instead, so the two classes read
        /// different JSON keys for the channel.
        /// </summary>
        private string SaleCatalogCode;
        private string ProductName;
        /// <summary>
        /// This is the only non-string member. Its binding is set by the attribute on the pars
        /// property.
        /// </summary>
        private List<ProductParam> Pars;
        private string Img3Url;
        private string ProductCode;
        /// <summary>
        /// Status stays a string, so any branching must compare text. No code list is enforced and
        /// an unknown value is kept as is.
        /// </summary>
        private string StatuS;
        private string CategoryCode;
        /// <summary>
        /// The alert threshold and invQty are both strings. Compared as text, "5" ranks above "12",
        /// so parse both before checking stock against the threshold.
        /// </summary>
        private string AlertQty;
        private string Img4Url;
        private string CategoryName;
        private string Img5Url;
        private string BrandCode;
        /// <summary>
        /// SaleDate is raw text, with no DateTime conversion or culture handling. The format is
        /// whatever the reply carried.
        /// </summary>
        private string SaleDate;
        private string ItemCode;
        private string SaleCatalogName;
        /// <summary>
        /// The template ID and freightTemplateName are separate keys. Nothing checks that they
        /// refer to the same template.
        /// </summary>
        private string FreightTemplateId;
        private string InvQty;
        /// <summary>
        /// The field's capital A differs from the property afterSaleServiceDec. Renaming the field
        /// changes nothing outside the class, while renaming the property changes the JSON key it
        /// binds.
        /// </summary>
        private string AfterSAleServiceDec;
        private string Img2Url;
        private string FreightTemplateName;
        private string SellPoint;
        private string BrandName;
        /// <summary>
        /// img1Url through img5Url are five independent slots. Nothing requires them to be filled
        /// in order, and a missing one is simply null.
        /// </summary>
        private string Img1Url;
        private string AssortName;
        private string CmTitle;
        /// <summary>
        /// The supplierImg1Url to supplierImg5Url slots are different keys from the imgNUrl slots,
        /// so both image sets can be present at once.
        /// </summary>
        private string SupplierImg1Url;
        private string SupplierImg2Url;
        private string SupplierImg3Url;
        private string SupplierImg4Url;
        private string SupplierImg5Url;

        /// <summary>
        /// 供应商图片地址5
        /// </summary>
        public string supplierImg5Url {
            get { return this.SupplierImg5Url; }
            set { this.SupplierImg5Url = value; }
        }

        /// <summary>
        /// 供应商图片地址4
        /// </summary>
        public string supplierImg4Url {
            get { return this.SupplierImg4Url; }
            set { this.SupplierImg4Url = value; }
        }

        /// <summary>
        /// 供应商图片地址3
        /// </summary>
        public string supplierImg3Url {
            get { return this.SupplierImg3Url; }
            set { this.SupplierImg3Url = value; }
        }

        /// <summary>
        /// 供应商图片地址2
        /// </summary>
        public string supplierImg2Url {
            get { return this.SupplierImg2Url; }
            set { this.SupplierImg2Url = value; }
        }

        /// <summary>
        /// 供应商图片地址1
        /// </summary>
        public string supplierImg1Url {
            get { return this.SupplierImg1Url; }
            set { this.SupplierImg1Url = value; }
        }

        /// <summary>
        /// 宣传语
        /// </summary>
        public string cmTitle {
            get { return this.CmTitle; }
            set { this.CmTitle = value; }
        }

        /// <summary>
        /// 型号
        /// </summary>
        public string assortName {
            get { return this.AssortName; }
            set { this.AssortName = value; }
        }

        /// <summary>
        /// 本品价格
        /// </summary>
        public string price {
            get { return this.Price; }
            set { this.Price = value; }
        }

        /// <summary>
        /// 本品销售品集编码
        /// </summary>
        public string saleSet {
            get { return this.SaleSet; }
            set { this.SaleSet = value; }
        }

        /// <summary>
        /// 归属渠道编码
        /// </summary>
        public string saleCatalogCode {
            get { return this.SaleCatalogCode; }
            set { this.SaleCatalogCode = value; }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string productName {
            get { return this.ProductName; }
            set { this.ProductName = value; }
        }

        /// <summary>
        /// 本品参数属性集合
        /// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public List<ProductParam> pars {
            // The JsonConverter attribute makes Newtonsoft.Json hand the pars value to
            // JNListConverter instead of its own list reading. When the key is absent the
            // converter is never called and the list stays null. A new list property would need
            // the same attribute to be read the same way.
            get { return this.Pars; }
            set { this.Pars = value; }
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
        /// 商品状态
        /// </summary>
        public string status {
            get { return this.StatuS; }
            set { this.StatuS = value; }
        }

        /// <summary>
        /// 商品品类编码
        /// </summary>
        public string categoryCode {
            get { return this.CategoryCode; }
            set { this.CategoryCode = value; }
        }

        /// <summary>
        /// 库存报警值
        /// </summary>
        public string alertQty {
            get { return this.AlertQty; }
            set { this.AlertQty = value; }
        }

        /// <summary>
        /// 图片地址4
        /// </summary>
        public string img4Url {
            get { return this.Img4Url; }
            set { this.Img4Url = value; }
        }

        /// <summary>
        /// 品类名称
        /// </summary>
        public string categoryName {
            get { return this.CategoryName; }
            set { this.CategoryName = value; }
        }

        /// <summary>
        /// 图片地址5
        /// </summary>
        public string img5Url {
            get { return this.Img5Url; }
            set { this.Img5Url = value; }
        }

        /// <summary>
        /// 品牌编码
        /// </summary>
        public string brandCode {
            get { return this.BrandCode; }
            set { this.BrandCode = value; }
        }

        /// <summary>
        /// 上架日期
        /// </summary>
        public string saleDate {
            get { return this.SaleDate; }
            set { this.SaleDate = value; }
        }

        /// <summary>
        /// 商品ID
        /// </summary>
        public string itemCode {
            get { return this.ItemCode; }
            set { this.ItemCode = value; }
        }

        /// <summary>
        /// 本品归属的渠道名称
        /// </summary>
        public string saleCatalogName {
            get { return this.SaleCatalogName; }
            set { this.SaleCatalogName = value; }
        }

        /// <summary>
        /// 物流模板ID
        /// </summary>
        public string freightTemplateId {
            get { return this.FreightTemplateId; }
            set { this.FreightTemplateId = value; }
        }

        /// <summary>
        /// 库存数量
        /// </summary>
        public string invQty {
            get { return this.InvQty; }
            set { this.InvQty = value; }
        }

        /// <summary>
        /// 售后描述
        /// </summary>
        public string afterSaleServiceDec {
            get { return this.AfterSAleServiceDec; }
            set { this.AfterSAleServiceDec = value; }
        }

        /// <summary>
        /// 图片地址2
        /// </summary>
        public string img2Url {
            get { return this.Img2Url; }
            set { this.Img2Url = value; }
        }

        /// <summary>
        /// 物流模板名称
        /// </summary>
        public string freightTemplateName {
            get { return this.FreightTemplateName; }
            set { this.FreightTemplateName = value; }
        }

        /// <summary>
        /// 卖点描述
        /// </summary>
        public string sellPoint {
            get { return this.SellPoint; }
            set { this.SellPoint = value; }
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

    }
}
