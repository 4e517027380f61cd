/*
 * Gives the full detail reply for one item. It has string properties for codes, names, price,
 * stock, dates, images and HTML text, plus three lists for child items, packing list and
 * parameters, each a get/set over a private field. Only the three lists are marked for
 * JNListConverter, and all other values bind as raw text with no parsing or validation. Compared
 * with BookItemdetailQueryResponse it adds introduction, mobileDetail, sourceCountry, childItem
 * and packingList. It has no channel members and no freight template name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Models.CustomItemModel;// PackingList
namespace teltero.BizResponse.CustomItemResponse
{
    /// <summary>
    /// Adds members to AZalroniaResponse and overrides nothing in it.
    /// </summary>
    public class ItemdetailQueryResponse : AZalroniaResponse
    {
        /// <summary>
        /// img1Url to img5Url are independent slots, each null when its key is missing. They are
        /// separate keys from the supplierImgNUrl slots.
        /// </summary>
        private string Img5Url;
        private string BrandCode;
        private string CategoryName;
        private string ItemCode;
        /// <summary>
        /// The sale date is raw text. No DateTime conversion or culture handling happens here.
        /// </summary>
        private string SaleDate;
        private string FreightTemplateId;
        /// <summary>
        /// The stock count is text, and so is AlertQty. Compared as strings, "5" ranks above "12",
        /// so parse both before comparing stock with the alert level.
        /// </summary>
        private string InvQty;
        /// <summary>
        /// The field's casing is private. The key comes from the property afterSaleServiceDec, so
        /// only renaming the property changes what binds.
        /// </summary>
        private string AfterSAleServiceDec;
        /// <summary>
        /// When the childItem key is absent the converter is not called and this list stays null.
        /// An empty JSON array is a different case, handled by the converter.
        /// </summary>
        private List<ChildItemdetailQuery> ChildItem;
        private string Img2Url;
        /// <summary>
        /// The key is set by the property packingList, not by this field's name.
        /// </summary>
        private List<PackingList> PackingList;
        private string Img1Url;
        private string BrandName;
        private string SellPoint;
        /// <summary>
        /// Price is text. Converting it to a number and handling a null from a missing key are the
        /// caller's job.
        /// </summary>
        private string Price;
        /// <summary>
        /// The introduction is stored verbatim as one string and never altered in this class.
        /// </summary>
        private string IntroductIon;
        /// <summary>
        /// These are the parameter entries, bound through the converter attribute on pars, the same
        /// way as the other detail replies.
        /// </summary>
        private List<ProductParam> Pars;
        private string ProductName;
        private string SaleSet;
        private string ProductCode;
        /// <summary>
        /// Status is a string, so comparisons must be textual. No allowed-value check exists here.
        /// </summary>
        private string StatuS;
        private string Img3Url;
        private string Img4Url;
        private string CategoryCode;
        /// <summary>
        /// The alert level is text. See invQty for why both need parsing before they are compared.
        /// </summary>
        private string AlertQty;
        private string AssortName;
        /// <summary>
        /// The origin code is kept as text. Nothing here looks it up or turns it into a country
        /// name.
        /// </summary>
        private string SourceCountry;
        /// <summary>
        /// The length given on the property's description is not enforced here. Any string the
        /// reply holds is kept whole.
        /// </summary>
        private string CmTitle;
        private string SupplierImg1Url;
        private string SupplierImg2Url;
        private string SupplierImg3Url;
        private string SupplierImg4Url;
        private string SupplierImg5Url;
        /// <summary>
        /// The mobile detail is stored as received. It is a separate key from introduction, and
        /// neither is derived from the other.
        /// </summary>
        private string MobileDetail;

        /// <summary>
        /// 移动端自定义详情（支持html）
        /// </summary>
        public string mobileDetail {
            get { return this.MobileDetail; }
            set { this.MobileDetail = value; }
        }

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
        /// 宣传语,包含名称，型号，版本，价格 （200）
        /// </summary>
        public string cmTitle {
            get { return this.CmTitle; }
            set { this.CmTitle = value; }
        }

        /// <summary>
        /// 原产地编码
        /// </summary>
        public string sourceCountry {
            get { return this.SourceCountry; }
            set { this.SourceCountry = value; }
        }

        /// <summary>
        /// 型号
        /// </summary>
        public string assortName {
            get { return this.AssortName; }
            set { this.AssortName = value; }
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
        /// 品类名称
        /// </summary>
        public string categoryName {
            get { return this.CategoryName; }
            set { this.CategoryName = value; }
        }

        /// <summary>
        /// 商品ID
        /// </summary>
        public string itemCode {
            get { return this.ItemCode; }
            set { this.ItemCode = value; }
        }

        /// <summary>
        /// 上架日期
        /// </summary>
        public string saleDate {
            get { return this.SaleDate; }
            set { this.SaleDate = value; }
        }

        /// <summary>
        /// 物流模板ID
        /// </summary>
        public string freightTemplateId {
            get { return this.FreightTemplateId; }
            set { this.FreightTemplateId = value; }
        }

        /// <summary>
        /// 库存数量，仅供显示库存上下限请调用库存信息查询API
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
        /// 子商品集合
        /// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public List<ChildItemdetailQuery> childItem {
            // This attribute routes childItem through JNListConverter. Dropping it would leave the
            // list to Newtonsoft.Json's default reading.
            get { return this.ChildItem; }
            set { this.ChildItem = value; }
        }

        /// <summary>
        /// 图片地址2
        /// </summary>
        public string img2Url {
            get { return this.Img2Url; }
            set { this.Img2Url = value; }
        }

        /// <summary>
        /// 包装清单
        /// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public List<PackingList> packingList {
            // packingList goes through the same converter as childItem and pars. All three list
            // properties need the attribute to be read alike.
            get { return this.PackingList; }
            set { this.PackingList = value; }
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

        /// <summary>
        /// 卖点描述
        /// </summary>
        public string sellPoint {
            get { return this.SellPoint; }
            set { this.SellPoint = value; }
        }

        /// <summary>
        /// 商品价格
        /// </summary>
        public string price {
            get { return this.Price; }
            set { this.Price = value; }
        }

        /// <summary>
        /// 商品介绍，支持HTML格式
        /// </summary>
        public string introduction {
            get { return this.IntroductIon; }
            set { this.IntroductIon = value; }
        }

        /// <summary>
        /// 商品参数属性集合
        /// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public List<ProductParam> pars {
            get { return this.Pars; }
            set { this.Pars = value; }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string productName {
            get { return this.ProductName; }
            set { this.ProductName = value; }
        }

        /// <summary>
        /// 销售品集编码
        /// </summary>
        public string saleSet {
            get { return this.SaleSet; }
            set { this.SaleSet = value; }
        }

        /// <summary>
        /// 图书编码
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
        /// 图片地址3
        /// </summary>
        public string img3Url {
            get { return this.Img3Url; }
            set { this.Img3Url = value; }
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
        /// 库存报警值
        /// </summary>
        public string alertQty {
            get { return this.AlertQty; }
            set { this.AlertQty = value; }
        }

    }
}
