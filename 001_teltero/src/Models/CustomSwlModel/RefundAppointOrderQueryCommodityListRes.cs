/*
 * Holds one commodity row of QueryRefundAppointOrder.commodityList as five strings. It has the
 * same shape as RefundAppointOrderGetCommodityListRes plus supplierCode.
 */
namespace teltero.Models.CustomSwlModel
{
    public class RefundAppointOrderQueryCommodityListRes
    {
        private string SupplierCode;
        public string supplierCode
        {
            get { return SupplierCode; }
            set { SupplierCode = value; }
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
        /// refundCount is text, so a value like "2" must be parsed before any arithmetic.
        /// Non-numeric text is kept without error.
        /// </summary>
        private string RefundCount;
        public string refundCount
        {
            get { return RefundCount; }
            set { RefundCount = value; }
        }
    }
}
