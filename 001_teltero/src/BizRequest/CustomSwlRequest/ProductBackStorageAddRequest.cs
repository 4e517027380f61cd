/*
 * Creates a product return-to-storage appointment through zalronia.swl.productbackstorage.add.
 * Callers fill the warehouse, return type, appointment date and time, contact details and a list
 * of ProductBackStorageAddCommodityListReq items, and Validate checks every one of those seven
 * properties. No field is parsed: dates, times and the return type all stay strings.
 */
using teltero.Api;
using teltero.BizResponse.CustomSwlResponse;
using teltero.Validators;
using teltero.Models.CustomSwlModel;
using Newtonsoft.Json;
using System.Collections.Generic;
namespace teltero.BizRequest.CustomSwlRequest{

  ///<summary>
  /// swl.addProductBackStorage
  ///</summary>
  [JsonObject(Title="addProductBackStorage")]
  public class ProductBackStorageAddRequest : AZalroniaRequest<ProductBackStorageAddResponse>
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
      /// Held as a string rather than a number, so a code such as "1" is serialized as JSON text;
      /// nothing here rejects values outside the listed ones.
      /// </summary>
      private string RefundType;
      /// <summary>
      /// 退货类型 1:自行返货 2:上门取货
      /// </summary>
      public string refundType
      {
          get { return RefundType; }
          set { RefundType = value; }
      }
      
      /// <summary>
      /// Kept apart from appointTime; the two strings are sent as separate keys and are never
      /// combined or cross-checked here.
      /// </summary>
      private string AppointDate;
      /// <summary>
      /// 预计退货时间 yyyyMMdd 
      /// </summary>
      public string appointDate
      {
          get { return AppointDate; }
          set { AppointDate = value; }
      }
      
      private string AppointTime;
      /// <summary>
      /// 预计退货时间  hh:mm:dd
      /// </summary>
      public string appointTime
      {
          get { return AppointTime; }
          set { AppointTime = value; }
      }
      
      private string Contacts;
      /// <summary>
      /// 联系人
      /// </summary>
      public string contacts
      {
          get { return Contacts; }
          set { Contacts = value; }
      }
      
      private string SupplierPhone;
      /// <summary>
      /// 手机号码
      /// </summary>
      public string supplierPhone
      {
          get { return SupplierPhone; }
          set { SupplierPhone = value; }
      }
      
      /// <summary>
      /// Stored by reference; Validate passes only the list itself to ApiValidator.checkIsNull,
      /// never its items, so the entries' own fields are not checked in this class.
      /// </summary>
      private List<ProductBackStorageAddCommodityListReq> CommodityList;
      /// <summary>
      /// 商品列表
      /// </summary>
      public List<ProductBackStorageAddCommodityListReq> commodityList
      {
          get { return CommodityList; }
          set { CommodityList = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.swl.productbackstorage.add";
      }

      /// <summary>
      /// Checks run in declaration order, from warehouseCode through commodityList, covering all
      /// seven declared properties.
      /// </summary>
      public override void Validate() {
          ApiValidator.checkIsNull("swl.addproductbackstorage", "warehouseCode", warehouseCode);
          ApiValidator.checkIsNull("swl.addproductbackstorage", "refundType", refundType);
          ApiValidator.checkIsNull("swl.addproductbackstorage", "appointDate", appointDate);
          ApiValidator.checkIsNull("swl.addproductbackstorage", "appointTime", appointTime);
          ApiValidator.checkIsNull("swl.addproductbackstorage", "contacts", contacts);
          ApiValidator.checkIsNull("swl.addproductbackstorage", "supplierPhone", supplierPhone);
          ApiValidator.checkIsNull("swl.addproductbackstorage", "commodityList", commodityList);
      }
      
      
  }

}
