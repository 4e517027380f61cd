/*
 * Reads one freight template's detail from zalronia.custom.freighttemplate.get by
 * freightTemplateId. It shares its JSON title and its single property with
 * FreighttemplateDeleteRequest; only the method name and response type tell them apart.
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
	/// 查询运商品运费模板详情
	/// </summary>
	[JsonObject(Title = "freightTemplate")]
	public class FreighttemplateGetRequest : AZalroniaRequest<FreighttemplateGetResponse>
	{

		/// <summary>
		/// 计费模板ID
		/// </summary>
		private string FreightTemplateId;

		/// <summary>
		/// 计费模板ID
		/// </summary>
		public string freightTemplateId
		{
			get { return FreightTemplateId; } 
			set { FreightTemplateId =  value;} 
		}
		public override string GetAppMethod()
		{
			return "zalronia.custom.freighttemplate.get";
		}

		/// <summary>
		/// No check is made on freightTemplateId.
		/// </summary>
		public override void Validate()
		{
					}
	}
}
