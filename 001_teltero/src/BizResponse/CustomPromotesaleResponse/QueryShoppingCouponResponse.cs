/*
 * Carries the vendor shopping coupons found by a query, on the ASelectZalroniaResponse base. The
 * list is read through JNListConverter and stays null when the response omits it.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomPromotesaleResponse{
public class QueryShoppingCouponResponse : ASelectZalroniaResponse { 
		private List<teltero.Models.CustomPromotesaleModel.QueryShoppingCoupon> QueryShoppingCoupon;
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomPromotesaleModel.QueryShoppingCoupon> queryShoppingCoupon{ 
		   get{
			   return QueryShoppingCoupon;
		   }
		   set{
			   QueryShoppingCoupon = value; 
		   }
		}
}
}
