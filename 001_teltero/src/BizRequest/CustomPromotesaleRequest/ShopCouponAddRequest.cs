/*
 * Carries the inputs for creating a product coupon through zalronia.custom.shopcoupon.add and
 * checks them before the request goes out. Each public lowercase property reads and writes a
 * capitalized private field with no conversion, so times, amounts and limits stay plain strings
 * exactly as the caller set them. GetAppMethod names the remote method for the AZalroniaRequest
 * base, which is typed with ShopCouponAddResponse. Validate hands all sixteen properties to
 * ApiValidator.checkIsNull in declaration order. Nothing here parses a number or date, or compares
 * one time with another.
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
	/// 商品券创建
	/// </summary>
	[JsonObject(Title = "addShopCoupon")]
	public class ShopCouponAddRequest : AZalroniaRequest<ShopCouponAddResponse>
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
			// startTime and endTime are kept apart from effectStartTime and effectEndTime further
			// down, and the class never relates the two pairs, so no ordering between them is
			// enforced here.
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
		/// 活动模式
		/// </summary>
		private string ActivityPattern;

		/// <summary>
		/// 活动模式
		/// </summary>
		public string activityPattern
		{
			get { return ActivityPattern; } 
			set { ActivityPattern =  value;} 
		}
		/// <summary>
		/// 显示区域
		/// </summary>
		private string ShowRegion;

		/// <summary>
		/// 显示区域
		/// </summary>
		public string showRegion
		{
			get { return ShowRegion; } 
			set { ShowRegion =  value;} 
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
		/// 分配角色
		/// </summary>
		private string AssignedRole;

		/// <summary>
		/// 分配角色
		/// </summary>
		public string assignedRole
		{
			get { return AssignedRole; } 
			set { AssignedRole =  value;} 
		}
		/// <summary>
		/// 获取金额 
		/// </summary>
		private string RewardAmount;

		/// <summary>
		/// 获取金额 
		/// </summary>
		public string rewardAmount
		{
			// Amounts and limit counts are held as text: a value like "10.5" is stored and
			// returned unchanged, with no rounding or range check in this class.
			get { return RewardAmount; } 
			set { RewardAmount =  value;} 
		}
		/// <summary>
		/// 商品券类型
		/// </summary>
		private string CouponType;

		/// <summary>
		/// 商品券类型
		/// </summary>
		public string couponType
		{
			get { return CouponType; } 
			set { CouponType =  value;} 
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
		/// 整体活动次数限制
		/// </summary>
		private string PeopleActivityTimesLimit;

		/// <summary>
		/// 整体活动次数限制
		/// </summary>
		public string peopleActivityTimesLimit
		{
			get { return PeopleActivityTimesLimit; } 
			set { PeopleActivityTimesLimit =  value;} 
		}
		/// <summary>
		/// 领取开始时间 
		/// </summary>
		private string EffectStartTime;

		/// <summary>
		/// 领取开始时间 
		/// </summary>
		public string effectStartTime
		{
			get { return EffectStartTime; } 
			set { EffectStartTime =  value;} 
		}
		/// <summary>
		/// 领取结束时间
		/// </summary>
		private string EffectEndTime;

		/// <summary>
		/// 领取结束时间
		/// </summary>
		public string effectEndTime
		{
			get { return EffectEndTime; } 
			set { EffectEndTime =  value;} 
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
		/// 商品范围 
		/// </summary>
		private string ProductRange;

		/// <summary>
		/// 商品范围 
		/// </summary>
		public string productRange
		{
			get { return ProductRange; } 
			set { ProductRange =  value;} 
		}
		/// <summary>
		/// 促销商品 
		/// </summary>
		private List<ShopCouponAddProductListReq> ProductList;

		/// <summary>
		/// 促销商品 
		/// </summary>
		public List<ShopCouponAddProductListReq> productList
		{
			// The setter keeps the caller's list reference instead of a copy, so items added to
			// that list after assignment are part of this request.
			get { return ProductList; } 
			set { ProductList =  value;} 
		}
		/// <summary>
		/// Returns the fixed method name used to address the remote call. It is a separate literal
		/// from the "custom.addshopcoupon" tag that Validate passes to the validator, so changing
		/// one does not change the other.
		/// </summary>
		public override string GetAppMethod()
		{
			return "zalronia.custom.shopcoupon.add";
		}

		/// <summary>
		/// Passes each property, labelled with its lowercase name, to ApiValidator.checkIsNull
		/// under one tag. The calls cover every property the class declares, so a new property is
		/// only checked if a matching call is added here.
		/// </summary>
		public override void Validate()
		{
					ApiValidator.checkIsNull("custom.addshopcoupon", "activityName", activityName);
			
		        ApiValidator.checkIsNull("custom.addshopcoupon", "startTime", startTime);
			
		        ApiValidator.checkIsNull("custom.addshopcoupon", "endTime", endTime);
			
		        ApiValidator.checkIsNull("custom.addshopcoupon", "activityPattern", activityPattern);
			
		        ApiValidator.checkIsNull("custom.addshopcoupon", "showRegion", showRegion);
			
		        ApiValidator.checkIsNull("custom.addshopcoupon", "activityTimesLimit", activityTimesLimit);
			
		        ApiValidator.checkIsNull("custom.addshopcoupon", "assignedRole", assignedRole);
			
		        ApiValidator.checkIsNull("custom.addshopcoupon", "rewardAmount", rewardAmount);
			
		        ApiValidator.checkIsNull("custom.addshopcoupon", "couponType", couponType);
			
		        ApiValidator.checkIsNull("custom.addshopcoupon", "baseAmount", baseAmount);
			
		        ApiValidator.checkIsNull("custom.addshopcoupon", "peopleActivityTimesLimit", peopleActivityTimesLimit);
			
		        ApiValidator.checkIsNull("custom.addshopcoupon", "effectStartTime", effectStartTime);
			
		        ApiValidator.checkIsNull("custom.addshopcoupon", "effectEndTime", effectEndTime);
			
		        ApiValidator.checkIsNull("custom.addshopcoupon", "channelInfo", channelInfo);
			
		        ApiValidator.checkIsNull("custom.addshopcoupon", "productRange", productRange);
			
					// productList goes through the same reference check as the strings; its
					// ShopCouponAddProductListReq items are not examined here.
					ApiValidator.checkIsNull("custom.addshopcoupon", "productList", productList);
									}
	}
}
