/*
 * Holds freight template results, on the ASelectZalroniaResponse base. The FreightTemplateResult
 * list is read through JNListConverter and stays null when the response has no such key.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomSaleResponse{
public class FreighttemplateQueryResponse : ASelectZalroniaResponse { 
		private List<teltero.Models.CustomSaleModel.FreightTemplateResult> FreightTemplate;
		///<summary>
		///辅助运费模板查询结果对象
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomSaleModel.FreightTemplateResult> freightTemplate{ 
		   get{
			   return FreightTemplate;
		   }
		   set{
			   FreightTemplate = value; 
		   }
		}
}
}
