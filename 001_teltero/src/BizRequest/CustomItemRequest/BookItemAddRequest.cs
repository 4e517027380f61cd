using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using teltero.BizResponse.CustomItemResponse;
using System.Xml.Serialization;
using teltero.Models.CustomItemModel;

namespace teltero.BizRequest.CustomItemRequest
{
	/// <summary>
	/// 苏宁图书商品添加接口
	///业务说明：
	///供应商可通过此接口添加商品销售子商品
	/// </summary>
    [JsonObject(Title = "item")]
	public class BookItemAddRequest: AZalroniaRequest<BookItemAddResponse>
	{
		private string SupplierImg5Url;
		/// <summary>
		///供应商商品图片5，JPEG格式，尺寸为 400px * 400px，上传到指定的管理系统服务器，返回图片服务器的访问路径
		/// </summary>
		public string supplierImg5Url { get{ return this.SupplierImg5Url;} set{ this.SupplierImg5Url = value;} }
		private string SupplierImg4Url;
		/// <summary>
		///供应商商品图片4，JPEG格式，尺寸为 400px * 400px，上传到指定的管理系统服务器，返回图片服务器的访问路径
		/// </summary>
		public string supplierImg4Url { get{ return this.SupplierImg4Url;} set{ this.SupplierImg4Url = value;} }
		private string SupplierImg3Url;
		/// <summary>
		///供应商商品图片3，JPEG格式，尺寸为 400px * 400px，上传到指定的管理系统服务器，返回图片服务器的访问路径
		/// </summary>
		public string supplierImg3Url { get{ return this.SupplierImg3Url;} set{ this.SupplierImg3Url = value;} }
		private string SupplierImg2Url;
		/// <summary>
		///供应商商品图片2，JPEG格式，尺寸为 400px * 400px，上传到指定的管理系统服务器，返回图片服务器的访问路径
		/// </summary>
		public string supplierImg2Url { get{ return this.SupplierImg2Url;} set{ this.SupplierImg2Url = value;} }
		private string SupplierImg1Url;
		/// <summary>
		///供应商商品图片1，JPEG格式，尺寸为 400px * 400px，上传到指定的管理系统服务器，返回图片服务器的访问路径
		/// </summary>
		public string supplierImg1Url { get{ return this.SupplierImg1Url;} set{ this.SupplierImg1Url = value;} }
		private string CmTitle;
		/// <summary>
		///供应商商品名称
		/// </summary>
		public string cmTitle { get{ return this.CmTitle;} set{ this.CmTitle = value;} }
		private string AssortCode;
		/// <summary>
		///图书类型编码，设置为主商品编码
		/// </summary>
		public string assortCode { get{ return this.AssortCode;} set{ this.AssortCode = value;} }
		private string AfterSAleServiceDec;
		/// <summary>
		///商品售后服务描述
		/// </summary>
		public string afterSaleServiceDec { get{ return this.AfterSAleServiceDec;} set{ this.AfterSAleServiceDec = value;} }
		private string InvQty;
		/// <summary>
		///子商品库存数量
		/// </summary>
		public string invQty { get{ return this.InvQty;} set{ this.InvQty = value;} }
		private string FreightTemplateId;
		/// <summary>
		///商品运费模板ID，用于匹配运送方式，实现在前台给客户显示准确的运送方式。
		/// </summary>
		public string freightTemplateId { get{ return this.FreightTemplateId;} set{ this.FreightTemplateId = value;} }
		private string Img2Url;
		/// <summary>
		///商品图片2，JPEG格式，尺寸为 800px * 800px
		/// </summary>
		public string img2Url { get{ return this.Img2Url;} set{ this.Img2Url = value;} }
		private string Img3Url;
		/// <summary>
		///商品图片3，JPEG格式，尺寸为 800px * 800px
		/// </summary>
		public string img3Url { get{ return this.Img3Url;} set{ this.Img3Url = value;} }
		private string Img1Url;
		/// <summary>
		///商品图片1，JPEG格式，尺寸为 800px * 800px
		/// </summary>
		public string img1Url { get{ return this.Img1Url;} set{ this.Img1Url = value;} }
		private string SellPoint;
		/// <summary>
		///商品卖点，将显示在商品详细页面的商品标题区，JSON格式
		/// </summary>
		public string sellPoint { get{ return this.SellPoint;} set{ this.SellPoint = value;} }
		private string Img4Url;
		/// <summary>
		///商品图片4，JPEG格式，尺寸为 800px * 800px
		/// </summary>
		public string img4Url { get{ return this.Img4Url;} set{ this.Img4Url = value;} }
		private string CategoryCode;
		/// <summary>
		///商品类目编码，通过商品类目查询接口查询
		/// </summary>
		public string categoryCode { get{ return this.CategoryCode;} set{ this.CategoryCode = value;} }
		private string AlertQty;
		/// <summary>
		///低库存警报数量
		/// </summary>
		public string alertQty { get{ return this.AlertQty;} set{ this.AlertQty = value;} }
		private string AuditFlAg;
		/// <summary>
		///审核状态标识，1非强制审核，商品状态改为待销售 0强制商品审核，商品状态改为待销售非审核，默认为1
		/// </summary>
		public string auditFlag { get{ return this.AuditFlAg;} set{ this.AuditFlAg = value;} }
		private string Img5Url;
		/// <summary>
		///商品图片5，JPEG格式，尺寸为 800px * 800px
		/// </summary>
		public string img5Url { get{ return this.Img5Url;} set{ this.Img5Url = value;} }
		private string BrandCode;
		/// <summary>
		///商品品牌编码
		/// </summary>
		public string brandCode { get{ return this.BrandCode;} set{ this.BrandCode = value;} }
		private string Price;
		/// <summary>
		///商品价格
		/// </summary>
		public string price { get{ return this.Price;} set{ this.Price = value;} }
		private string ItemCode;
		/// <summary>
		///子商品编码（必须全局唯一）
		/// </summary>
		public string itemCode { get{ return this.ItemCode;} set{ this.ItemCode = value;} }
		private List<Pars> Pars;
		/// <summary>
		///商品属性，JSON格式，参见提交报文字段示例
		/// </summary>
		public List<Pars> pars { get{ return this.Pars;} set{ this.Pars = value;} }
		private string ProductName;
		/// <summary>
		///商品名称=主书名+子书名
		///长度小于等于120
		/// </summary>
		public string productName { get{ return this.ProductName;} set{ this.ProductName = value;} }
		private string SaleDate;
		/// <summary>
		///销售起始日，日期格式为yyyyMMdd,不填默认为当天
		/// </summary>
		public string saleDate { get{ return this.SaleDate;} set{ this.SaleDate = value;} }
		private string SaleCatalogCode;
		/// <summary>
		///销售目录编码，直接通过目录查询接口查询，不填则默认为44
		/// </summary>
		public string saleCatalogCode { get{ return this.SaleCatalogCode;} set{ this.SaleCatalogCode = value;} }
		private string SaleSet;
		/// <summary>
		///销售品类（简称C），JSON格式，参见报文示例
		/// </summary>
		public string saleSet { get{ return this.SaleSet;} set{ this.SaleSet = value;} }
		public override string GetAppMethod()
		{
		    return "zalronia.custom.book.item.add";
		}
		public override void Validate()
		{
		}

	}
}
