/*
 * Category query request based on ASelectZalroniaRequest and paired with CategoryQueryResponse,
 * carrying one optional categoryName filter and a fixed method name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.BizResponse.CustomItemResponse;
using System.Xml.Serialization;

namespace teltero.BizRequest.CustomItemRequest
{
	/// <summary>
	/// 苏宁商品类目查询接口
	///业务说明：
	///供应商可通过此接口查询苏宁类目编码、类目级别等详细信息
	/// </summary>
    [JsonObject(Title = "category")]
	public class CategoryQueryRequest: ASelectZalroniaRequest<CategoryQueryResponse>
	{
		private string CategoryName;
		public string categoryName { get{ return this.CategoryName;} set{ this.CategoryName = value;} }
		public override string GetAppMethod()
		{
		    return "zalronia.custom.category.query";
		}
		/// <summary>
		/// No checks run, so categoryName may be left null.
		/// </summary>
		public override void Validate()
		{
		}

	}
}
