/*
 * Builds a book item get request with four string filters, itemCode, productName, productCode and
 * cmTitle, paired with BookItemGetResponse.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.BizResponse.CustomItemResponse;
using System.Xml.Serialization;

namespace teltero.BizRequest.CustomItemRequest
{
	/// <summary>
	/// 苏宁图书所有状态子商品查询接口
	///业务说明：
	///供应商可通过此接口查询状态为销售和冻结的子商品URL，至少传入一个查询条件
	/// </summary>
    [JsonObject(Title = "item")]
	public class BookItemGetRequest: AZalroniaRequest<BookItemGetResponse>
	{
		/// <summary>
		/// Each backing field starts null and changes only through its property.
		/// </summary>
		private string ItemCode;
		public string itemCode { get{ return this.ItemCode;} set{ this.ItemCode = value;} }
		private string ProductName;
		public string productName { get{ return this.ProductName;} set{ this.ProductName = value;} }
		private string ProductCode;
		public string productCode { get{ return this.ProductCode;} set{ this.ProductCode = value;} }
		private string CmTitle;
		public string cmTitle { get{ return this.CmTitle;} set{ this.CmTitle = value;} }
		public override string GetAppMethod()
		{
		    return "zalronia.custom.book.item.get";
		}
		/// <summary>
		/// Validate returns without reading any field, so the rule that at least one filter be
		/// given rests on the caller.
		/// </summary>
		public override void Validate()
		{
		}

	}
}
