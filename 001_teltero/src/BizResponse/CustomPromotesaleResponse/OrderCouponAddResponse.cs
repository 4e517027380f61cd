/*
 * Returns the activity code produced when an order coupon is added. The code sits in one string
 * property that Json.NET fills from the response.
 */
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomPromotesaleResponse{
public class OrderCouponAddResponse : AZalroniaResponse { 
		private string ActivityCode;
		///<summary>
		///活动CODE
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
