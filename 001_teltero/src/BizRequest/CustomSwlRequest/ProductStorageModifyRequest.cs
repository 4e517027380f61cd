/*
 * Changes an existing inbound storage order via zalronia.swl.productstorage.modify. The order is
 * identified by orderId, and the request carries a new delivery date, time, carrier, driver phone
 * and waybill. Unlike ProductStorageAddRequest it has no warehouse code or commodity list, so only
 * schedule and carrier details travel in this call.
 */
using teltero.Api;
using teltero.BizResponse.CustomSwlResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomSwlRequest{

  ///<summary>
  /// swl.modifyProductStorage
  ///</summary>
  [JsonObject(Title="modifyProductStorage")]
  public class ProductStorageModifyRequest : AZalroniaRequest<ProductStorageModifyResponse>
  {
      private string OrderId;
      /// <summary>
      /// 入库大单号
      /// </summary>
      public string orderId
      {
          get { return OrderId; }
          set { OrderId = value; }
      }
      
      /// <summary>
      /// The string is kept as given; the YYYYMMDD shape is not checked in this class.
      /// </summary>
      private string StorageDate;
      /// <summary>
      /// 送货日期 YYYYMMDD
      /// </summary>
      public string storageDate
      {
          get { return StorageDate; }
          set { StorageDate = value; }
      }
      
      private string StorageTime;
      /// <summary>
      /// 送货时间 24小时制（如 09:00）
      /// </summary>
      public string storageTime
      {
          get { return StorageTime; }
          set { StorageTime = value; }
      }
      
      private string Carrier;
      /// <summary>
      /// 物流公司
      /// </summary>
      public string carrier
      {
          get { return Carrier; }
          set { Carrier = value; }
      }
      
      /// <summary>
      /// Checked on every modify call, even one meant to move only the date.
      /// </summary>
      private string ContactsNumber;
      /// <summary>
      /// 司机手机号
      /// </summary>
      public string contactsNumber
      {
          get { return ContactsNumber; }
          set { ContactsNumber = value; }
      }
      
      /// <summary>
      /// Optional here, as in ProductStorageAddRequest: Validate leaves it out.
      /// </summary>
      private string Waybill;
      /// <summary>
      /// 物流单号
      /// </summary>
      public string waybill
      {
          get { return Waybill; }
          set { Waybill = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.swl.productstorage.modify";
      }

      /// <summary>
      /// Five checks with orderId first; every property except waybill is covered.
      /// </summary>
      public override void Validate() {
          ApiValidator.checkIsNull("swl.modifyproductstorage", "orderId", orderId);
          ApiValidator.checkIsNull("swl.modifyproductstorage", "storageDate", storageDate);
          ApiValidator.checkIsNull("swl.modifyproductstorage", "storageTime", storageTime);
          ApiValidator.checkIsNull("swl.modifyproductstorage", "carrier", carrier);
          ApiValidator.checkIsNull("swl.modifyproductstorage", "contactsNumber", contactsNumber);
      }
      
      
  }

}
