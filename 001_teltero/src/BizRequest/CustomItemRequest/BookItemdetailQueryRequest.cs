/*
 * Requests the details of one book item by productCode and itemCode, paired with
 * BookItemdetailQueryResponse, and reports a constant method name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.BizResponse.CustomItemResponse;
using System.Xml.Serialization;

namespace teltero.BizRequest.CustomItemRequest
{
	/// <summary>
	/// 苏宁图书子商品详细信息查询接口
	///业务说明：
	///供应商通过此接口查询子商品的详细信息
	/// </summary>
    [JsonObject(Title = "itemDetail")]
	public class BookItemdetailQueryRequest: AZalroniaRequest<BookItemdetailQueryResponse>
	{
		private string ProductCode;
		public string productCode { get{ return this.ProductCode;} set{ this.ProductCode = value;} }
		private string ItemCode;
		public string itemCode { get{ return this.ItemCode;} set{ this.ItemCode = value;} }
		public override string GetAppMethod()
		{
		    return "zalronia.custom.book.itemdetail.query";
		}
		/// <summary>
		/// No checks run, so either code, or both, may be null when the request is built.
		/// </summary>
		public override void Validate()
		{
		}

	}
}
