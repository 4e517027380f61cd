/*
 * Looks up main products by any of three string filters, isbnCode, productCode and productName, in
 * a request paired with BookProductGetResponse.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.BizResponse.CustomItemResponse;
using System.Xml.Serialization;

namespace teltero.BizRequest.CustomItemRequest
{
	/// <summary>
	/// 苏宁图书生效主商品查询接
	///业务说明：
	///供应商可通过此接口查询生效的主商品url，至少传入一个查询条件。该接口支持根据主商品编码查询、根据ISBN查询和根据主商品名称查询三种模式。
	/// </summary>
    [JsonObject(Title = "product")]
	public class BookProductGetRequest: AZalroniaRequest<BookProductGetResponse>
	{
		private string IsbnCode;
		public string isbnCode { get{ return this.IsbnCode;} set{ this.IsbnCode = value;} }
		private string ProductCode;
		public string productCode { get{ return this.ProductCode;} set{ this.ProductCode = value;} }
		private string ProductName;
		public string productName { get{ return this.ProductName;} set{ this.ProductName = value;} }
		public override string GetAppMethod()
		{
		    return "zalronia.custom.book.product.get";
		}
		/// <summary>
		/// The note's at-least-one-filter rule is left to the caller: Validate reads no field, so
		/// all three may be null.
		/// </summary>
		public override void Validate()
		{
		}

	}
}
