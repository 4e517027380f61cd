/*
 * Returns the nationwide city set as a Nation list read through JNListConverter. The list is
 * reached only through the lowercase nation property.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomSaleResponse{
public class NationQueryResponse : AZalroniaResponse { 
		private List<teltero.Models.CustomSaleModel.Nation> NatioN;
		///<summary>
		///全国返回城市对象
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomSaleModel.Nation> nation{ 
		   get{
			   return NatioN;
		   }
		   set{
			   NatioN = value; 
		   }
		}
}
}
