/*
 * Carries the shop coupons found by a query, on the ASelectZalroniaResponse base. Its one list
 * property is read through JNListConverter and stays null when the response has no such key.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomPromotesaleResponse{
public class QueryShopCouponResponse : ASelectZalroniaResponse { 
		private List<teltero.Models.CustomPromotesaleModel.QueryShopCoupon> QueryShopCoupon;
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomPromotesaleModel.QueryShopCoupon> queryShopCoupon{ 
		   get{
			   return QueryShopCoupon;
		   }
		   set{
			   QueryShopCoupon = value; 
		   }
		}
}
}
