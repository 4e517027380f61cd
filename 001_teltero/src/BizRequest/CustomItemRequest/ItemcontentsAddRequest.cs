using Newtonsoft.Json;
using teltero.BizResponse.CustomItemResponse;
using teltero.Models.CustomItemModel;
using System.Collections.Generic;
using teltero.Validators;

namespace teltero.BizRequest.CustomItemRequest
{
    /// <summary>
    /// Builds the request body for adding a product's contents. Newtonsoft serializes only the
    /// public lower-camel properties, so the private backing fields never reach the wire. The JSON
    /// property names come from those public names, so renaming a public property changes the field
    /// the remote method receives.
    /// </summary>
    [JsonObject(Title = "itemContents")]
    public class ItemcontentsAddRequest : AZalroniaRequest<ItemcontentsAddResponse>
    {

        /// <summary>
        /// 套装商品编码 
        /// </summary>
        private string SaleSet;

        /// <summary>
        /// 库存预警数
        /// </summary>
        private string AlertQty;

        /// <summary>
        /// 最新上架日期
        /// </summary>
        private string SaleDate;

        /// <summary>
        /// 富文本卖点输入框
        /// </summary>
        private string SellPoint;

        /// <summary>
        /// 经营编码
        /// </summary>
        private string ItemCode;

        /// <summary>
        /// 子件
        /// </summary>
        private List<ItemcontentsAddChildItem> ChildItem;

        /// <summary>
        /// 商品说明
        /// </summary>
        private string IntroductIon;

        /// <summary>
        /// 商品标准价
        /// </summary>
        private string Price;

        /// <summary>
        /// 商品编码 
        /// </summary>
        private string ProductCode;

        /// <summary>
        /// 售后服务说明
        /// </summary>
        private string AfterSAleServiceDec;

        /// <summary>
        /// 库存数
        /// </summary>
        private string InvQty;

        /// <summary>
        /// 运费模板id
        /// </summary>
        private string FreightTemplateId;

        /// <summary>
        /// 装箱单 
        /// </summary>
        private List<PackingList> PackingList;

        /// <summary>
        /// 广告语
        /// </summary>
        private string CmTitle;

        /// <summary>
        /// 供应商图片 
        /// </summary>
        private string SupplierImg1Url;

        /// <summary>
        /// Supplier img2 url
        /// </summary>
        private string SupplierImg2Url;

        /// <summary>
        /// Supplier img3 url
        /// </summary>
        private string SupplierImg3Url;

        /// <summary>
        /// Supplier img4 url
        /// </summary>
        private string SupplierImg4Url;

        /// <summary>
        /// Supplier img5 url
        /// </summary>
        private string SupplierImg5Url;

        /// <summary>
        /// 商品详情模块组合 
        /// </summary>
        private List<DetailModule> DetailModule;

        /// <summary>
        /// 移动端装修
        /// </summary>
        private MobileDetail Mobile;


        /// <summary>
        /// 移动端装修
        /// </summary>
        public MobileDetail mobile
        {
            // A single object, unlike the list-typed members. Leaving it null leaves the mobile
            // layout unset in the request.
            get { return this.Mobile; }
            set { this.Mobile = value; }
        }

        /// <summary>
        /// 供应商图片5Url
        /// </summary>
        public string supplierImg5Url
        {
            // The five supplier image slots are independent strings. Each one that is set is sent
            // under its own numbered name.
            get { return this.SupplierImg5Url; }
            set { this.SupplierImg5Url = value; }
        }
        /// <summary>
        /// 供应商图片4Url
        /// </summary>
        public string supplierImg4Url
        {
            get { return this.SupplierImg4Url; }
            set { this.SupplierImg4Url = value; }
        }
        /// <summary>
        /// 供应商图片3Url
        /// </summary>
        public string supplierImg3Url
        {
            get { return this.SupplierImg3Url; }
            set { this.SupplierImg3Url = value; }
        }
        /// <summary>
        /// 供应商图片2Url
        /// </summary>
        public string supplierImg2Url
        {
            get { return this.SupplierImg2Url; }
            set { this.SupplierImg2Url = value; }
        }
        /// <summary>
        /// 供应商图片1Url
        /// </summary>
        public string supplierImg1Url
        {
            get { return this.SupplierImg1Url; }
            set { this.SupplierImg1Url = value; }
        }
        /// <summary>
        /// 广告语
        /// </summary>
        public string cmTitle
        {
            get { return this.CmTitle; }
            set { this.CmTitle = value; }
        }


