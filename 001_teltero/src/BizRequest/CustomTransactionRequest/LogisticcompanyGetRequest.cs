/*
 * Looks up a logistics company by name through zalronia.custom.logisticcompany.get; it shares the
 * Title logisticCompany with LogisticcompanyQueryRequest.
 */
using teltero.Api;
using teltero.BizResponse.CustomTransactionResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomTransactionRequest{

  ///<summary>
  /// custom.logisticCompany
  ///</summary>
  [JsonObject(Title="logisticCompany")]
  public class LogisticcompanyGetRequest : AZalroniaRequest<LogisticcompanyGetResponse>
  {
      private string CompanyName;
      /// <summary>
      /// 物流公司名称
      /// </summary>
      public string companyName
      {
          get { return CompanyName; }
          set { CompanyName = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.custom.logisticcompany.get";
      }

      /// <summary>
      /// Empty, so companyName is optional and may be sent null.
      /// </summary>
      public override void Validate() {
      }
      
      
  }

}
