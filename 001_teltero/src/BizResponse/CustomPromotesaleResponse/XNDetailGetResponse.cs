/*
 * Describes one activity's detail: its time window, channel, qualifying and reward amounts, a
 * limit flag and the product list. Json.NET fills the lowercase properties, and each one simply
 * passes the value through to its field. The product list is the only member bound through
 * JNListConverter.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomPromotesaleResponse{
public class XNDetailGetResponse : AZalroniaResponse { 
		private string StartTime;
		/// <summary>
		/// The amounts are strings. For example, a base of "200" and a reward of "30" must both be
		/// parsed before they can be compared or summed.
		/// </summary>
		private string BaseAmount;
		private string ChannelInfo;
		private List<teltero.Models.CustomPromotesaleModel.XNDetailGetProductListRes> ProductList;
		private string RewardAmount;
		/// <summary>
		/// The flag is kept as text, so its accepted values are whatever the service sends. Nothing
		/// here maps it to true or false.
		/// </summary>
		private string IsLimit;
		private string EndTime;
		private string ActivityName;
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
		///达标商品总金额
		///</summary>
		public string baseAmount{ 
		   get{
			   return BaseAmount;
		   }
		   set{
			   BaseAmount = value; 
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
		///活动商品列表
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomPromotesaleModel.XNDetailGetProductListRes> productList{ 
		   get{
			   return ProductList;
		   }
		   set{
			   ProductList = value; 
		   }
		}
		///<summary>
		///赠送商品总金额
		///</summary>
		public string rewardAmount{ 
		   get{
			   return RewardAmount;
		   }
		   set{
			   RewardAmount = value; 
		   }
		}
		///<summary>
		///是否限制
		///</summary>
		public string isLimit{ 
		   get{
			   return IsLimit;
		   }
		   set{
			   IsLimit = value; 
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
}
}
