/*
 * Queries history orders over a time window through zalronia.custom.historyorder.query, deriving
 * from ASelectZalroniaRequest; it holds only startTime and endTime, and Validate checks both.
 */
using teltero.Api;
using teltero.BizResponse.CustomTransactionResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomTransactionRequest{

  ///<summary>
  /// custom.historyOrderQuery
  ///</summary>
  [JsonObject(Title="historyOrderQuery")]
  public class HistoryorderQueryRequest : ASelectZalroniaRequest<HistoryorderQueryResponse>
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
      
      private string EndTime;
      /// <summary>
      /// 订单查询截止时间
      /// </summary>
      public string endTime
      {
          get { return EndTime; }
          set { EndTime = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.custom.historyorder.query";
      }

      /// <summary>
      /// The label passed is historyOrderQuery, the Title value, rather than the lowercase dotted
      /// form most requests here use; it appears only as the first argument to
      /// ApiValidator.checkIsNull.
      /// </summary>
      public override void Validate() {
          ApiValidator.checkIsNull("historyOrderQuery", "startTime", startTime);
          ApiValidator.checkIsNull("historyOrderQuery", "endTime", endTime);
      }
      
      
  }

}
