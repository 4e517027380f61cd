/*
 * Carries the reply to creating a coupon activity as one activity code string. It is stored and
 * returned unchanged and stays null until set.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomPromotesaleModel;

namespace teltero.BizResponse.CustomPromotesaleResponse
{
    public class DireCouponAddResponse : AZalroniaResponse
    {
        ///	优惠券活动编码
        private string ActivityCode;
        

    	///<summary>
    	/// 优惠券活动编码
    	///</summary>
    	public string activityCode{
    		get{ 
    			return this.ActivityCode;
    		}
    		set{
    			this.ActivityCode = value; 
    		}
    	}
    	
    }
}
