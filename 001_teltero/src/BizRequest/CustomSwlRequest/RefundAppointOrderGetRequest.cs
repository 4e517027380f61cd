/*
 * Reads a single refund appointment order by appointOrderId via
 * zalronia.swl.refundappointorder.get, the single-record counterpart of
 * RefundAppointOrderQueryRequest.
 */
using teltero.Api;
using teltero.BizResponse.CustomSwlResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomSwlRequest{

  ///<summary>
  /// swl.getRefundAppointOrder
  ///</summary>
  [JsonObject(Title="getRefundAppointOrder")]
  public class RefundAppointOrderGetRequest : AZalroniaRequest<RefundAppointOrderGetResponse>
  {
      /// <summary>
      /// The same identifier that RefundAppointModifyRequest, RefundWorkInfoGetRequest and
      /// CancelRefundWorkInfoRequest take.
      /// </summary>
      private string AppointOrderId;
      /// <summary>
      /// 预约单号
      /// </summary>
      public string appointOrderId
      {
          get { return AppointOrderId; }
          set { AppointOrderId = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.swl.refundappointorder.get";
      }

      /// <summary>
      /// The one declared field is also the one checked.
      /// </summary>
      public override void Validate() {
          ApiValidator.checkIsNull("swl.getrefundappointorder", "appointOrderId", appointOrderId);
      }
      
      
  }

}
