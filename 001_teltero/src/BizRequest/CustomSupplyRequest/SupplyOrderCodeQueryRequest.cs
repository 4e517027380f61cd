/*
 * Builds a time-window order-code query for zalronia.supply.ordercode.query, deriving from
 * ASelectZalroniaRequest instead of AZalroniaRequest like the single-order lookups in this folder.
 * Validate checks startTime and endTime, while orderStatus is left unchecked.
 */
using teltero.Api;
using teltero.BizResponse.CustomSupplyResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomSupplyRequest{

  ///<summary>
  /// supply.queryOrderCode
  ///</summary>
  [JsonObject(Title="queryOrderCode")]
  public class SupplyOrderCodeQueryRequest : ASelectZalroniaRequest<SupplyOrderCodeQueryResponse>
  {
      /// <summary>
      /// Inherits paging from ASelectZalroniaRequest, unlike the single-order get requests.
      /// </summary>
      private string StartTime;
      /// <summary>
      /// 起始时间
      /// </summary>
      public string startTime
      {
          // The string is kept exactly as given; no date or time format is parsed or enforced in
          // this class.
          get { return StartTime; }
          set { StartTime = value; }
      }
      
      private string EndTime;
      /// <summary>
      /// 订单查询截止时间
      /// </summary>
      public string endTime
      {
          get { return EndTime; }
          set { EndTime = value; }
      }
      
      /// <summary>
      /// Optional filter, never passed to ApiValidator, so leaving it null is accepted here.
      /// </summary>
      private string OrderStatus;
      /// <summary>
      /// 订单状态
      /// </summary>
      public string orderStatus
      {
          get { return OrderStatus; }
          set { OrderStatus = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.supply.ordercode.query";
      }

      /// <summary>
      /// startTime is checked before endTime, but the two values are never compared with each
      /// other.
      /// </summary>
      public override void Validate() {
          ApiValidator.checkIsNull("supply.queryordercode", "startTime", startTime);
          ApiValidator.checkIsNull("supply.queryordercode", "endTime", endTime);
      }
      
      
  }

}