        /// <summary>
        /// 产地
        /// </summary>
        private string SourceCountry;

        /// <summary>
        /// 产地
        /// </summary>
        public string sourceCountry
        {
            // The backing field is declared here rather than with the others. Only the public name
            // decides what is serialized, so where it is declared does not matter.
            get { return this.SourceCountry; }
            set { this.SourceCountry = value; }
        }



        /// <summary>
        /// 品牌
        /// </summary>
        private string AssortCode;

        /// <summary>
        /// 品牌
        /// </summary>
        public string assortCode
        {
            // The summary calls this the brand, but the JSON name is assortCode. Callers must use
            // this property name as written.
            get { return this.AssortCode; }
            set { this.AssortCode = value; }
        }


        /// <summary>
        /// 套装商品编码 
        /// </summary>
        public string saleSet
        {
            get { return this.SaleSet; }
            set { this.SaleSet = value; }
        }
        /// <summary>
        /// 库存预警数
        /// </summary>
        public string alertQty
        {
            // Quantities, prices and dates are all carried as strings. Whatever format the caller
            // supplies is sent unchanged, with no parsing or range check here.
            get { return this.AlertQty; }
            set { this.AlertQty = value; }
        }
        /// <summary>
        /// 最新上架日期
        /// </summary>
        public string saleDate
        {
            get { return this.SaleDate; }
            set { this.SaleDate = value; }
        }
        /// <summary>
        /// 富文本卖点输入框
        /// </summary>
        public string sellPoint
        {
            get { return this.SellPoint; }
            set { this.SellPoint = value; }
        }
        /// <summary>
        /// 经营编码
        /// </summary>
        public string itemCode
        {
            get { return this.ItemCode; }
            set { this.ItemCode = value; }
        }
        /// <summary>
        /// 子件
        /// </summary>
        public List<ItemcontentsAddChildItem> childItem
        {
            get { return this.ChildItem; }
            set { this.ChildItem = value; }
        }
        /// <summary>
        /// 商品说明
        /// </summary>
        public string introduction
        {
            // The backing field is spelled IntroductIon, but the serialized name is the public
            // "introduction".
            get { return this.IntroductIon; }
            set { this.IntroductIon = value; }
        }
        /// <summary>
        /// 商品标准价
        /// </summary>
        public string price
        {
            get { return this.Price; }
            set { this.Price = value; }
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
        /// 售后服务说明
        /// </summary>
        public string afterSaleServiceDec
        {
            // The serialized name is afterSaleServiceDec, taken from this public property and not
            // from the differently cased field.
            get { return this.AfterSAleServiceDec; }
            set { this.AfterSAleServiceDec = value; }
        }
        /// <summary>
        /// 库存数
        /// </summary>
        public string invQty
        {
            get { return this.InvQty; }
            set { this.InvQty = value; }
        }
        /// <summary>
        /// 运费模板id
        /// </summary>
        public string freightTemplateId
        {
            get { return this.FreightTemplateId; }
            set { this.FreightTemplateId = value; }
        }
        /// <summary>
        /// 装箱单 
        /// </summary>
        public List<PackingList> packingList
        {
            get { return this.PackingList; }
            set { this.PackingList = value; }
        }
        /// <summary>
        /// 商品详情模块组合 
        /// </summary>
        public List<DetailModule> detailModule
        {
            get { return this.DetailModule; }
            set { this.DetailModule = value; }
        }



        /// <summary>
        /// The method name that routes this body on the platform. It must stay in step with
        /// ItemcontentsAddResponse.
        /// </summary>
        public override string GetAppMethod()
        {
            return "zalronia.custom.itemcontents.add";
        }

        /// <summary>
        /// Performs no client-side checks. Missing or malformed fields are only reported by the
        /// remote method.
        /// </summary>
        public override void Validate()
        {
        }
    }
}
