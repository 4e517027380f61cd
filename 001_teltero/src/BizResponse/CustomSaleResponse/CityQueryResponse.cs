/*
 * Returns the cities matching a code lookup as a City list, which Json.NET reads through
 * JNListConverter. No filtering happens here.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomSaleResponse{
public class CityQueryResponse : AZalroniaResponse { 
		private List<teltero.Models.CustomSaleModel.City> City;
		///<summary>
		///code返回城市对象
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomSaleModel.City> city{ 
		   get{
			   return City;
		   }
		   set{
			   City = value; 
		   }
		}
}
}
