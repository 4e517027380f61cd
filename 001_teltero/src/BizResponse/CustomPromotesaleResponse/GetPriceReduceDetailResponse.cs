/*
 * Holds the result of a price-reduction detail call: a name string plus a list of detail rows.
 * Each lowercase public property only reads or writes its private backing field, and the list is
 * bound through teltero.Parsers.JNListConverter.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomPromotesaleResponse{
public class GetPriceReduceDetailResponse : AZalroniaResponse { 
		private string PriceReduceName;
		private List<teltero.Models.CustomPromotesaleModel.GetPriceReduceDetailPriceReduceDetailRes> PriceReduceDetail;
		///<summary>
		///限时降价活动名称
		///</summary>
		public string priceReduceName{ 
		   get{
			   return PriceReduceName;
		   }
		   set{
			   PriceReduceName = value; 
		   }
		}
		///<summary>
		///降价活动详情
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomPromotesaleModel.GetPriceReduceDetailPriceReduceDetailRes> priceReduceDetail{ 
		   get{
			   return PriceReduceDetail;
		   }
		   set{
			   PriceReduceDetail = value; 
		   }
		}
}
}
