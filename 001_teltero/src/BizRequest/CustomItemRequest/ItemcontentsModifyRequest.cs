using Newtonsoft.Json;
using teltero.BizResponse.CustomItemResponse;
using teltero.Models.CustomItemModel;
using System.Collections.Generic;
using teltero.Validators;

namespace teltero.BizRequest.CustomItemRequest
{
    /// <summary>
    /// Mirrors the add request, but has no price, stock or stock-alert members. A modify therefore
    /// cannot change those values.
    /// </summary>
    [JsonObject(Title = "itemContents")]
    public class ItemcontentsModifyRequest : AZalroniaRequest<ItemcontentsModifyResponse>
    {

        /// <summary>
        /// 经营编码
        /// </summary>
        private string ItemCode;

        /// <summary>
        /// 子件
        /// </summary>
        private List<ItemcontentsModifyChildItem> ChildItem;

        /// <summary>
        /// 商品说明
        /// </summary>
        private string IntroductIon;

        /// <summary>
        /// 最新上架日期
        /// </summary>
        private string SaleDate;

        /// <summary>
        /// 富文本卖点输入框
        /// </summary>
        private string SellPoint;

        /// <summary>
        /// 套装商品编码 
        /// </summary>
        private string SaleSet;

        /// <summary>
        /// 商品编码 
        /// </summary>
        private string ProductCode;

        /// <summary>
        /// 售后服务说明
        /// </summary>
        private string AfterSAleServiceDec;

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
            // The members here match ItemcontentsAddRequest except that the child items use
            // ItemcontentsModifyChildItem. Keep shared names in step between the two classes.
            get { return this.Mobile; }
            set { this.Mobile = value; }
        }

        /// <summary>
        /// 供应商图片5Url
        /// </summary>
        public string supplierImg5Url
        {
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
            get { return this.AssortCode; }
            set { this.AssortCode = value; }
        }


        /// <summary>
        /// 经营编码
        /// </summary>
        public string itemCode
        {
            // Together with productCode, this is the code that identifies which product is
            // modified.
            get { return this.ItemCode; }
            set { this.ItemCode = value; }
        }
        /// <summary>
        /// 子件
        /// </summary>
        public List<ItemcontentsModifyChildItem> childItem
        {
            get { return this.ChildItem; }
            set { this.ChildItem = value; }
        }
        /// <summary>
        /// 商品说明
        /// </summary>
        public string introduction
        {
            // Serialized as "introduction", whatever the field casing.
            get { return this.IntroductIon; }
            set { this.IntroductIon = value; }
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
        /// 套装商品编码 
        /// </summary>
        public string saleSet
        {
            get { return this.SaleSet; }
            set { this.SaleSet = value; }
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
            get { return this.AfterSAleServiceDec; }
            set { this.AfterSAleServiceDec = value; }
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



        public override string GetAppMethod()
        {
            // The method name that routes this body. It is paired with ItemcontentsModifyResponse.
            return "zalronia.custom.itemcontents.modify";
        }

        /// <summary>
        /// Performs no client-side checks, so empty identifiers go to the server as they are.
        /// </summary>
        public override void Validate()
        {
        }
    }
}
