/*
 * Holds one line item of an unpaid-order query as nineteen strings and is the element type of
 * UnpaidOrder.unpaidOrderDetail. Its first twelve properties match UnpaidOrderDetail name for name
 * and in order. After them come the receive zip code, hwgFlag, disType and four activity and
 * reserve values. The public lowercase property names are the keys, and every value stays unparsed
 * text.
 */
namespace teltero.Models.CustomTransactionModel
{
    //查询未支付订单返回参数-商品信息
    public class UnpaidorderQueryUnpaidOrderDetailRes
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
        /// <summary>
        /// receivezipCode, hwgFlag and disType have the same names as on OrdQueryOrderDetailRes, so
        /// both line shapes expose them under one key spelling.
        /// </summary>
        private string ReceivezipCode;
        public string receivezipCode
        {
            get { return this.ReceivezipCode; }
            set { this.ReceivezipCode = value; }
        }
        private string HwgFlag;
        public string hwgFlag
        {
            get { return this.HwgFlag; }
            set { this.HwgFlag = value; }
        }
        private string DisType;
        public string disType
        {
            get { return this.DisType; }
            set { this.DisType = value; }
        }
        /// <summary>
        /// activitytype and the three reserve properties are all lowercase after their first
        /// letter. That casing is the key, so keep it when editing.
        /// </summary>
        private string Activitytype;
        public string activitytype
        {
            get { return this.Activitytype; }
            set { this.Activitytype = value; }
        }
        /// <summary>
        /// reservedepositamount and reservebalanceamount are two amount strings. The class neither
        /// adds them nor checks them against payAmount, so a deposit of "10.00" and a balance of
        /// "40.00" stay separate values.
        /// </summary>
        private string Reservedepositamount;
        public string reservedepositamount
        {
            get { return this.Reservedepositamount; }
            set { this.Reservedepositamount = value; }
        }
        private string Reservebalanceamount;
        public string reservebalanceamount
        {
            get { return this.Reservebalanceamount; }
            set { this.Reservebalanceamount = value; }
        }
        /// <summary>
        /// reservestatus is kept apart from orderLineStatus, and nothing here ties the two
        /// together.
        /// </summary>
        private string Reservestatus;
        public string reservestatus
        {
            get { return this.Reservestatus; }
            set { this.Reservestatus = value; }
        }
    }
}
