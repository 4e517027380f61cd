/*
 * Reads refund work info for one appointment order via zalronia.swl.refundworkinfo.get;
 * CancelRefundWorkInfoRequest takes the same appointOrderId to cancel it.
 */
using teltero.Api;
using teltero.BizResponse.CustomSwlResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomSwlRequest{

  ///<summary>
  /// swl.getRefundWorkInfo
  ///</summary>
  [JsonObject(Title="getRefundWorkInfo")]
  public class RefundWorkInfoGetRequest : AZalroniaRequest<RefundWorkInfoGetResponse>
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
          return "zalronia.swl.refundworkinfo.get";
      }

      /// <summary>
      /// Only appointOrderId is checked, and it is the class's only field.
      /// </summary>
      public override void Validate() {
          ApiValidator.checkIsNull("swl.getrefundworkinfo", "appointOrderId", appointOrderId);
      }
      
      
  }

}
