/*
 * Holds one work-info row as eight strings, pairing a workOrderId with an appointOrderId and one
 * commodity. Every value is stored as given and stays null if unset.
 */
namespace teltero.Models.CustomSwlModel
{
    public class RefundWorkInfoGetWorkInfoListRes
    {
        private string WorkOrderId;
        public string workOrderId
        {
            get { return WorkOrderId; }
            set { WorkOrderId = value; }
        }
        /// <summary>
        /// appointOrderId is a plain string. Nothing here looks it up or checks it against
        /// QueryRefundAppointOrder.appointOrderId.
        /// </summary>
        private string AppointOrderId;
        public string appointOrderId
        {
            get { return AppointOrderId; }
            set { AppointOrderId = value; }
        }
        private string RefundDate;
        public string refundDate
        {
            get { return RefundDate; }
            set { RefundDate = value; }
        }
        private string CommodityCode;
        public string commodityCode
        {
            get { return CommodityCode; }
            set { CommodityCode = value; }
        }
        private string SupCommCode;
        public string supCommCode
        {
            get { return SupCommCode; }
            set { SupCommCode = value; }
        }
        private string CommodityName;
        public string commodityName
        {
            get { return CommodityName; }
            set { CommodityName = value; }
        }
        /// <summary>
        /// appointCount is text, so comparing it with any refundCount requires parsing both values
        /// first.
        /// </summary>
        private string AppointCount;
        public string appointCount
        {
            get { return AppointCount; }
            set { AppointCount = value; }
        }
        private string RefundType;
        public string refundType
        {
            get { return RefundType; }
            set { RefundType = value; }
        }
    }
}
