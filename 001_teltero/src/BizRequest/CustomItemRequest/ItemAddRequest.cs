using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using teltero.BizResponse.CustomItemResponse;
using System.Xml.Serialization;
using teltero.Models.CustomItemModel;

namespace teltero.BizRequest.CustomItemRequest
{
	/// <summary>
	/// 苏宁商品添加接口
	///业务说明：
	///供应商可通过此接口新增苏宁商品
	/// </summary>
    [JsonObject(Title = "item")]
	public class ItemAddRequest: AZalroniaRequest<ItemAddResponse>
	{
		private string AlertQty;
		/// <summary>
		///低库存警报数量
		/// </summary>
		public string alertQty { get{ return this.AlertQty;} set{ this.AlertQty = value;} }
		private List<DetailModule> DetailModule;
		/// <summary>
		///商品详细信息模块，包括商品信息字段：一般是销售说明文档或使用说明文档，出现在详情页商品介绍栏；或单张使用说明文件，出现在详情页的规格参数栏。具体样式与格式要求见来往商品详情模块于PC端的展示。
		/// </summary>
		public List<DetailModule> detailModule { get{ return this.DetailModule;} set{ this.DetailModule = value;} }
		private string CategoryCode;
		/// <summary>
		///商品类目编码，通过商品类目查询接口查询
		/// </summary>
		public string categoryCode { get{ return this.CategoryCode;} set{ this.CategoryCode = value;} }
		private string SupplierImg5Url;
		/// <summary>
		///供应商商品图片5，JPEG格式，尺寸为 400px * 400px，上传到指定的管理系统服务器，返回图片服务器的访问路径
		/// </summary>
		public string supplierImg5Url { get{ return this.SupplierImg5Url;} set{ this.SupplierImg5Url = value;} }
		private string Img4Url;
		/// <summary>
		///商品图片4，JPEG格式，尺寸为 800px * 800px
		/// </summary>
		public string img4Url { get{ return this.Img4Url;} set{ this.Img4Url = value;} }
		private string SellPoint;
		/// <summary>
		///商品卖点，将显示在商品详细页面的商品标题区，JSON格式
		/// </summary>
		public string sellPoint { get{ return this.SellPoint;} set{ this.SellPoint = value;} }
		private string Img1Url;
		/// <summary>
		///商品图片1，JPEG格式，尺寸为 800px * 800px
		/// </summary>
		public string img1Url { get{ return this.Img1Url;} set{ this.Img1Url = value;} }
		private MobileDetail Mobile;
		/// <summary>
		///商品手机详情
		/// </summary>
		public MobileDetail mobile { get{ return this.Mobile;} set{ this.Mobile = value;} }
		private List<ItemAddChildItem> ChildItem;
		/// <summary>
		///子商品信息
		/// </summary>
		public List<ItemAddChildItem> childItem { get{ return this.ChildItem;} set{ this.ChildItem = value;} }
		private string Img3Url;
		/// <summary>
		///商品图片3，JPEG格式，尺寸为 800px * 800px
		/// </summary>
		public string img3Url { get{ return this.Img3Url;} set{ this.Img3Url = value;} }
		private string Img2Url;
		/// <summary>
		///商品图片2，JPEG格式，尺寸为 800px * 800px
		/// </summary>
		public string img2Url { get{ return this.Img2Url;} set{ this.Img2Url = value;} }
		private string AfterSAleServiceDec;
		/// <summary>
		///商品售后服务描述
		/// </summary>
		public string afterSaleServiceDec { get{ return this.AfterSAleServiceDec;} set{ this.AfterSAleServiceDec = value;} }
		private string InvQty;
		/// <summary>
		///库存数量
		/// </summary>
		public string invQty { get{ return this.InvQty;} set{ this.InvQty = value;} }
		private string FreightTemplateId;
		/// <summary>
		///商品运费模板ID，用于匹配运送方式，实现在前台给客户显示准确的运送方式
		/// </summary>
		public string freightTemplateId { get{ return this.FreightTemplateId;} set{ this.FreightTemplateId = value;} }
		private string SaleSet;
		/// <summary>
		///销售品类（简称C），JSON格式，参见报文示例
		/// </summary>
		public string saleSet { get{ return this.SaleSet;} set{ this.SaleSet = value;} }
		private List<PackingList> PackingList;
		/// <summary>
		///包装和附属详细信息（小件the commodity list of packets是关联并最终移植到子商品的表里，不管子商品是否是小件）
		/// </summary>
		public List<PackingList> packingList { get{ return this.PackingList;} set{ this.PackingList = value;} }
		private string SaleDate;
		/// <summary>
		///销售起始日，日期格式为yyyyMMdd,不填默认为当天
		/// </summary>
		public string saleDate { get{ return this.SaleDate;} set{ this.SaleDate = value;} }
		private List<Pars> Pars;
		/// <summary>
		///商品属性，JSON格式，参见提交报文字段示例
		/// </summary>
		public List<Pars> pars { get{ return this.Pars;} set{ this.Pars = value;} }
		private string ProductName;
		/// <summary>
		///商品名称，购物车、商品搜索所显示名称
		/// </summary>
		public string productName { get{ return this.ProductName;} set{ this.ProductName = value;} }
		private string ItemCode;
		/// <summary>
		///商品编码（必须全局唯一）
		/// </summary>
		public string itemCode { get{ return this.ItemCode;} set{ this.ItemCode = value;} }
		private string IntroductIon;
		/// <summary>
		///商品介绍
		/// </summary>
		public string introduction { get{ return this.IntroductIon;} set{ this.IntroductIon = value;} }
		private string Price;
		/// <summary>
		///商品价格
		/// </summary>
		public string price { get{ return this.Price;} set{ this.Price = value;} }
		private string BrandCode;
		/// <summary>
		///商品品牌编码
		/// </summary>
		public string brandCode { get{ return this.BrandCode;} set{ this.BrandCode = value;} }
		private string Img5Url;
		/// <summary>
		///商品图片5，JPEG格式，尺寸为 800px * 800px
		/// </summary>
		public string img5Url { get{ return this.Img5Url;} set{ this.Img5Url = value;} }
		private string AssortCode;
		/// <summary>
		///编辑维护的手机壳分类编码(3位)
		/// </summary>
		public string assortCode { get{ return this.AssortCode;} set{ this.AssortCode = value;} }
		private string SourceCountry;
		/// <summary>
		///原产地名称（长度不超过20个字符）
		/// </summary>
		public string sourceCountry { get{ return this.SourceCountry;} set{ this.SourceCountry = value;} }
		private string CmTitle;
		/// <summary>
		///供应商商品名称
		/// </summary>
		public string cmTitle { get{ return this.CmTitle;} set{ this.CmTitle = value;} }
		private string SupplierImg1Url;
		/// <summary>
		///供应商商品图片1，JPEG格式，尺寸为 400px * 400px，上传到指定的管理系统服务器，返回图片服务器的访问路径
		/// </summary>
		public string supplierImg1Url { get{ return this.SupplierImg1Url;} set{ this.SupplierImg1Url = value;} }
		private string SupplierImg2Url;
		/// <summary>
		///供应商商品图片2，JPEG格式，尺寸为 400px * 400px，上传到指定的管理系统服务器，返回图片服务器的访问路径
		/// </summary>
		public string supplierImg2Url { get{ return this.SupplierImg2Url;} set{ this.SupplierImg2Url = value;} }
		private string SupplierImg3Url;
		/// <summary>
		///供应商商品图片3，JPEG格式，尺寸为 400px * 400px，上传到指定的管理系统服务器，返回图片服务器的访问路径
		/// </summary>
		public string supplierImg3Url { get{ return this.SupplierImg3Url;} set{ this.SupplierImg3Url = value;} }
		private string SupplierImg4Url;
		/// <summary>
		///供应商商品图片4，JPEG格式，尺寸为 400px * 400px，上传到指定的管理系统服务器，返回图片服务器的访问路径
		/// </summary>
		public string supplierImg4Url { get{ return this.SupplierImg4Url;} set{ this.SupplierImg4Url = value;} }
		public override string GetAppMethod()
		{
		    return "zalronia.custom.item.add";
		}
		/// <summary>
		/// Validate checks nothing locally, so every rule above is applied only by the remote
		/// method.
		/// </summary>
		public override void Validate()
		{
		}

	}
}
