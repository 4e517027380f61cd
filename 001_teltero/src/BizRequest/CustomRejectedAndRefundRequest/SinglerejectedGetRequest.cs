/*
 * Fetches the return record for one order code through zalronia.custom.singlerejected.get.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.BaseResponse;
using teltero.BizResponse.CustomRejectedAndRefundResponse;
using teltero.BizResponse;
using teltero.Models.CustomRejectedAndRefundModel;
using teltero.Models.ShopModel;
using teltero.Models.SuperModel;
using teltero.BizResponse.ShopResponse;
using teltero.BizResponse.SuperResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomRejectedAndRefundRequest
{
	/// <summary>
	/// 退货
	/// </summary>
	[JsonObject(Title = "singleGetRejected")]
	public class SinglerejectedGetRequest : AZalroniaRequest<SinglerejectedGetResponse>
	{

		/// <summary>
		/// 子订单
		/// </summary>
		private string OrderCOde;

		/// <summary>
		/// 子订单
		/// </summary>
		public string orderCode
		{
			// The orderCode property is backed by the field OrderCOde.
			get { return OrderCOde; } 
			set { OrderCOde =  value;} 
		}
		public override string GetAppMethod()
		{
			return "zalronia.custom.singlerejected.get";
		}

		/// <summary>
		/// No check is made, so a null orderCode is passed on as is.
		/// </summary>
		public override void Validate()
		{
					}
	}
}
