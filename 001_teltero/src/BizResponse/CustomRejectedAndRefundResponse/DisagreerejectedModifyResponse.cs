/*
 * Carries the results of refusing cancellation requests as a RejectedProcess list read through
 * JNListConverter. The list is reached only through the lowercase property and stays null when the
 * response omits it.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomRejectedAndRefundResponse{
public class DisagreerejectedModifyResponse : AZalroniaResponse { 
		private List<teltero.Models.CustomRejectedAndRefundModel.RejectedProcess> DisAgreeRejecteD;
		///<summary>
		///退订处理结果对象
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomRejectedAndRefundModel.RejectedProcess> disAgreeRejected{ 
		   get{
			   return DisAgreeRejecteD;
		   }
		   set{
			   DisAgreeRejecteD = value; 
		   }
		}
}
}
