/*
 * Looks up one order by its orderCode through zalronia.supply.order.get, returning a
 * SupplyOrderGetResponse.
 */
using teltero.Api;
using teltero.BizResponse.CustomSupplyResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomSupplyRequest{

  ///<summary>
  /// supply.getOrder
  ///</summary>
  [JsonObject(Title="getOrder")]
  public class SupplyOrderGetRequest : AZalroniaRequest<SupplyOrderGetResponse>
  {
      private string OrderCode;
      /// <summary>
      /// 订单操作号
      /// </summary>
      public string orderCode
      {
          get { return OrderCode; }
          set { OrderCode = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.supply.order.get";
      }

      /// <summary>
      /// orderCode is the sole field; the lowercase label mirrors the summary name getOrder, the
      /// same pattern the other requests in this folder use.
      /// </summary>
      public override void Validate() {
          ApiValidator.checkIsNull("supply.getorder", "orderCode", orderCode);
      }
      
      
  }

}
