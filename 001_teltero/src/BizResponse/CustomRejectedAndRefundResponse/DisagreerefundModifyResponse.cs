/*
 * Carries the results of refusing return refunds as a RefundProcess list read through
 * JNListConverter. The public disAgreeRefund property is the only access to the private list
 * field.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomRejectedAndRefundResponse{
public class DisagreerefundModifyResponse : AZalroniaResponse { 
		private List<teltero.Models.CustomRejectedAndRefundModel.RefundProcess> DisAgreeRefunD;
		///<summary>
		///退货处理结果返回对象
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomRejectedAndRefundModel.RefundProcess> disAgreeRefund{ 
		   get{
			   return DisAgreeRefunD;
		   }
		   set{
			   DisAgreeRefunD = value; 
		   }
		}
}
}
