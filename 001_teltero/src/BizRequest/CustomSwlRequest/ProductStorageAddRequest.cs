/*
 * Books an inbound delivery into a warehouse through zalronia.swl.productstorage.add. It carries
 * the warehouse, delivery date and time, carrier, driver phone, an optional waybill and a list of
 * ProductStorageAddCommoditysReq items. Validate covers all of these except waybill.
 * ProductStorageModifyRequest carries the same schedule fields keyed by an orderId, with no
 * warehouse or item list.
 */
using teltero.Api;
using teltero.BizResponse.CustomSwlResponse;
using teltero.Validators;
using teltero.Models.CustomSwlModel;
using Newtonsoft.Json;
using System.Collections.Generic;
namespace teltero.BizRequest.CustomSwlRequest{

  ///<summary>
  /// swl.addProductStorage
  ///</summary>
  [JsonObject(Title="addProductStorage")]
  public class ProductStorageAddRequest : AZalroniaRequest<ProductStorageAddResponse>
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
      /// The YYYYMMDD form is not enforced here; a value in any format is stored and sent
      /// unchanged.
      /// </summary>
      private string StorageDate;
      /// <summary>
      /// 送货日期YYYYMMDD
      /// </summary>
      public string storageDate
      {
          get { return StorageDate; }
          set { StorageDate = value; }
      }
      
      /// <summary>
      /// Kept separate from storageDate; the two strings are never combined or compared here.
      /// </summary>
      private string StorageTime;
      /// <summary>
      /// 送货时间24小时制（如 09:00）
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
      /// The only optional field: Validate skips it, so null is accepted.
      /// </summary>
      private string Waybill;
      /// <summary>
      /// 无提货单号 收货接口完成后，向物流公司发货，信息至“订单打印”中获取
      /// </summary>
      public string waybill
      {
          get { return Waybill; }
          set { Waybill = value; }
      }
      
      /// <summary>
      /// Stored by reference; Validate checks the list as a whole and none of its items.
      /// </summary>
      private List<ProductStorageAddCommoditysReq> Commoditys;
      public List<ProductStorageAddCommoditysReq> commoditys
      {
          get { return Commoditys; }
          set { Commoditys = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.swl.productstorage.add";
      }

      /// <summary>
      /// Six checks in declaration order, with waybill the single property left out.
      /// </summary>
      public override void Validate() {
          ApiValidator.checkIsNull("swl.addproductstorage", "warehouseCode", warehouseCode);
          ApiValidator.checkIsNull("swl.addproductstorage", "storageDate", storageDate);
          ApiValidator.checkIsNull("swl.addproductstorage", "storageTime", storageTime);
          ApiValidator.checkIsNull("swl.addproductstorage", "carrier", carrier);
          ApiValidator.checkIsNull("swl.addproductstorage", "contactsNumber", contactsNumber);
          ApiValidator.checkIsNull("swl.addproductstorage", "commoditys", commoditys);
      }
      
      
  }

}
