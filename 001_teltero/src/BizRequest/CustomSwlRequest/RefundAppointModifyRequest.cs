/*
 * Reschedules a refund appointment through zalronia.swl.refundappoint.modify, keyed by
 * appointOrderId, with a new date, time, contact name and phone. Validate hands all five
 * properties to ApiValidator, so a caller changing only the time still fills in the rest.
 */
using teltero.Api;
using teltero.BizResponse.CustomSwlResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomSwlRequest{

  ///<summary>
  /// swl.modifyRefundAppoint
  ///</summary>
  [JsonObject(Title="modifyRefundAppoint")]
  public class RefundAppointModifyRequest : AZalroniaRequest<RefundAppointModifyResponse>
  {
      private string AppointOrderId;
      /// <summary>
      /// 预约单号
      /// </summary>
      public string appointOrderId
      {
          get { return AppointOrderId; }
          set { AppointOrderId = value; }
      }
      
      /// <summary>
      /// Date and time are separate strings; neither is parsed or checked for format here.
      /// </summary>
      private string AppointDate;
      /// <summary>
      /// 预约日期 YYYYMMDD
      /// </summary>
      public string appointDate
      {
          get { return AppointDate; }
          set { AppointDate = value; }
      }
      
      private string AppointTime;
      /// <summary>
      /// 预约时间 24小时制（如 09:00）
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
      
      /// <summary>
      /// ProductBackStorageAddRequest carries the same appointDate, appointTime, contacts and
      /// supplierPhone fields.
      /// </summary>
      private string SupplierPhone;
      /// <summary>
      /// 联系人电话
      /// </summary>
      public string supplierPhone
      {
          get { return SupplierPhone; }
          set { SupplierPhone = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.swl.refundappoint.modify";
      }

      /// <summary>
      /// Checks run in declaration order, from appointOrderId to supplierPhone.
      /// </summary>
      public override void Validate() {
          ApiValidator.checkIsNull("swl.modifyrefundappoint", "appointOrderId", appointOrderId);
          ApiValidator.checkIsNull("swl.modifyrefundappoint", "appointDate", appointDate);
          ApiValidator.checkIsNull("swl.modifyrefundappoint", "appointTime", appointTime);
          ApiValidator.checkIsNull("swl.modifyrefundappoint", "contacts", contacts);
          ApiValidator.checkIsNull("swl.modifyrefundappoint", "supplierPhone", supplierPhone);
      }
      
      
  }

}
