/*
 * Brand lookup request that derives from ASelectZalroniaRequest rather than AZalroniaRequest,
 * pairing it with BookBrandQueryResponse, and carries an optional brand code and brand name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.BizResponse.CustomItemResponse;
using System.Xml.Serialization;
using teltero.Models.CustomItemModel;

namespace teltero.BizRequest.CustomItemRequest
{
	/// <summary>
	/// 苏宁图书品牌查询接口
	///业务说明：
	///供应商可通过此接口查询苏宁品牌名称、品牌编码等详细信息
	/// </summary>
    [JsonObject(Title = "brand")]
	public class BookBrandQueryRequest: ASelectZalroniaRequest<BookBrandQueryResponse>
	{
		private string BrandCode;
		public string brandCode { get{ return this.BrandCode;} set{ this.BrandCode = value;} }
		private string BrandName;
		public string brandName { get{ return this.BrandName;} set{ this.BrandName = value;} }
		/// <summary>
		/// Constant method name, independent of which filter fields are set.
		/// </summary>
		public override string GetAppMethod()
		{
		    return "zalronia.custom.book.brand.query";
		}
		public override void Validate()
		{
		}

	}
}
