/*
 * Holds one order line from an order-detail query as twenty string properties, each backed by a
 * private field whose name differs only in the case of its first letter. Newtonsoft.Json reads and
 * writes the public lowercase property by default, not the field, so the property's spelling is
 * the JSON key. Every value stays text, amounts and times included, and nothing here parses,
 * checks or relates them. The line links to other records in this namespace through
 * orderLineNumber and productCode.
 */
namespace teltero.Models.CustomTransactionModel
{
    //订单详情查询接口返回参数
    public class OrdQueryOrderDetailRes
    {
        private string OrderLineStatusChangeTime;
        public string orderLineStatusChangeTime
        {
            get { return this.OrderLineStatusChangeTime; }
            set { this.OrderLineStatusChangeTime = value; }
        }
        private string InvCode;
        public string invCode
        {
            get { return this.InvCode; }
            set { this.InvCode = value; }
        }
        /// <summary>
        /// orderLineNumber appears under the same name in PhoneIdentifyCodes, QueryComplaint,
        /// SendDetailResponse and the sea-order delivery types.
        /// </summary>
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
        /// unitPrice, payAmount and saleNum are kept exactly as received. A value such as "12.50"
        /// is never turned into a number here, so a malformed amount only fails where a caller
        /// parses it.
        /// </summary>
        private string UnitPrice;
        public string unitPrice
        {
            get { return this.UnitPrice; }
            set { this.UnitPrice = value; }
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
        private string EvaluationMark;
        public string evaluationMark
        {
            get { return this.EvaluationMark; }
            set { this.EvaluationMark = value; }
        }
        /// <summary>
        /// The irregular casing of coupontotalMoney, and later of receivezipCode, orderchannel and
        /// prmtcode, is the key as written. Renaming one of these properties to tidy its case
        /// changes the JSON name it maps to.
        /// </summary>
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
        private string ReturnOrderFlag;
        public string returnOrderFlag
        {
            get { return this.ReturnOrderFlag; }
            set { this.ReturnOrderFlag = value; }
        }
        private string TransportFee;
        public string transportFee
        {
            get { return this.TransportFee; }
            set { this.TransportFee = value; }
        }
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
        private string Orderchannel;
        public string orderchannel
        {
            get { return this.Orderchannel; }
            set { this.Orderchannel = value; }
        }
        private string Prmtcode;
        public string prmtcode
        {
            get { return this.Prmtcode; }
            set { this.Prmtcode = value; }
        }

    }
}
