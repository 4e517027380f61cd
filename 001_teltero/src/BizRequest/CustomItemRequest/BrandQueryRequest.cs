/*
 * Brand query request based on ASelectZalroniaRequest and paired with BrandQueryResponse,
 * filtering by brand code, category code and brand name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.BizResponse.CustomItemResponse;
using System.Xml.Serialization;
using teltero.Models.CustomItemModel;

namespace teltero.BizRequest.CustomItemRequest
{
	/// <summary>
	/// 苏宁品牌查询接口
	///业务说明：
	///供应商可通过此接口查询苏宁品牌名称、品牌编码等详细信息
	/// </summary>
    [JsonObject(Title = "brand")]
	public class BrandQueryRequest: ASelectZalroniaRequest<BrandQueryResponse>
	{
		/// <summary>
		/// Has the same brand code and name fields as the book brand query, plus categoryCode; all
		/// three are optional strings that start null.
		/// </summary>
		private string BrandCode;
		public string brandCode { get{ return this.BrandCode;} set{ this.BrandCode = value;} }
		private string CategoryCode;
		/// <summary>
		///商品类目编码，通过商品类目查询接口查询
		/// </summary>
		public string categoryCode { get{ return this.CategoryCode;} set{ this.CategoryCode = value;} }
		private string BrandName;
		/// <summary>
		///品牌名称
		/// </summary>
		public string brandName { get{ return this.BrandName;} set{ this.BrandName = value;} }
		public override string GetAppMethod()
		{
		    // Differs from the book brand query's method name only by the book segment.
		    return "zalronia.custom.brand.query";
		}
		public override void Validate()
		{
		}

	}
}
