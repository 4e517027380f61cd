/*
 * Reads one complaint via zalronia.custom.complaint.get, identified by a complaint code, an order
 * code or both. Validate is empty, so neither key is required here.
 */
using teltero.Api;
using teltero.BizResponse.CustomTransactionResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomTransactionRequest{

  ///<summary>
  /// custom.getComplaint
  ///</summary>
  [JsonObject(Title="getComplaint")]
  public class ComplaintGetRequest : AZalroniaRequest<ComplaintGetResponse>
  {
      private string ComplaintCode;
      /// <summary>
      /// 投诉单号（商家投诉编码）
      /// </summary>
      public string complaintCode
      {
          get { return ComplaintCode; }
          set { ComplaintCode = value; }
      }
      
      /// <summary>
      /// Independent of complaintCode; nothing here forces one or the other to be set.
      /// </summary>
      private string OrderCode;
      /// <summary>
      /// 订单号
      /// </summary>
      public string orderCode
      {
          get { return OrderCode; }
          set { OrderCode = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.custom.complaint.get";
      }

      public override void Validate() {
      }
      
      
  }

}
