/*
 * Searches refund appointment orders through zalronia.swl.refundappointorder.query. It filters by
 * status, return type, warehouse, an appointment date range and a creation date range. It derives
 * from ASelectZalroniaRequest and Validate is empty, so all seven filters are optional.
 */
using teltero.Api;
using teltero.BizResponse.CustomSwlResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomSwlRequest{

  ///<summary>
  /// swl.queryRefundAppointOrder
  ///</summary>
  [JsonObject(Title="queryRefundAppointOrder")]
  public class RefundAppointOrderQueryRequest : ASelectZalroniaRequest<RefundAppointOrderQueryResponse>
  {
      /// <summary>
      /// Status codes are sent as text, for example "5" for the expired state; nothing here checks
      /// the value.
      /// </summary>
      private string AppointStatus;
      /// <summary>
      /// 预约状态:0-待审核,1-待跟进,2-待处理,3-处理完成,4-已取消,5-预约已过期
      /// </summary>
      public string appointStatus
      {
          get { return AppointStatus; }
          set { AppointStatus = value; }
      }
      
      /// <summary>
      /// Any string is sent unchanged; the listed codes are not enforced in this class.
      /// </summary>
      private string RefundType;
      /// <summary>
      /// 退货类型 1:安排上门取货 2:自行返货 3：安排线上快递上门取件
      /// </summary>
      public string refundType
      {
          get { return RefundType; }
          set { RefundType = value; }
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
      /// Two independent ranges: appointStartDate and appointEndDate filter by appointment day,
      /// createStartDate and createEndDate by creation day, and nothing here compares a start with
      /// its end.
      /// </summary>
      private string AppointStartDate;
      /// <summary>
      /// 起始预约日期 YYYYMMDD
      /// </summary>
      public string appointStartDate
      {
          get { return AppointStartDate; }
          set { AppointStartDate = value; }
      }
      
      private string AppointEndDate;
      /// <summary>
      /// 截止预约日期 YYYYMMDD
      /// </summary>
      public string appointEndDate
      {
          get { return AppointEndDate; }
          set { AppointEndDate = value; }
      }
      
      private string CreateStartDate;
      /// <summary>
      /// 起始创建日期 YYYYMMDD
      /// </summary>
      public string createStartDate
      {
          get { return CreateStartDate; }
          set { CreateStartDate = value; }
      }
      
      private string CreateEndDate;
      /// <summary>
      /// 截止创建日期 YYYYMMDD
      /// </summary>
      public string createEndDate
      {
          get { return CreateEndDate; }
          set { CreateEndDate = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.swl.refundappointorder.query";
      }

      /// <summary>
      /// No checks, so a request with no filters set at all still passes Validate.
      /// </summary>
      public override void Validate() {
      }
      
      
  }

}
