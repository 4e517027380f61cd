/*
 * Models the full configuration of one order-coupon activity: timing, channel, product scope,
 * rebate settings, claim limits and three nested lists. Json.NET populates it through the
 * lowercase properties, and each one only forwards to its private field. No field is parsed,
 * validated or cross-checked here. Each list is read with JNListConverter and stays null when the
 * response omits it.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomPromotesaleResponse{
public class OrderCouponDetaiGetResponse : AZalroniaResponse { 
		private string ActivityCode;
		private string ActivityName;
		/// <summary>
		/// The start and end times are raw strings. Their order is not checked here, so an end time
		/// earlier than the start passes through unchanged.
		/// </summary>
		private string StartTime;
		private string EndTime;
		private string ChannelInfo;
		private string ActivityProductType;
		private string CouponProductType;
		/// <summary>
		/// Read this together with ReturnCouponValue. The property comments say that value is
		/// either a ratio or a fixed amount, and the class keeps no link between the two fields.
		/// Callers must therefore decide from this type how to interpret that value.
		/// </summary>
		private string ReturnCouponType;
		private string ReturnCouponValue;
		/// <summary>
		/// This flag and the two caps that follow are independent strings. Nothing here stops a cap
		/// from being present while the flag says unlimited, so which one governs is left to the
		/// caller.
		/// </summary>
		private string ActivityLimit;
		private string ActivityTimesLimit;
		private string PeopleActivityTimesLimit;
		/// <summary>
		/// A number of days held as text. For example, "30" must be parsed to an integer before it
		/// is added to a start date.
		/// </summary>
		private string EffectDays;
		private string BaseQuantifierType;
		private string RewardType;
		private string AreaCode;
		/// <summary>
		/// Stored as a string despite the name, so it is not a bool and any truth test must compare
		/// text.
		/// </summary>
		private string BooleanCap;
		/// <summary>
		/// Each of the three lists has its own model type. The property name decides which JSON key
		/// feeds which list.
		/// </summary>
		private List<teltero.Models.CustomPromotesaleModel.OrderCouponDetaiGetRewardListRes> RewardList;
		private List<teltero.Models.CustomPromotesaleModel.OrderCouponDetaiGetCouponProductListRes> CouponProductList;
		private List<teltero.Models.CustomPromotesaleModel.OrderCouponDetaiGetActivityProductListRes> ActivityProductList;
		///<summary>
		///活动code
		///</summary>
		public string activityCode{ 
		   get{
			   return ActivityCode;
		   }
		   set{
			   ActivityCode = value; 
		   }
		}
		///<summary>
		///活动名称
		///</summary>
		public string activityName{ 
		   get{
			   return ActivityName;
		   }
		   set{
			   ActivityName = value; 
		   }
		}
		///<summary>
		///活动开始时间
		///</summary>
		public string startTime{ 
		   get{
			   return StartTime;
		   }
		   set{
			   StartTime = value; 
		   }
		}
		///<summary>
		///活动结束时间
		///</summary>
		public string endTime{ 
		   get{
			   return EndTime;
		   }
		   set{
			   EndTime = value; 
		   }
		}
		///<summary>
		///销售渠道信息
		///</summary>
		public string channelInfo{ 
		   get{
			   return ChannelInfo;
		   }
		   set{
			   ChannelInfo = value; 
		   }
		}
		///<summary>
		///活动商品范围类型
		///</summary>
		public string activityProductType{ 
		   get{
			   return ActivityProductType;
		   }
		   set{
			   ActivityProductType = value; 
		   }
		}
		///<summary>
		///返券商品范围类型
		///</summary>
		public string couponProductType{ 
		   get{
			   return CouponProductType;
		   }
		   set{
			   CouponProductType = value; 
		   }
		}
		///<summary>
		///活动优惠券返利方式
		///</summary>
		public string returnCouponType{ 
		   get{
			   return ReturnCouponType;
		   }
		   set{
			   ReturnCouponType = value; 
		   }
		}
		///<summary>
		///返利比例/返利定额
		///</summary>
		public string returnCouponValue{ 
		   get{
			   return ReturnCouponValue;
		   }
		   set{
			   ReturnCouponValue = value; 
		   }
		}
		///<summary>
		///是否限制活动领券总数量
		///</summary>
		public string activityLimit{ 
		   get{
			   return ActivityLimit;
		   }
		   set{
			   ActivityLimit = value; 
		   }
		}
		///<summary>
		///活动领券个数上限
		///</summary>
		public string activityTimesLimit{ 
		   get{
			   return ActivityTimesLimit;
		   }
		   set{
			   ActivityTimesLimit = value; 
		   }
		}
		///<summary>
		///个人领券总次数上限
		///</summary>
		public string peopleActivityTimesLimit{ 
		   get{
			   return PeopleActivityTimesLimit;
		   }
		   set{
			   PeopleActivityTimesLimit = value; 
		   }
		}
		///<summary>
		///优惠券有效期天数
		///</summary>
		public string effectDays{ 
		   get{
			   return EffectDays;
		   }
		   set{
			   EffectDays = value; 
		   }
		}
		///<summary>
		///达标修饰词配置
		///</summary>
		public string baseQuantifierType{ 
		   get{
			   return BaseQuantifierType;
		   }
		   set{
			   BaseQuantifierType = value; 
		   }
		}
		///<summary>
		///返券种类配置
		///</summary>
		public string rewardType{ 
		   get{
			   return RewardType;
		   }
		   set{
			   RewardType = value; 
		   }
		}
		///<summary>
		///区域配置
		///</summary>
		public string areaCode{ 
		   get{
			   return AreaCode;
		   }
		   set{
			   AreaCode = value; 
		   }
		}
		///<summary>
		///满返券是否限制上限
		///</summary>
		public string booleanCap{ 
		   get{
			   return BooleanCap;
		   }
		   set{
			   BooleanCap = value; 
		   }
		}
		///<summary>
		///返券列表
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomPromotesaleModel.OrderCouponDetaiGetRewardListRes> rewardList{ 
		   get{
			   return RewardList;
		   }
		   set{
			   RewardList = value; 
		   }
		}
		///<summary>
		///返券商品列表
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomPromotesaleModel.OrderCouponDetaiGetCouponProductListRes> couponProductList{ 
		   get{
			   return CouponProductList;
		   }
		   set{
			   CouponProductList = value; 
		   }
		}
		///<summary>
		///达标商品列表
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomPromotesaleModel.OrderCouponDetaiGetActivityProductListRes> activityProductList{ 
		   get{
			   return ActivityProductList;
		   }
		   set{
			   ActivityProductList = value; 
		   }
		}
}
}
