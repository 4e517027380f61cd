/*
 * Requests main product details for one productCode, paired with BookProductdetailQueryResponse,
 * and reports a constant method name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.BizResponse.CustomItemResponse;
using System.Xml.Serialization;

namespace teltero.BizRequest.CustomItemRequest
{
	/// <summary>
	/// 苏宁图书主商品详细信息查询接口
	///业务说明：
	///供应商通过此接口查询主商品的详细信息
	/// </summary>
    [JsonObject(Title = "productDetail")]
	public class BookProductdetailQueryRequest: AZalroniaRequest<BookProductdetailQueryResponse>
	{
		/// <summary>
		/// The only input; it is null by default and not checked by Validate.
		/// </summary>
		private string ProductCode;
		public string productCode { get{ return this.ProductCode;} set{ this.ProductCode = value;} }
		public override string GetAppMethod()
		{
		    return "zalronia.custom.book.productdetail.query";
		}
		public override void Validate()
		{
		}

	}
}
