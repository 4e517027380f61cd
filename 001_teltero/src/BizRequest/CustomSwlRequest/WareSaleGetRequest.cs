/*
 * Fetches ware sale data for one warehouse through zalronia.swl.waresale.get and requires both a
 * warehouse type and a warehouse code. WareSaleQueryRequest takes the type alone and derives from
 * ASelectZalroniaRequest.
 */
using teltero.Api;
using teltero.BizResponse.CustomSwlResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomSwlRequest{

  ///<summary>
  /// swl.getWareSale
  ///</summary>
  [JsonObject(Title="getWareSale")]
  public class WareSaleGetRequest : AZalroniaRequest<WareSaleGetResponse>
  {
      /// <summary>
      /// A plain string; WareSaleQueryRequest's summary lists the codes 1, 2 and 3 for the same
      /// kind of value.
      /// </summary>
      private string WarehouseType;
      /// <summary>
      /// 商家类型
      /// </summary>
      public string warehouseType
      {
          get { return WarehouseType; }
          set { WarehouseType = value; }
      }
      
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
          return "zalronia.swl.waresale.get";
      }

      /// <summary>
      /// Both properties are checked, type before code, and no other field exists.
      /// </summary>
      public override void Validate() {
          ApiValidator.checkIsNull("swl.getwaresale", "warehouseType", warehouseType);
          ApiValidator.checkIsNull("swl.getwaresale", "warehouseCode", warehouseCode);
      }
      
      
  }

}
