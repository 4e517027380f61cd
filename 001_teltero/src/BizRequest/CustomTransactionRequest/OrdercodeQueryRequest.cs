/*
 * Queries order codes over a time window, optionally by status, through
 * zalronia.custom.ordercode.query. SupplyOrderCodeQueryRequest has the same three properties, but
 * this class derives from AZalroniaRequest and its Validate checks nothing.
 */
using teltero.Api;
using teltero.BizResponse.CustomTransactionResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomTransactionRequest{

  ///<summary>
  /// custom.orderCodeQuery
  ///</summary>
  [JsonObject(Title="orderCodeQuery")]
  public class OrdercodeQueryRequest : AZalroniaRequest<OrdercodeQueryResponse>
  {
      private string StartTime;
      /// <summary>
      /// 起始时间
      /// </summary>
      public string startTime
      {
          get { return StartTime; }
          set { StartTime = value; }
      }
      
      private string EndTimE;
      /// <summary>
      /// 订单查询截止时间
      /// </summary>
      public string endTime
      {
          // The endTime property reads and writes the field EndTimE; the serialized key follows
          // the property name, endTime.
          get { return EndTimE; }
          set { EndTimE = value; }
      }
      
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
          return "zalronia.custom.ordercode.query";
      }

      public override void Validate() {
      }
      
      
  }

}
