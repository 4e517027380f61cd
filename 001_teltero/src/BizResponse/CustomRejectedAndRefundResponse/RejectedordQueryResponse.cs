/*
 * Holds merchant order cancellations, on the ASelectZalroniaResponse base. The element type is
 * BatchQueryRejected, the same name as the private field and the property, and the list is read
 * through JNListConverter.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomRejectedAndRefundResponse{
public class RejectedordQueryResponse : ASelectZalroniaResponse { 
		private List<teltero.Models.CustomRejectedAndRefundModel.BatchQueryRejected> BatchQueryRejected;
		///<summary>
		///商家订单退订对象
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomRejectedAndRefundModel.BatchQueryRejected> batchQueryRejected{ 
		   get{
			   return BatchQueryRejected;
		   }
		   set{
			   BatchQueryRejected = value; 
		   }
		}
}
}
