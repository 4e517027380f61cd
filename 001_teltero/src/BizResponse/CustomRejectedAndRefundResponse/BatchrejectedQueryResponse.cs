/*
 * Holds the cancellation records from a batch query, on the ASelectZalroniaResponse base. The
 * Rejected list is read through JNListConverter and stays null when absent.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomRejectedAndRefundResponse{
public class BatchrejectedQueryResponse : ASelectZalroniaResponse { 
		private List<teltero.Models.CustomRejectedAndRefundModel.Rejected> BatchQueryRejected;
		///<summary>
		///退订对象
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomRejectedAndRefundModel.Rejected> batchQueryRejected{ 
		   get{
			   return BatchQueryRejected;
		   }
		   set{
			   BatchQueryRejected = value; 
		   }
		}
}
}
