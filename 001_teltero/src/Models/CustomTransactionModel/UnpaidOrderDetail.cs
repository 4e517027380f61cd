/*
 * Holds one line item of an unpaid order as twelve strings: identifiers, name, unit price,
 * transport fee, paid amount, quantity, line status with its change time, and coupon and voucher
 * totals. Its properties are the first twelve of UnpaidorderQueryUnpaidOrderDetailRes, in the same
 * order. UnpaidOrder's list uses that longer type, not this one.
 */
namespace teltero.Models.CustomTransactionModel
{
    //未支付订单商品信息
    public class UnpaidOrderDetail
    {
        private string OrderLineStatusChangeTime;
        public string orderLineStatusChangeTime
        {
            get { return this.OrderLineStatusChangeTime; }
            set { this.OrderLineStatusChangeTime = value; }
        }
        private string OrderLineNumber;
        public string orderLineNumber
        {
            get { return this.OrderLineNumber; }
            set { this.OrderLineNumber = value; }
        }
        private string ProductCode;
        public string productCode
        {
            get { return this.ProductCode; }
            set { this.ProductCode = value; }
        }
        private string ItemCode;
        public string itemCode
        {
            get { return this.ItemCode; }
            set { this.ItemCode = value; }
        }
        private string ProductName;
        public string productName
        {
            get { return this.ProductName; }
            set { this.ProductName = value; }
        }
        /// <summary>
        /// unitPrice, transportFee, payAmount and saleNum are text. With unitPrice "20.00" and
        /// saleNum "3", nothing here computes or checks a line total; any arithmetic happens only
        /// where a caller parses the values.
        /// </summary>
        private string UnitPrice;
        public string unitPrice
        {
            get { return this.UnitPrice; }
            set { this.UnitPrice = value; }
        }
        private string TransportFee;
        public string transportFee
        {
            get { return this.TransportFee; }
            set { this.TransportFee = value; }
        }
        private string PayAmount;
        public string payAmount
        {
            get { return this.PayAmount; }
            set { this.PayAmount = value; }
        }
        private string SaleNum;
        public string saleNum
        {
            get { return this.SaleNum; }
            set { this.SaleNum = value; }
        }
        /// <summary>
        /// orderLineStatus pairs with orderLineStatusChangeTime, but this class does not update one
        /// when the other is set.
        /// </summary>
        private string OrderLineStatus;
        public string orderLineStatus
        {
            get { return this.OrderLineStatus; }
            set { this.OrderLineStatus = value; }
        }
        private string CoupontotalMoney;
        public string coupontotalMoney
        {
            get { return this.CoupontotalMoney; }
            set { this.CoupontotalMoney = value; }
        }
        private string VouchertotalMoney;
        public string vouchertotalMoney
        {
            get { return this.VouchertotalMoney; }
            set { this.VouchertotalMoney = value; }
        }
    }
}
