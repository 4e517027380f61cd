/*
 * Wraps a single order number for the remote method zalronia.supply.reorderdetail.get; callers set
 * b2cOrderNo, and the typed reply is ReOrderDetailGetResponse.
 */
using teltero.Api;
using teltero.BizResponse.CustomSupplyResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomSupplyRequest{

  ///<summary>
  /// supply.getReOrderDetail
  ///</summary>
  [JsonObject(Title="getReOrderDetail")]
  public class ReOrderDetailGetRequest : AZalroniaRequest<ReOrderDetailGetResponse>
  {
      private string B2cOrderNo;
      /// <summary>
      /// 首品通订单号
      /// </summary>
      public string b2cOrderNo
      {
          get { return B2cOrderNo; }
          set { B2cOrderNo = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.supply.reorderdetail.get";
      }

      /// <summary>
      /// Hands b2cOrderNo to ApiValidator.checkIsNull under a lowercase label, so it is the one
      /// field this request is checked for.
      /// </summary>
      public override void Validate() {
          ApiValidator.checkIsNull("supply.getreorderdetail", "b2cOrderNo", b2cOrderNo);
      }
      
      
  }

}
