/*
 * Wraps the promotion activity rows from a query and derives from ASelectZalroniaResponse. Its
 * single list property is read through JNListConverter and stays null if absent.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomPromotesaleResponse{
public class PromotionQueryResponse : ASelectZalroniaResponse { 
		private List<teltero.Models.CustomPromotesaleModel.QueryPromotion> QueryPromotion;
		///<summary>
		///查询活动列表对象
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomPromotesaleModel.QueryPromotion> queryPromotion{ 
		   get{
			   return QueryPromotion;
		   }
		   set{
			   QueryPromotion = value; 
		   }
		}
}
}
