/*
 * Holds the spend-and-reduce activities returned by a query, on the ASelectZalroniaResponse base.
 * Its one list property goes through JNListConverter and stays null if the response omits it.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomPromotesaleResponse{
public class QueryFullReductionResponse : ASelectZalroniaResponse { 
		private List<teltero.Models.CustomPromotesaleModel.QueryFullReduction> QueryFullReduction;
		///<summary>
		///查询满减活动对象
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomPromotesaleModel.QueryFullReduction> queryFullReduction{ 
		   get{
			   return QueryFullReduction;
		   }
		   set{
			   QueryFullReduction = value; 
		   }
		}
}
}
