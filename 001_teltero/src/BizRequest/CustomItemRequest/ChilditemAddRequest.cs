using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using teltero.BizResponse.CustomItemResponse;
using System.Xml.Serialization;
using teltero.Models.CustomItemModel;

namespace teltero.BizRequest.CustomItemRequest
{
	/// <summary>
	/// 苏宁拆单商品添加接口
	///业务说明：
	///供应商可通过此接口添加拆单商品
	/// </summary>
    [JsonObject(Title = "childItem")]
	public class ChilditemAddRequest: AZalroniaRequest<ChilditemAddResponse>
	{
		private string SupplierImg1Url;
		/// <summary>
		///供应商商品图片1，JPEG格式，尺寸为 400px * 400px，上传到指定的管理系统服务器，返回图片服务器的访问路径
		/// </summary>
		public string supplierImg1Url { get{ return this.SupplierImg1Url;} set{ this.SupplierImg1Url = value;} }
		private string Img1Url;
		/// <summary>
		///商品图片1，JPEG格式，尺寸为 800px * 800px
		/// </summary>
		public string img1Url { get{ return this.Img1Url;} set{ this.Img1Url = value;} }
		private string ItemCode;
		/// <summary>
		///子商品编码（必须全局唯一）(17位同一供应商下唯一)
		/// </summary>
		public string itemCode { get{ return this.ItemCode;} set{ this.ItemCode = value;} }
		private string ParentProductCode;
		/// <summary>
		///父商品编码(17位同一供应商下唯一)
		/// </summary>
		public string parentProductCode { get{ return this.ParentProductCode;} set{ this.ParentProductCode = value;} }
		private string AlertQty;
		/// <summary>
		///低库存警报数量
		/// </summary>
		public string alertQty { get{ return this.AlertQty;} set{ this.AlertQty = value;} }
		private string Barcode;
		/// <summary>
		///商品的条形码
		/// </summary>
		public string barcode { get{ return this.Barcode;} set{ this.Barcode = value;} }
		private List<Pars> Pars;
		/// <summary>
		///商品属性，JSON格式，参见提交报文字段示例
		/// </summary>
		public List<Pars> pars { get{ return this.Pars;} set{ this.Pars = value;} }
		private string Img4Url;
		/// <summary>
		///商品图片4，JPEG格式，尺寸为 800px * 800px
		/// </summary>
		public string img4Url { get{ return this.Img4Url;} set{ this.Img4Url = value;} }
		private string Img5Url;
		/// <summary>
		///商品图片5，JPEG格式，尺寸为 800px * 800px
		/// </summary>
		public string img5Url { get{ return this.Img5Url;} set{ this.Img5Url = value;} }
		private string InvQty;
		/// <summary>
		///子商品库存数量
		/// </summary>
		public string invQty { get{ return this.InvQty;} set{ this.InvQty = value;} }
		private string SupplierImg5Url;
		/// <summary>
		///供应商商品图片5，JPEG格式，尺寸为 400px * 400px，上传到指定的管理系统服务器，返回图片服务器的访问路径
		/// </summary>
		public string supplierImg5Url { get{ return this.SupplierImg5Url;} set{ this.SupplierImg5Url = value;} }
		private string SupplierImg3Url;
		/// <summary>
		///供应商商品图片3，JPEG格式，尺寸为 400px * 400px，上传到指定的管理系统服务器，返回图片服务器的访问路径
		/// </summary>
		public string supplierImg3Url { get{ return this.SupplierImg3Url;} set{ this.SupplierImg3Url = value;} }
		private string Img2Url;
		/// <summary>
		///商品图片2，JPEG格式，尺寸为 800px * 800px
		/// </summary>
		public string img2Url { get{ return this.Img2Url;} set{ this.Img2Url = value;} }
		private string SupplierImg2Url;
		/// <summary>
		///供应商商品图片2，JPEG格式，尺寸为 400px * 400px，上传到指定的管理系统服务器，返回图片服务器的访问路径
		/// </summary>
		public string supplierImg2Url { get{ return this.SupplierImg2Url;} set{ this.SupplierImg2Url = value;} }
		private string Img3Url;
		/// <summary>
		///商品图片3，JPEG格式，尺寸为 800px * 800px
		/// </summary>
		public string img3Url { get{ return this.Img3Url;} set{ this.Img3Url = value;} }
		private string Price;
		/// <summary>
		///商品价格
		/// </summary>
		public string price { get{ return this.Price;} set{ this.Price = value;} }
		private string SupplierImg4Url;
		/// <summary>
		///供应商商品图片4，JPEG格式，尺寸为 400px * 400px，上传到指定的管理系统服务器，返回图片服务器的访问路径
		/// </summary>
		public string supplierImg4Url { get{ return this.SupplierImg4Url;} set{ this.SupplierImg4Url = value;} }
		public override string GetAppMethod()
		{
		    return "zalronia.custom.childitem.add";
		}
		public override void Validate()
		{
		}

	}
}
