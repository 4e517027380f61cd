/*
 * Carries a main product modify request, paired with BookMainproductModifyResponse, holding a
 * product code, an item code and a list of CorrectParams from the model namespace.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using teltero.BizResponse.CustomItemResponse;
using System.Xml.Serialization;
using teltero.Models.CustomItemModel;

namespace teltero.BizRequest.CustomItemRequest
{
	/// <summary>
	/// 苏宁图书主商品修改接口
	///业务说明：
	///供应商可通过此接口修改苏宁图书主商品
	/// </summary>
    [JsonObject(Title = "mainProduct")]
	public class BookMainproductModifyRequest: AZalroniaRequest<BookMainproductModifyResponse>
	{
		private string ProductCode;
		/// <summary>
		///商品编码
		/// </summary>
		public string productCode { get{ return this.ProductCode;} set{ this.ProductCode = value;} }
		/// <summary>
		/// The setter stores the list reference as given, not a copy, so later changes to the
		/// caller's list show through; the field starts null, not empty.
		/// </summary>
		private List<CorrectParams> CorreCtParams;
		/// <summary>
		///图书属性，详见报文示例
		/// </summary>
		public List<CorrectParams> correctParams { get{ return this.CorreCtParams;} set{ this.CorreCtParams = value;} }
		private string ItemCode;
		/// <summary>
		///子商品编号
		/// </summary>
		public string itemCode { get{ return this.ItemCode;} set{ this.ItemCode = value;} }
		public override string GetAppMethod()
		{
		    return "zalronia.custom.book.mainproduct.modify";
		}
		public override void Validate()
		{
		}

	}
}
