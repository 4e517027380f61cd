/*
 * Holds four strings for one commodity row. It matches RefundAppointOrderQueryCommodityListRes
 * except that it has no supplierCode. The two types share no base, so converting between them
 * means copying fields one by one.
 */
namespace teltero.Models.CustomSwlModel
{
    public class RefundAppointOrderGetCommodityListRes
    {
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
        private string RefundCount;
        public string refundCount
        {
            get { return RefundCount; }
            set { RefundCount = value; }
        }
    }
}
