/*
 * Lists ware sale data by warehouse type through zalronia.swl.waresale.query, deriving from
 * ASelectZalroniaRequest like the other list queries.
 */
using teltero.Api;
using teltero.BizResponse.CustomSwlResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomSwlRequest{

  ///<summary>
  /// swl.queryWareSale
  ///</summary>
  [JsonObject(Title="queryWareSale")]
  public class WareSaleQueryRequest : ASelectZalroniaRequest<WareSaleQueryResponse>
  {
      private string WarehouseType;
      /// <summary>
      /// 商家类型 1:JIT, 2：联营, 3：自营
      /// </summary>
      public string warehouseType
      {
          get { return WarehouseType; }
          set { WarehouseType = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.swl.waresale.query";
      }

      /// <summary>
      /// warehouseType is passed to ApiValidator.checkIsNull; unlike ProductStorageQueryRequest's
      /// empty Validate, this list query does check a field.
      /// </summary>
      public override void Validate() {
          ApiValidator.checkIsNull("swl.querywaresale", "warehouseType", warehouseType);
      }
      
      
  }

}
