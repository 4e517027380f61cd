/*
 * Looks up countries through zalronia.custom.nation.query by nationName, which is stored in the
 * field NatioNName and is not required by Validate.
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
	/// 商家查询国家基础数据
	/// </summary>
	[JsonObject(Title = "nation")]
	public class NationQueryRequest : AZalroniaRequest<NationQueryResponse>
	{

		/// <summary>
		/// 国家名称
		/// </summary>
		private string NatioNName;

		/// <summary>
		/// 国家名称
		/// </summary>
		public string nationName
		{
			get { return NatioNName; } 
			set { NatioNName =  value;} 
		}
		public override string GetAppMethod()
		{
			return "zalronia.custom.nation.query";
		}

		/// <summary>
		/// No checks are made; a null nationName is passed on as is.
		/// </summary>
		public override void Validate()
		{
					}
	}
}
