/*
 * Carries the per-item results of agreeing to cancellation requests as a list of RejectedProcess
 * entries. The list is read through JNListConverter and stays null if the response omits it.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomRejectedAndRefundResponse{
public class AgreerejectedModifyResponse : AZalroniaResponse { 
		private List<teltero.Models.CustomRejectedAndRefundModel.RejectedProcess> AgreeRejected;
		///<summary>
		///退订处理结果对象
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomRejectedAndRefundModel.RejectedProcess> agreeRejected{ 
		   get{
			   return AgreeRejected;
		   }
		   set{
			   AgreeRejected = value; 
		   }
		}
}
}
