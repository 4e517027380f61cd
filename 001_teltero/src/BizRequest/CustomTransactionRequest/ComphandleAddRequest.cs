/*
 * Submits a decision on a complaint through zalronia.custom.comphandle.add, carrying the complaint
 * code, a handle type and a reason text. Validate is empty, so none of the three is checked before
 * sending.
 */
using teltero.Api;
using teltero.BizResponse.CustomTransactionResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomTransactionRequest{

  ///<summary>
  /// custom.addComplaintHandle
  ///</summary>
  [JsonObject(Title="addComplaintHandle")]
  public class ComphandleAddRequest : AZalroniaRequest<ComphandleAddResponse>
  {
      private string ComplaintCode;
      /// <summary>
      /// 申诉单号
      /// </summary>
      public string complaintCode
      {
          get { return ComplaintCode; }
          set { ComplaintCode = value; }
      }
      
      /// <summary>
      /// A free string; CONFIRM and REFUSE are not enforced, and handleText is not tied to REFUSE
      /// in this class.
      /// </summary>
      private string HandleType;
      /// <summary>
      /// 处理类型  CONFIRM-同意, REFUSE-拒绝
      /// </summary>
      public string handleType
      {
          get { return HandleType; }
          set { HandleType = value; }
      }
      
      private string HandleText;
      /// <summary>
      /// 拒绝理由
      /// </summary>
      public string handleText
      {
          get { return HandleText; }
          set { HandleText = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.custom.comphandle.add";
      }

      public override void Validate() {
      }
      
      
  }

}
