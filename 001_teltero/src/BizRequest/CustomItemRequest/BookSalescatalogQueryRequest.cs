/*
 * A request with no fields of its own, based on ASelectZalroniaRequest and paired with
 * BookSalescatalogQueryResponse; besides its response type, only the fixed method name sets it
 * apart.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.BizResponse.CustomItemResponse;
using System.Xml.Serialization;

namespace teltero.BizRequest.CustomItemRequest
{
	/// <summary>
	/// 苏宁销售目录查询接口
	///业务说明：
	///供应商可通过此接口查询销售目录编码
	/// </summary>
    [JsonObject(Title = "salesCatalog")]
	public class BookSalescatalogQueryRequest: ASelectZalroniaRequest<BookSalescatalogQueryResponse>
	{
		public override string GetAppMethod()
		{
		    return "zalronia.custom.book.salescatalog.query";
		}
		public override void Validate()
		{
		}

	}
}
