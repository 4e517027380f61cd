/*
 * Same shape as SeaOrderDeclareAddRequest, a single packageOrderId, but sent to
 * zalronia.custom.bsseaorderdeclare.add and typed to BsSeaOrderDeclareAddResponse in the custom
 * transaction namespace.
 */
using teltero.Api;
using teltero.BizResponse.CustomTransactionResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomTransactionRequest{

  ///<summary>
  /// custom.addBsSeaOrderDeclare
  ///</summary>
  [JsonObject(Title="addBsSeaOrderDeclare")]
  public class BsSeaOrderDeclareAddRequest : AZalroniaRequest<BsSeaOrderDeclareAddResponse>
  {
      /// <summary>
      /// Backing field, read and written only through packageOrderId.
      /// </summary>
      private string PackageOrderId;
      /// <summary>
      /// 直通车订单号
      /// </summary>
      public string packageOrderId
      {
          get { return PackageOrderId; }
          set { PackageOrderId = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.custom.bsseaorderdeclare.add";
      }

      /// <summary>
      /// packageOrderId is the only field and the only one checked.
      /// </summary>
      public override void Validate() {
          ApiValidator.checkIsNull("custom.add seabsorderdeclare", "packageOrderId", packageOrderId);
      }
      
      
  }

}
