/*
 * Builds a booking search for zalronia.reserve.query under the JSON title "reserveQuery", typed to
 * ReserveQueryResponse through ASelectZalroniaRequest. The five optional string filters are an
 * appointment number, a purchase order code, a waybill number and a planned arrival window.
 */
using System;
using Newtonsoft.Json;
using teltero.Validators;
using teltero.BizResponse;
using teltero.BizResponse.CustomSelfmarketResponse;

namespace teltero.BizRequest.CustomSelfmarketRequest 
{
    [JsonObject(Title="reserveQuery")]
    public class ReserveQueryRequest : ASelectZalroniaRequest<ReserveQueryResponse>
    {
        /// <summary>
        /// 预约单号如果为空，则该时间段的单号全部返回
        /// </summary>
        private string AppointmentOrder;
        /// <summary>
        /// 采购订单号
        /// </summary>
        private string OrderCode;
        /// <summary>
        /// 物流单号
        /// </summary>
        private string WayBillOrder;
        /// <summary>
        /// 预计到仓开始时间 格式yyyymmdd
        /// </summary>
        private string StartPlannedArrivalDate;
        /// <summary>
        /// 预计到仓结束时间 格式yyyymmdd
        /// </summary>
        private string EndPlannedArrivalDate;
        
        public String appointmentOrder {
            get { return AppointmentOrder; }
            set { this.AppointmentOrder = value; }
        }
        
        public String orderCode {
            get { return OrderCode; }
            set { this.OrderCode = value; }
        }
        
        public String wayBillOrder {
            get { return WayBillOrder; }
            set { this.WayBillOrder = value; }
        }
        
        /// <summary>
        /// According to their notes, the arrival bounds use the undashed yyyymmdd shape, unlike the
        /// dashed dates elsewhere in this folder; nothing here converts or checks them.
        /// </summary>
        public String startPlannedArrivalDate {
            get { return StartPlannedArrivalDate; }
            set { this.StartPlannedArrivalDate = value; }
        }
        
        public String endPlannedArrivalDate {
            get { return EndPlannedArrivalDate; }
            set { this.EndPlannedArrivalDate = value; }
        }
        
        public override string GetAppMethod()
        {
            return "zalronia.reserve.query";
        }

        /// <summary>
        /// Validate is empty, so appointmentOrder may be left null, as its note expects for queries
        /// that return every booking in the window.
        /// </summary>
        public override void Validate()
        {
        }
    }
}
