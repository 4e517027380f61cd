/*
 * Carries one package order number for zalronia.supply.seaorderdeclare.add and ties the call to
 * SeaOrderDeclareAddResponse through the generic base AZalroniaRequest.
 */
using teltero.Api;
using teltero.BizResponse.CustomSupplyResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomSupplyRequest{

  ///<summary>
  /// supply.addSeaOrderDeclare
  ///</summary>
  [JsonObject(Title="addSeaOrderDeclare")]
  public class SeaOrderDeclareAddRequest : AZalroniaRequest<SeaOrderDeclareAddResponse>
  {
      /// <summary>
      /// Backing field only; under Newtonsoft.Json's default opt-out rules the public
      /// packageOrderId property is serialized, not this private field.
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
          return "zalronia.supply.seaorderdeclare.add";
      }

      /// <summary>
      /// packageOrderId is the only field and the only one checked.
      /// </summary>
      public override void Validate() {
          ApiValidator.checkIsNull("supply.addseaorderdeclare", "packageOrderId", packageOrderId);
      }
      
      
  }

}
