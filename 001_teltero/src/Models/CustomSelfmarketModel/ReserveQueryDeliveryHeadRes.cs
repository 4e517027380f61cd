/*
 * Holds the head of a delivery booking for ReserveQuery: the booking, order and delivery numbers,
 * coCode, the delivery date, the planned arrival date and time, the carrier details and a status
 * code. All ten values are strings over private backing fields, and by default Newtonsoft.Json
 * keys them by the camelCase property names. The class does no parsing, so date formats and status
 * codes are not checked.
 */
using Newtonsoft.Json;



namespace teltero.Models.CustomSelfmarketModel
{
   public class ReserveQueryDeliveryHeadRes
    {
       /// <summary>
       /// 送货预约单号
       /// </summary>
       private string AppointmentOrder;

        public string appointmentOrder
        {
          get{return AppointmentOrder;}
          set{AppointmentOrder = value;}
        }
       /// <summary>
       /// 批发模式：总部采购中心编码
       /// </summary>
       private string CoCode;

        public string coCode
        {
          get{return CoCode;}
          set{CoCode = value;}
        }
       /// <summary>
       /// 订单号
       /// </summary>
       private string OrderCode;

        public string orderCode
        {
          get{return OrderCode;}
          set{OrderCode = value;}
        }
       /// <summary>
       /// 送货单号
       /// </summary>
       private string WayBillOrder;

        public string wayBillOrder
        {
          get{return WayBillOrder;}
          set{WayBillOrder = value;}
        }
       /// <summary>
       /// 送达日期YYYYMMDD
       /// </summary>
       private string DeliveryDate;

        /// <summary>
        /// The setter stores any string. Nothing here rejects a value written in a layout other
        /// than the documented eight-digit one.
        /// </summary>
        public string deliveryDate
        {
          get{return DeliveryDate;}
          set{DeliveryDate = value;}
        }
       /// <summary>
       /// 预计到货日期
       /// </summary>
       private string PlannedArrivalDate;

        /// <summary>
        /// The arrival date and time are split into two strings, so a single point in time has to
        /// be built by joining and parsing both.
        /// </summary>
        public string plannedArrivalDate
        {
          get{return PlannedArrivalDate;}
          set{PlannedArrivalDate = value;}
        }
       /// <summary>
       /// 预计到货时间
       /// </summary>
       private string PlannedArrivalTime;

        public string plannedArrivalTime
        {
          get{return PlannedArrivalTime;}
          set{PlannedArrivalTime = value;}
        }
       /// <summary>
       /// 物流商名称
       /// </summary>
       private string CarrierName;

        public string carrierName
        {
          get{return CarrierName;}
          set{CarrierName = value;}
        }
       /// <summary>
       /// 物流商电话
       /// </summary>
       private string CarrierTel;

        public string carrierTel
        {
          get{return CarrierTel;}
          set{CarrierTel = value;}
        }
       /// <summary>
       /// 送货状态
       //0：待送货, 1: 已发货, 2:已取消, 3:待发货, 9:全部，目前只支持0:待送货，1: 已发货
       /// </summary>
       private string DeliveStatus;

        /// <summary>
        /// Only the raw code is kept. A value outside the listed codes is stored as given.
        /// </summary>
        public string deliveStatus
        {
          get{return DeliveStatus;}
          set{DeliveStatus = value;}
        }
    }
}
