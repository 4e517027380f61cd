/*
 * Cancels refund work info for one appointment order via zalronia.swl.refundworkinfo.cancel;
 * RefundWorkInfoGetRequest takes the same appointOrderId but reads instead of cancelling.
 */
using teltero.Api;
using teltero.BizResponse.CustomSwlResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomSwlRequest{

  ///<summary>
  /// swl.cancelRefundWorkInfo
  ///</summary>
  [JsonObject(Title="cancelRefundWorkInfo")]
  public class CancelRefundWorkInfoRequest : AZalroniaRequest<CancelRefundWorkInfoResponse>
  {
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
          return "zalronia.swl.refundworkinfo.cancel";
      }

      /// <summary>
      /// appointOrderId is the only declared field and the only one checked.
      /// </summary>
      public override void Validate() {
          ApiValidator.checkIsNull("swl.cancelrefundworkinfo", "appointOrderId", appointOrderId);
      }
      
      
  }

}
