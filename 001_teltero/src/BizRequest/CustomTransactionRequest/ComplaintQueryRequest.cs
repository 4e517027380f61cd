/*
 * Lists complaints by status and time window through zalronia.custom.complaint.query, deriving
 * from ASelectZalroniaRequest; all three filters are optional, since Validate checks nothing.
 */
using teltero.Api;
using teltero.BizResponse.CustomTransactionResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomTransactionRequest{

  ///<summary>
  /// custom.queryComplaint
  ///</summary>
  [JsonObject(Title="queryComplaint")]
  public class ComplaintQueryRequest : ASelectZalroniaRequest<ComplaintQueryResponse>
  {
      /// <summary>
      /// Sent as text such as NEW or REPLY; other strings are not rejected here.
      /// </summary>
      private string ComplaintStatus;
      /// <summary>
      /// 投诉状态:NEW-新建   REPLY-待回复   FINISH-完成   HISTORY1-历史  
      /// </summary>
      public string complaintStatus
      {
          get { return ComplaintStatus; }
          set { ComplaintStatus = value; }
      }
      
      /// <summary>
      /// Unlike in HisOrderEvaluateQueryRequest, the time window is not checked here, so either end
      /// may be left null.
      /// </summary>
      private string StartTime;
      /// <summary>
      /// 订单投诉单开始时间
      /// </summary>
      public string startTime
      {
          get { return StartTime; }
          set { StartTime = value; }
      }
      
      private string EndTime;
      /// <summary>
      /// 订单投诉单结束时间
      /// </summary>
      public string endTime
      {
          get { return EndTime; }
          set { EndTime = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.custom.complaint.query";
      }

      public override void Validate() {
      }
      
      
  }

}
