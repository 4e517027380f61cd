using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomPromotesaleResponse{
/// <summary>
/// Paged query result. It derives from ASelectZalroniaResponse rather than AZalroniaResponse.
/// </summary>
public class OrderCouponQueryResponse : ASelectZalroniaResponse { 
		private List<teltero.Models.CustomPromotesaleModel.QueryOrderCoupon> QueryOrderCoupon;
		///<summary>
		///查询订单优惠券
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomPromotesaleModel.QueryOrderCoupon> queryOrderCoupon{ 
		   get{
			   return QueryOrderCoupon;
		   }
		   set{
			   QueryOrderCoupon = value; 
		   }
		}
}
}
