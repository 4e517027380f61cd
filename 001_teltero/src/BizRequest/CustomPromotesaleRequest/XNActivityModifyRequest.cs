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
using System.Collections.Generic;

namespace teltero.BizRequest.CustomPromotesaleRequest
{
	/// <summary>
	/// 新客活动更新
	/// </summary>
	[JsonObject(Title = "modifyXNActivity")]
	public class XNActivityModifyRequest : AZalroniaRequest<XNActivityModifyResponse>
	{

		/// <summary>
		/// 活动code
		/// </summary>
		private string ActivityCode;

		/// <summary>
		/// 活动code
		/// </summary>
		public string activityCode
		{
			get { return ActivityCode; } 
			set { ActivityCode =  value;} 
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
		/// 满足金额
		/// </summary>
		private string BaseAmount;

		/// <summary>
		/// 满足金额
		/// </summary>
		public string baseAmount
		{
			get { return BaseAmount; } 
			set { BaseAmount =  value;} 
		}
		/// <summary>
		/// 优惠金额
		/// </summary>
		private string RewardAmount;

		/// <summary>
		/// 优惠金额
		/// </summary>
		public string rewardAmount
		{
			get { return RewardAmount; } 
			set { RewardAmount =  value;} 
		}
		/// <summary>
		/// 是否限购
		/// </summary>
		private string IsLimit;

		/// <summary>
		/// 是否限购
		/// </summary>
		public string isLimit
		{
			get { return IsLimit; } 
			set { IsLimit =  value;} 
		}
		/// <summary>
		/// 活动限购次数
		/// </summary>
		private string PeopleActivityTimesLimit;

		/// <summary>
		/// 活动限购次数
		/// </summary>
		public string peopleActivityTimesLimit
		{
			get { return PeopleActivityTimesLimit; } 
			set { PeopleActivityTimesLimit =  value;} 
		}
		/// <summary>
		/// 每日限购次数
		/// </summary>
		private string PeopleDayTimesLimit;

		/// <summary>
		/// 每日限购次数
		/// </summary>
		public string peopleDayTimesLimit
		{
			get { return PeopleDayTimesLimit; } 
			set { PeopleDayTimesLimit =  value;} 
		}
		/// <summary>
		/// 促销商品列表
		/// </summary>
		private List<XNActivityModifyProductListReq> ProductList;

		/// <summary>
		/// 促销商品列表
		/// </summary>
		public List<XNActivityModifyProductListReq> productList
		{
			get { return ProductList; } 
			set { ProductList =  value;} 
		}
		/// <summary>
		/// Remote method for updating a new-customer promotion.
		/// </summary>
		public override string GetAppMethod()
		{
			return "zalronia.custom.xnactivity.modify";
		}

		/// <summary>
		/// Only the activity code is required, since it names the activity to update; every other
		/// field may be null.
		/// </summary>
		public override void Validate()
		{
					ApiValidator.checkIsNull("custom.modifyxnactivity", "activityCode", activityCode);
						}
	}
}
