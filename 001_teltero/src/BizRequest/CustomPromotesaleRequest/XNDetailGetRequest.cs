/*
 * Requests the detail of one new-customer promotion from zalronia.custom.xndetail.get, keyed by
 * activityCode. Validate passes that code to ApiValidator.checkIsNull as its only check.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.BaseResponse;
using teltero.BizResponse.CustomPromotesaleResponse;
using teltero.BizResponse;
using teltero.Models.CustomPromotesaleModel;
using teltero.Models.ShopModel;
using teltero.Models.SuperModel;
using teltero.BizResponse.ShopResponse;
using teltero.BizResponse.SuperResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomPromotesaleRequest
{
	/// <summary>
	/// 新客促销活动查询
	/// </summary>
	[JsonObject(Title = "getXNDetail")]
	public class XNDetailGetRequest : AZalroniaRequest<XNDetailGetResponse>
	{

		/// <summary>
		/// 活动数据
		/// </summary>
		private string ActivityCode;

		/// <summary>
		/// 活动数据
		/// </summary>
		public string activityCode
		{
			get { return ActivityCode; } 
			set { ActivityCode =  value;} 
		}
		public override string GetAppMethod()
		{
			return "zalronia.custom.xndetail.get";
		}

		/// <summary>
		/// The "custom.getxndetail" tag differs from the method name; both are fixed literals and
		/// change separately.
		/// </summary>
		public override void Validate()
		{
					ApiValidator.checkIsNull("custom.getxndetail", "activityCode", activityCode);
						}
	}
}
