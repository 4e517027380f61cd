/*
 * Wraps a single applyCode string in a request paired with BookMainproductGetResponse, reporting a
 * fixed method name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.BizResponse.CustomItemResponse;
using System.Xml.Serialization;

namespace teltero.BizRequest.CustomItemRequest
{
	/// <summary>
	/// 苏宁图书主商品查询接口
	///业务说明：
	///供应商可通过此接口申请的商品编码
	/// </summary>
    [JsonObject(Title = "mainProduct")]
	public class BookMainproductGetRequest: AZalroniaRequest<BookMainproductGetResponse>
	{
		/// <summary>
		/// Sole input; it starts null and is stored exactly as assigned.
		/// </summary>
		private string ApplyCode;
		public string applyCode { get{ return this.ApplyCode;} set{ this.ApplyCode = value;} }
		public override string GetAppMethod()
		{
		    return "zalronia.custom.book.mainproduct.get";
		}
		public override void Validate()
		{
		}

	}
}
