/*
 * Carries the fields for changing an existing product coupon through
 * zalronia.custom.shopcoupon.modify. Each lowercase property reads and writes a capitalized
 * private field. Only activityCode passes through Validate, so the other four properties may be
 * left unset without this class objecting.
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
	/// 商品券信息变更
	/// </summary>
	[JsonObject(Title = "modifyShopCoupon")]
	public class ShopCouponModifyRequest : AZalroniaRequest<ShopCouponModifyResponse>
	{

		/// <summary>
		/// 活动名称
		/// </summary>
		private string ActivityName;

		/// <summary>
		/// 活动名称
		/// </summary>
		public string activityName
		{
			get { return ActivityName; } 
			set { ActivityName =  value;} 
		}
		/// <summary>
		/// 生效开始时间
		/// </summary>
		private string StartTime;

		/// <summary>
		/// 生效开始时间
		/// </summary>
		public string startTime
		{
			get { return StartTime; } 
			set { StartTime =  value;} 
		}
		/// <summary>
		/// 生效结束时间
		/// </summary>
		private string EndTime;

		/// <summary>
		/// 生效结束时间
		/// </summary>
		public string endTime
		{
			get { return EndTime; } 
			set { EndTime =  value;} 
		}
		/// <summary>
		/// 活动ID
		/// </summary>
		private string ActivityCode;

		/// <summary>
		/// 活动ID
		/// </summary>
		public string activityCode
		{
			get { return ActivityCode; } 
			set { ActivityCode =  value;} 
		}
		/// <summary>
		/// 活动次数限制
		/// </summary>
		private string ActivityTimesLimit;

		/// <summary>
		/// 活动次数限制
		/// </summary>
		public string activityTimesLimit
		{
			get { return ActivityTimesLimit; } 
			set { ActivityTimesLimit =  value;} 
		}
		/// <summary>
		/// The method name here and the "custom.modifyshopcoupon" tag used in Validate are
		/// independent literals.
		/// </summary>
		public override string GetAppMethod()
		{
			return "zalronia.custom.shopcoupon.modify";
		}

		/// <summary>
		/// Only activityCode is handed to ApiValidator.checkIsNull. activityName, startTime,
		/// endTime and activityTimesLimit reach the request unchecked, so a null in any of them is
		/// not caught here.
		/// </summary>
		public override void Validate()
		{
					ApiValidator.checkIsNull("custom.modifyshopcoupon", "activityCode", activityCode);
									}
	}
}
