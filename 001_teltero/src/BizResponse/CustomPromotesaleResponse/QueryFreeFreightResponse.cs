/*
 * Holds the free-shipping activities returned by a query, on the ASelectZalroniaResponse base. The
 * list is filled through JNListConverter and stays null when the key is missing.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomPromotesaleResponse{
public class QueryFreeFreightResponse : ASelectZalroniaResponse { 
		private List<teltero.Models.CustomPromotesaleModel.QueryFreeFreight> QueryFreeFreight;
		///<summary>
		///查询满免运费对象
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomPromotesaleModel.QueryFreeFreight> queryFreeFreight{ 
		   get{
			   return QueryFreeFreight;
		   }
		   set{
			   QueryFreeFreight = value; 
		   }
		}
}
}
