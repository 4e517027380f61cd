/*
 * Queries stock through zalronia.swl.inventory.get using a warehouse code plus two optional
 * narrowing codes. Only warehouseCode is checked in Validate, so commodityCode and
 * supplierCommCode may stay null.
 */
using teltero.Api;
using teltero.BizResponse.CustomSwlResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomSwlRequest{

  ///<summary>
  /// swl.getInventory
  ///</summary>
  [JsonObject(Title="getInventory")]
  public class InventoryGetRequest : AZalroniaRequest<InventoryGetResponse>
  {
      private string WarehouseCode;
      /// <summary>
      /// 仓库编码
      /// </summary>
      public string warehouseCode
      {
          get { return WarehouseCode; }
          set { WarehouseCode = value; }
      }
      
      /// <summary>
      /// Optional; not passed to ApiValidator, so null is accepted before sending.
      /// </summary>
      private string CommodityCode;
      /// <summary>
      /// 商品编码
      /// </summary>
      public string commodityCode
      {
          get { return CommodityCode; }
          set { CommodityCode = value; }
      }
      
      /// <summary>
      /// Optional like commodityCode; any string, empty included, is stored unchanged.
      /// </summary>
      private string SupplierCommCode;
      /// <summary>
      /// 类目编码
      /// </summary>
      public string supplierCommCode
      {
          get { return SupplierCommCode; }
          set { SupplierCommCode = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.swl.inventory.get";
      }

      /// <summary>
      /// The single check covers warehouseCode alone.
      /// </summary>
      public override void Validate() {
          ApiValidator.checkIsNull("swl.getinventory", "warehouseCode", warehouseCode);
      }
      
      
  }

}
