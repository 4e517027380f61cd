/*
 * Filters inbound storage orders through zalronia.swl.productstorage.query by state, warehouse and
 * two date ranges, one on order date and one on apply date. It derives from ASelectZalroniaRequest
 * and its Validate is empty. Every filter is therefore optional, and any combination passes,
 * including none at all.
 */
using teltero.Api;
using teltero.BizResponse.CustomSwlResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomSwlRequest{

  ///<summary>
  /// swl.queryProductStorage
  ///</summary>
  [JsonObject(Title="queryProductStorage")]
  public class ProductStorageQueryRequest : ASelectZalroniaRequest<ProductStorageQueryResponse>
  {
      /// <summary>
      /// Stored as a string, so a state such as "3" is sent as JSON text; the class does not
      /// restrict the value to the listed codes.
      /// </summary>
      private string OrderState;
      /// <summary>
      /// 入库单状态：0-待审核,1-待送货,2-确认中,3-确认完成,4-已取消,9-已暂停送货
      /// </summary>
      public string orderState
      {
          get { return OrderState; }
          set { OrderState = value; }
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
      
      /// <summary>
      /// Each range has separate begin and end strings; nothing here compares them, so a begin
      /// later than the end is still sent.
      /// </summary>
      private string OrderBeginDate;
      /// <summary>
      /// 起始订单日期（YYYYMMDD）
      /// </summary>
      public string orderBeginDate
      {
          get { return OrderBeginDate; }
          set { OrderBeginDate = value; }
      }
      
      private string OrderEndDate;
      /// <summary>
      /// 截止订单日期（YYYYMMDD）
      /// </summary>
      public string orderEndDate
      {
          get { return OrderEndDate; }
          set { OrderEndDate = value; }
      }
      
      private string ApplyBeginDate;
      /// <summary>
      /// 起始申请日期（YYYYMMDD）
      /// </summary>
      public string applyBeginDate
      {
          get { return ApplyBeginDate; }
          set { ApplyBeginDate = value; }
      }
      
      private string ApplyEndDate;
      /// <summary>
      /// 截止申请日期（YYYYMMDD）
      /// </summary>
      public string applyEndDate
      {
          get { return ApplyEndDate; }
          set { ApplyEndDate = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.swl.productstorage.query";
      }

      public override void Validate() {
      }
      
      
  }

}
