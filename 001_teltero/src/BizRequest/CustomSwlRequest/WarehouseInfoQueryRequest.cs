/*
 * Requests warehouse info through zalronia.swl.warehouseinfo.query with no parameters of its own;
 * it derives from AZalroniaRequest, not ASelectZalroniaRequest, and Validate checks nothing.
 */
using teltero.Api;
using teltero.BizResponse.CustomSwlResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomSwlRequest{

  ///<summary>
  /// swl.queryWarehouseInfo
  ///</summary>
  [JsonObject(Title="queryWarehouseInfo")]
  public class WarehouseInfoQueryRequest : AZalroniaRequest<WarehouseInfoQueryResponse>
  {

      public override string GetAppMethod() {
          return "zalronia.swl.warehouseinfo.query";
      }

      public override void Validate() {
      }
      
      
  }

}
