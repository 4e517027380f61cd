/*
 * Holds the cancellation records found by a batch order query as a RejectedOrd list read through
 * JNListConverter. This class derives from AZalroniaResponse, not ASelectZalroniaResponse.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomRejectedAndRefundResponse{
public class BatchrejectedOrdQueryResponse : AZalroniaResponse { 
		private List<teltero.Models.CustomRejectedAndRefundModel.RejectedOrd> BatchQueryRejectedOrd;
		///<summary>
		///退订对象
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomRejectedAndRefundModel.RejectedOrd> batchQueryRejectedOrd{ 
		   get{
			   return BatchQueryRejectedOrd;
		   }
		   set{
			   BatchQueryRejectedOrd = value; 
		   }
		}
}
}
