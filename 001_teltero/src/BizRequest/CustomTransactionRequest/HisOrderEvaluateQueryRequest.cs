/*
 * Queries historical order evaluations through zalronia.custom.hisorderevaluate.query, deriving
 * from ASelectZalroniaRequest. startTime and endTime are checked in Validate, while the level,
 * follow-up and reply flags are optional filters sent as strings.
 */
using teltero.Api;
using teltero.BizResponse.CustomTransactionResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomTransactionRequest{

  ///<summary>
  /// custom.queryHisOrderEvaluate
  ///</summary>
  [JsonObject(Title="queryHisOrderEvaluate")]
  public class HisOrderEvaluateQueryRequest : ASelectZalroniaRequest<HisOrderEvaluateQueryResponse>
  {
      /// <summary>
      /// Not restricted to the listed letters; any string is sent.
      /// </summary>
      private string EvaluateLevel;
      /// <summary>
      /// 评价等级：G-好，M-中，B-坏
      /// </summary>
      public string evaluateLevel
      {
          get { return EvaluateLevel; }
          set { EvaluateLevel = value; }
      }
      
      private string StartTime;
      /// <summary>
      /// 开始时间
      /// </summary>
      public string startTime
      {
          get { return StartTime; }
          set { StartTime = value; }
      }
      
      private string EndTime;
      /// <summary>
      /// 结束时间
      /// </summary>
      public string endTime
      {
          get { return EndTime; }
          set { EndTime = value; }
      }
      
      /// <summary>
      /// The flag is a string such as "0" or "1", not a bool, so it serializes as JSON text rather
      /// than true or false.
      /// </summary>
      private string IsAddComments;
      /// <summary>
      /// 是否追评 0：非追评 1：追评
      /// </summary>
      public string isAddComments
      {
          get { return IsAddComments; }
          set { IsAddComments = value; }
      }
      
      /// <summary>
      /// Same string flag convention as isAddComments, and likewise left unchecked.
      /// </summary>
      private string IsReply;
      /// <summary>
      /// 是否回复 0：未回复 1：已回复
      /// </summary>
      public string isReply
      {
          get { return IsReply; }
          set { IsReply = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.custom.hisorderevaluate.query";
      }

      /// <summary>
      /// Only the time window is checked, start before end; the filters above are not.
      /// </summary>
      public override void Validate() {
          ApiValidator.checkIsNull("custom.queryhisorderevaluate", "startTime", startTime);
          ApiValidator.checkIsNull("custom.queryhisorderevaluate", "endTime", endTime);
      }
      
      
  }

}
