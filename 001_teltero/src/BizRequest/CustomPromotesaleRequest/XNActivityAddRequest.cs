/*
 * Builds the request that creates a new-customer promotion through zalronia.custom.xnactivity.add.
 * Values sit in private capitalized fields behind lowercase properties and stay strings, apart
 * from productList, which holds XNActivityAddProductListReq items. Validate checks eight of the
 * ten properties with ApiValidator.checkIsNull and leaves the two per-person limits unchecked at
 * this layer.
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
using System.Collections.Generic;

namespace teltero.BizRequest.CustomPromotesaleRequest
{
	/// <summary>
	/// 新客促销活动创建
	/// </summary>
	[JsonObject(Title = "addXNActivity")]
	public class XNActivityAddRequest : AZalroniaRequest<XNActivityAddResponse>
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
		/// 有效频道
		/// </summary>
		private string ChannelInfo;

		/// <summary>
		/// 有效频道
		/// </summary>
		public string channelInfo
		{
			get { return ChannelInfo; } 
			set { ChannelInfo =  value;} 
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
			// isLimit is a string, not a bool. The class neither interprets it nor ties it to the
			// two limit fields below.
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
			// peopleActivityTimesLimit and peopleDayTimesLimit are absent from Validate, so they
			// may stay null even when isLimit is set.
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
		private List<XNActivityAddProductListReq> ProductList;

		/// <summary>
		/// 促销商品列表
		/// </summary>
		public List<XNActivityAddProductListReq> productList
		{
			// The list reference is stored as given, not copied, so later changes to the caller's
			// list show up in this request.
			get { return ProductList; } 
			set { ProductList =  value;} 
		}
		/// <summary>
		/// Fixed method name. It is unrelated to the "custom.addxnactivity" tag that Validate
		/// passes to the validator.
		/// </summary>
		public override string GetAppMethod()
		{
			return "zalronia.custom.xnactivity.add";
		}

		/// <summary>
		/// Checks run in field order and skip the two limit counts. Adding a property needs a
		/// matching call here for it to be checked.
		/// </summary>
		public override void Validate()
		{
					ApiValidator.checkIsNull("custom.addxnactivity", "activityName", activityName);
			
		        ApiValidator.checkIsNull("custom.addxnactivity", "startTime", startTime);
			
		        ApiValidator.checkIsNull("custom.addxnactivity", "endTime", endTime);
			
		        ApiValidator.checkIsNull("custom.addxnactivity", "channelInfo", channelInfo);
			
		        ApiValidator.checkIsNull("custom.addxnactivity", "baseAmount", baseAmount);
			
		        ApiValidator.checkIsNull("custom.addxnactivity", "rewardAmount", rewardAmount);
			
		        ApiValidator.checkIsNull("custom.addxnactivity", "isLimit", isLimit);
			
					// Only the list reference is checked; the XNActivityAddProductListReq items
					// inside it are not examined.
					ApiValidator.checkIsNull("custom.addxnactivity", "productList", productList);
									}
	}
}
