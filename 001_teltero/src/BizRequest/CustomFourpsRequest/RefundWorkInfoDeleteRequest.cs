/*
 * Carries the single order identifier for deleting a refund work record and names the remote
 * delete method.
 */
using teltero.Validators;
using teltero.BizResponse.CustomFourpsResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomFourpsRequest
{
    	/// <summary>
	/// 删除退货单
	/// </summary>
	[JsonObject(Title = "deleteRefundWorkInfo")]
    	
   	public class RefundWorkInfoDeleteRequest : AZalroniaRequest<RefundWorkInfoDeleteResponse>
   	{
		 /// <summary>
		/// 订单单元号
		/// </summary>
		private string OrderId;
		public string orderId
		{
		 	set { OrderId = value; }
		 	get { return OrderId; }
		}

        public override string GetAppMethod()
        {
            return "zalronia.fourps.refundworkinfo.delete";
        }

        public override void Validate()
        {
             // orderId is the only property and the only field passed to checkIsNull, so this call
             // is the whole of the pre-send validation.
             ApiValidator.checkIsNull("fourps.deleterefundworkinfo", "orderId", this.orderId);
        }
   	}
}
