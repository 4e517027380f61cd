/*
 * Reads one warehouse's info by warehouseCode via zalronia.swl.warehouseinfo.get;
 * WarehouseInfoQueryRequest covers the listing call, which has no parameters.
 */
using teltero.Api;
using teltero.BizResponse.CustomSwlResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomSwlRequest{

  ///<summary>
  /// swl.getWarehouseInfo
  ///</summary>
  [JsonObject(Title="getWarehouseInfo")]
  public class WarehouseInfoGetRequest : AZalroniaRequest<WarehouseInfoGetResponse>
  {
      /// <summary>
      /// A plain string, serialized under the property name warehouseCode.
      /// </summary>
      private string WarehouseCode;
      /// <summary>
      /// 仓库编码
      /// </summary>
      public string warehouseCode
      {
          get { return WarehouseCode; }
          set { WarehouseCode = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.swl.warehouseinfo.get";
      }

      /// <summary>
      /// warehouseCode is the only field, and it is checked.
      /// </summary>
      public override void Validate() {
          ApiValidator.checkIsNull("swl.getwarehouseinfo", "warehouseCode", warehouseCode);
      }
      
      
  }

}
