/*
 * Returns the code assigned to a newly added shop coupon. Json.NET fills it into the single string
 * property from the response body.
 */
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomPromotesaleResponse{
public class ShopCouponAddResponse : AZalroniaResponse { 
		private string ActivityCode;
		///<summary>
		///优惠券CDOE
		///</summary>
		public string activityCode{ 
		   get{
			   return ActivityCode;
		   }
		   set{
			   ActivityCode = value; 
		   }
		}
}
}
