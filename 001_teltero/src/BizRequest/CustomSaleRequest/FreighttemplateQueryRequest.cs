/*
 * Lists freight templates through zalronia.custom.freighttemplate.query. The class declares no
 * properties of its own, so the request carries only what its base supplies.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.BaseResponse;
using teltero.BizResponse.CustomSaleResponse;
using teltero.BizResponse;
using teltero.Models.CustomSaleModel;
using teltero.Models.ShopModel;
using teltero.Models.SuperModel;
using teltero.BizResponse.ShopResponse;
using teltero.BizResponse.SuperResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomSaleRequest
{
	/// <summary>
	/// 查询运费模板列表
	/// </summary>
	[JsonObject(Title = "freightTemplate")]
	public class FreighttemplateQueryRequest : ASelectZalroniaRequest<FreighttemplateQueryResponse>
	{
		/// <summary>
		/// Takes no inputs beyond the paging handled by ASelectZalroniaRequest.
		/// </summary>
		public override string GetAppMethod()
		{
			return "zalronia.custom.freighttemplate.query";
		}

		/// <summary>
		/// With no properties there is nothing to check.
		/// </summary>
		public override void Validate()
		{
					}
	}
}
