/*
 * Reads the handling record for one complaint code via zalronia.custom.comphandle.get, the read
 * counterpart of ComphandleAddRequest.
 */
using teltero.Api;
using teltero.BizResponse.CustomTransactionResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomTransactionRequest{

  ///<summary>
  /// custom.getComplaintHandle
  ///</summary>
  [JsonObject(Title="getComplaintHandle")]
  public class ComphandleGetRequest : AZalroniaRequest<ComphandleGetResponse>
  {
      private string ComplaintCode;
      /// <summary>
      /// 投诉单号
      /// </summary>
      public string complaintCode
      {
          get { return ComplaintCode; }
          set { ComplaintCode = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.custom.comphandle.get";
      }

      /// <summary>
      /// Empty, so complaintCode is not checked here and may be null when sent.
      /// </summary>
      public override void Validate() {
      }
      
      
  }

}
