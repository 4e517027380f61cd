/*
 * Carries a book item contents modify request paired with BookItemcontentsModifyResponse. It has
 * fourteen string fields, the same shape as the contents add request minus invQty, price and
 * alertQty. Every field is plain text and starts null, and Validate checks nothing, so which
 * fields must be filled is left to the caller.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.BizResponse.CustomItemResponse;
using System.Xml.Serialization;

namespace teltero.BizRequest.CustomItemRequest
{
	/// <summary>
	/// 苏宁图书商品正文修改接口
	///业务说明：
	///供应商可通过此接口修改子商品正文，修改成后需要为通邮系统提交商品信息，商品状态变为冻结，待审核后商 品状态变为待销售
	/// </summary>
    [JsonObject(Title = "itemContents")]
	public class BookItemcontentsModifyRequest: AZalroniaRequest<BookItemcontentsModifyResponse>
	{
		/// <summary>
		/// Each supplier image field stores a path string as given; the size and format rules in
		/// the notes are not checked here.
		/// </summary>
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
		/// <summary>
		/// Meant to match productCode per its note; nothing here keeps the two in step.
		/// </summary>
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
		private string FreightTemplateId;
		/// <summary>
		///商品运费模板ID，用于匹配运送方式，实现在前台给客户显示准确的运送方式
		/// </summary>
		public string freightTemplateId { get{ return this.FreightTemplateId;} set{ this.FreightTemplateId = value;} }
		private string ProductCode;
		/// <summary>
		///苏宁主商品编码
		/// </summary>
		public string productCode { get{ return this.ProductCode;} set{ this.ProductCode = value;} }
		/// <summary>
		/// None of the code fields is required by this class, so a request with productCode and
		/// itemCode both null still passes Validate.
		/// </summary>
		private string ItemCode;
		/// <summary>
		///子商品编码
		/// </summary>
		public string itemCode { get{ return this.ItemCode;} set{ this.ItemCode = value;} }
		/// <summary>
		/// Held as text with no stated format and no parsing here.
		/// </summary>
		private string SaleDate;
		/// <summary>
		///销售起始日
		/// </summary>
		public string saleDate { get{ return this.SaleDate;} set{ this.SaleDate = value;} }
		/// <summary>
		/// Unlike the add request, its note does not mention JSON, but the value is still a raw
		/// string kept exactly as set.
		/// </summary>
		private string SellPoint;
		/// <summary>
		///商品卖点，将显示在商品详细页面的商品标题区
		/// </summary>
		public string sellPoint { get{ return this.SellPoint;} set{ this.SellPoint = value;} }
		/// <summary>
		/// Raw JSON text; the class neither builds nor parses it.
		/// </summary>
		private string SaleSet;
		/// <summary>
		///销售品类（简称C），JSON格式，参见报文示例
		/// </summary>
		public string saleSet { get{ return this.SaleSet;} set{ this.SaleSet = value;} }
		public override string GetAppMethod()
		{
		    return "zalronia.custom.book.itemcontents.modify";
		}
		public override void Validate()
		{
		}

	}
}
