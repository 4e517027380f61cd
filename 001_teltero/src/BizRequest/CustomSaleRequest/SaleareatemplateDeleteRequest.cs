/*
 * Deletes a sale-area template by templateId through zalronia.custom.saleareatemplate.delete. The
 * id is stored in the field TemplaTeId.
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
	/// 删除销售区域模板
	/// </summary>
	[JsonObject(Title = "saleAreaTemplate")]
	public class SaleareatemplateDeleteRequest : AZalroniaRequest<SaleareatemplateDeleteResponse>
	{

		/// <summary>
		/// 销售区域模板ID
		/// </summary>
		private string TemplaTeId;

		/// <summary>
		/// 销售区域模板ID
		/// </summary>
		public string templateId
		{
			get { return TemplaTeId; } 
			set { TemplaTeId =  value;} 
		}
		public override string GetAppMethod()
		{
			return "zalronia.custom.saleareatemplate.delete";
		}

		/// <summary>
		/// Validate does nothing, so a null templateId is not caught here.
		/// </summary>
		public override void Validate()
		{
					}
	}
}
