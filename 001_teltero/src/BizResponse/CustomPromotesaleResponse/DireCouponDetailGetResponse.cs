/*
 * Carries the details of one coupon activity: code, name, amount and threshold, channel, counts,
 * the single-item flag and a list of product entries. Each property only reads or writes its
 * private field, and every scalar is a string.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomPromotesaleModel;

namespace teltero.BizResponse.CustomPromotesaleResponse
{
    public class DireCouponDetailGetResponse : AZalroniaResponse
    {
        ///	优惠券详情
        private string ActivityCode;
        ///	优惠券名称
        private string ActivityName;
        ///	面额
        private string RewardAmount;
        ///	满额起
        private string BaseAmount;
        ///	渠道付款
        private string ChannelInfo;
        ///	优惠券总数量
        private string CouponsCount;
        ///	使用数量
        private string UseCount;
        ///	可使用的商品数量
        private string UseQuantity;
        ///	指定单品（01指定，02不限）
        private string IsAssign;
        ///	商品清单
        private List<DireCouponDetailGetProductCodeListRes> ProductCodeList;
        

    	///<summary>
    	/// 优惠券详情
    	///</summary>
    	public string activityCode{
    		get{ 
    			return this.ActivityCode;
    		}
    		set{
    			this.ActivityCode = value; 
    		}
    	}
    	///<summary>
    	/// 优惠券名称
    	///</summary>
    	public string activityName{
    		get{ 
    			return this.ActivityName;
    		}
    		set{
    			this.ActivityName = value; 
    		}
    	}
    	///<summary>
    	/// 面额
    	///</summary>
    	public string rewardAmount{
    		// rewardAmount and baseAmount are text and must be parsed before any comparison. The
    		// class never checks that the face value is below the threshold.
    		get{ 
    			return this.RewardAmount;
    		}
    		set{
    			this.RewardAmount = value; 
    		}
    	}
    	///<summary>
    	/// 满额起
    	///</summary>
    	public string baseAmount{
    		get{ 
    			return this.BaseAmount;
    		}
    		set{
    			this.BaseAmount = value; 
    		}
    	}
    	///<summary>
    	/// 渠道付款
    	///</summary>
    	public string channelInfo{
    		get{ 
    			return this.ChannelInfo;
    		}
    		set{
    			this.ChannelInfo = value; 
    		}
    	}
    	///<summary>
    	/// 优惠券总数量
    	///</summary>
    	public string couponsCount{
    		// couponsCount, useCount and useQuantity are separate strings, and no remaining count
    		// is derived. For example, a caller must parse 100 and 30 and subtract them to get 70
    		// left.
    		get{ 
    			return this.CouponsCount;
    		}
    		set{
    			this.CouponsCount = value; 
    		}
    	}
    	///<summary>
    	/// 使用数量
    	///</summary>
    	public string useCount{
    		get{ 
    			return this.UseCount;
    		}
    		set{
    			this.UseCount = value; 
    		}
    	}
    	///<summary>
    	/// 可使用的商品数量
    	///</summary>
    	public string useQuantity{
    		get{ 
    			return this.UseQuantity;
    		}
    		set{
    			this.UseQuantity = value; 
    		}
    	}
    	///<summary>
    	/// 指定单品（01指定，02不限）
    	///</summary>
    	public string isAssign{
    		// isAssign is text, so "01" keeps its leading zero. The class does not link its value
    		// to whether productCodeList is filled.
    		get{ 
    			return this.IsAssign;
    		}
    		set{
    			this.IsAssign = value; 
    		}
    	}
    	///<summary>
    	/// 商品清单
    	///</summary>
    	 [JsonConverter(typeof(JNListConverter))]
    	public List<DireCouponDetailGetProductCodeListRes> productCodeList{
    		// The product list is read through JNListConverter and stays null when the key is
    		// absent.
    		get{ 
    			return this.ProductCodeList;
    		}
    		set{
    			this.ProductCodeList = value; 
    		}
    	}
    	
    }
}
