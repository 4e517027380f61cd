/*
 * Queries cities through zalronia.custom.city.query for a nationCode, which is stored in the field
 * NatioNCode.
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
	/// 商家查询行政区域城市
	/// </summary>
	[JsonObject(Title = "city")]
	public class CityQueryRequest : AZalroniaRequest<CityQueryResponse>
	{

		/// <summary>
		/// 国家代码
		/// </summary>
		private string NatioNCode;

		/// <summary>
		/// 国家代码
		/// </summary>
		public string nationCode
		{
			get { return NatioNCode; } 
			set { NatioNCode =  value;} 
		}
		public override string GetAppMethod()
		{
			return "zalronia.custom.city.query";
		}

		/// <summary>
		/// No checks are made: a null nationCode is sent unchanged.
		/// </summary>
		public override void Validate()
		{
					}
	}
}
