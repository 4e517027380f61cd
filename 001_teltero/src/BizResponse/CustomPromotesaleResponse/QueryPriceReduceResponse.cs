/*
 * Holds the special-price activities found by a query, on the ASelectZalroniaResponse base. Its
 * one list property is read through JNListConverter and stays null when the key is missing.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomPromotesaleResponse{
public class QueryPriceReduceResponse : ASelectZalroniaResponse { 
		private List<teltero.Models.CustomPromotesaleModel.QueryPriceReduce> QueryPriceReduce;
		///<summary>
		///查询特价活动对象
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomPromotesaleModel.QueryPriceReduce> queryPriceReduce{ 
		   get{
			   return QueryPriceReduce;
		   }
		   set{
			   QueryPriceReduce = value; 
		   }
		}
}
}
