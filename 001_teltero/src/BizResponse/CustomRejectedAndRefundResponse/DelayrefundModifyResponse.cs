/*
 * Carries the results of postponing return refunds as a RefundProcess list read through
 * JNListConverter. The public delayRefund property is the only access to the private list field.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomRejectedAndRefundResponse{
public class DelayrefundModifyResponse : AZalroniaResponse { 
		private List<teltero.Models.CustomRejectedAndRefundModel.RefundProcess> DelayRefunD;
		///<summary>
		///退货处理结果返回对象
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomRejectedAndRefundModel.RefundProcess> delayRefund{ 
		   get{
			   return DelayRefunD;
		   }
		   set{
			   DelayRefunD = value; 
		   }
		}
}
}
