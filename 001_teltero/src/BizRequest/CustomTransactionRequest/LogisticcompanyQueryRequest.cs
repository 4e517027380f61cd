/*
 * Lists logistics companies through zalronia.custom.logisticcompany.query; it declares no fields
 * beyond whatever ASelectZalroniaRequest has, and Validate checks nothing.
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
  public class LogisticcompanyQueryRequest : ASelectZalroniaRequest<LogisticcompanyQueryResponse>
  {
      public override string GetAppMethod() {
          return "zalronia.custom.logisticcompany.query";
      }

      public override void Validate() {
      }
      
      
  }

}
