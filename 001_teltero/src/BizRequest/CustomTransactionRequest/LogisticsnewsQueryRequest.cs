/*
 * Requests tracking news for one waybill through zalronia.custom.logisticsnews.query, pairing the
 * waybill number with a logistics company code. It derives from AZalroniaRequest, not the select
 * base, and Validate checks neither field.
 */
using teltero.Api;
using teltero.BizResponse.CustomTransactionResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomTransactionRequest{

  ///<summary>
  /// custom.logisticsnews
  ///</summary>
  [JsonObject(Title="logisticsnews")]
  public class LogisticsnewsQueryRequest : AZalroniaRequest<LogisticsnewsQueryResponse>
  {
      /// <summary>
      /// Sent exactly as set; the class does not split or reformat multi-part numbers like the one
      /// shown.
      /// </summary>
      private string WaybillNo;
      /// <summary>
      /// 运单号 如果是京东，运单号是三部分组成，例如： 434281-0021-11220637953
      /// </summary>
      public string waybillNo
      {
          get { return WaybillNo; }
          set { WaybillNo = value; }
      }
      
      private string LogisticCode;
      /// <summary>
      /// 物流公司编码
      /// </summary>
      public string logisticCode
      {
          get { return LogisticCode; }
          set { LogisticCode = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.custom.logisticsnews.query";
      }

      public override void Validate() {
      }
      
      
  }

}
