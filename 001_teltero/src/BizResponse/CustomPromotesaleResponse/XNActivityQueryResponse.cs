/*
 * Holds the activities returned by a query, on the ASelectZalroniaResponse base. The list is read
 * with JNListConverter and stays null when the response carries no such key.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomPromotesaleResponse{
public class XNActivityQueryResponse : ASelectZalroniaResponse { 
		private List<teltero.Models.CustomPromotesaleModel.QueryXNActivity> QueryXNActivity;
		///<summary>
		///查询全网虚拟组货活动
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomPromotesaleModel.QueryXNActivity> queryXNActivity{ 
		   get{
			   return QueryXNActivity;
		   }
		   set{
			   QueryXNActivity = value; 
		   }
		}
}
}
