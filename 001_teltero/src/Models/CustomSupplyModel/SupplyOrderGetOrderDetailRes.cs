/*
 * Holds twenty-four string values plus two nested lists: paymentList of
 * SupplyOrderGetPaymentListRes and couponList of SupplyOrderGetCouponListRes. One instance
 * therefore carries its payment and coupon rows with it. Every property is a plain get/set over a
 * private field, so nothing is computed, validated or defaulted, and any value not set stays null,
 * the lists included. Both list properties carry a JsonConverterAttribute naming
 * teltero.Parsers.JNListConverter, so Newtonsoft.Json reads and writes those members through that
 * converter instead of its default list handling.
 */
using System.Collections.Generic;

namespace teltero.Models.CustomSupplyModel
{
    public class SupplyOrderGetOrderDetailRes
    {
        private string ProductCode;
        public string productCode
        {
            get { return ProductCode; }
            set { ProductCode = value; }
        }
        private string ProductName;
        public string productName
        {
            get { return ProductName; }
            set { ProductName = value; }
        }
        /// <summary>
        /// unitPrice, payAmount, saleNum, transportFee and coupontotalMoney are strings. Callers
        /// must parse them before any arithmetic, and a blank or non-numeric value only fails at
        /// that point.
        /// </summary>
        private string UnitPrice;
        public string unitPrice
        {
            get { return UnitPrice; }
            set { UnitPrice = value; }
        }
        private string PayAmount;
        public string payAmount
        {
            get { return PayAmount; }
            set { PayAmount = value; }
        }
        private string SaleNum;
        public string saleNum
        {
            get { return SaleNum; }
            set { SaleNum = value; }
        }
        private string OrderLineStatus;
        public string orderLineStatus
        {
            get { return OrderLineStatus; }
            set { OrderLineStatus = value; }
        }
        private string TransportFee;
        public string transportFee
        {
            get { return TransportFee; }
            set { TransportFee = value; }
        }
        /// <summary>
        /// Flags such as returnOrderFlag and hwgFlag are strings, not bools. Whatever text arrives
        /// is kept as it is, and its meaning is decided by whoever compares it.
        /// </summary>
        private string ReturnOrderFlag;
        public string returnOrderFlag
        {
            get { return ReturnOrderFlag; }
            set { ReturnOrderFlag = value; }
        }
        private string CoupontotalMoney;
        public string coupontotalMoney
        {
            get { return CoupontotalMoney; }
            set { CoupontotalMoney = value; }
        }
        private string InvCode;
        public string invCode
        {
            get { return InvCode; }
            set { InvCode = value; }
        }
        private string OrderLineNumber;
        public string orderLineNumber
        {
            get { return OrderLineNumber; }
            set { OrderLineNumber = value; }
        }
        private string ItemCode;
        public string itemCode
        {
            get { return ItemCode; }
            set { ItemCode = value; }
        }
        private string ReceivezipCode;
        public string receivezipCode
        {
            get { return ReceivezipCode; }
            set { ReceivezipCode = value; }
        }
        private string HwgFlag;
        public string hwgFlag
        {
            get { return HwgFlag; }
            set { HwgFlag = value; }
        }
        private string DisType;
        public string disType
        {
            get { return DisType; }
            set { DisType = value; }
        }
        private string Orderchannel;
        public string orderchannel
        {
            get { return Orderchannel; }
            set { Orderchannel = value; }
        }
        private string Prmtcode;
        public string prmtcode
        {
            get { return Prmtcode; }
            set { Prmtcode = value; }
        }
        private string BLineNumber;
        public string bLineNumber
        {
            get { return BLineNumber; }
            set { BLineNumber = value; }
        }
        /// <summary>
        /// Backing field for the payment rows. It is not created here, so code reading paymentList
        /// must handle null when no payments were set.
        /// </summary>
        private List<teltero.Models.CustomSupplyModel.SupplyOrderGetPaymentListRes> PaymentList;
        /// <summary>
        /// The attribute sits on the property because Newtonsoft.Json serializes public properties.
        /// The private field is not serialized by default.
        /// </summary>
        [Newtonsoft.Json.JsonConverterAttribute(typeof(teltero.Parsers.JNListConverter))]
        public List<teltero.Models.CustomSupplyModel.SupplyOrderGetPaymentListRes> paymentList
        {
            get { return PaymentList; }
            set { PaymentList = value; }
        }
        /// <summary>
        /// These two are spelt expresscompanycode and expressno in lower case, unlike
        /// expressCompanyCode and expressNo on ReOrderDetailGetDatasRes. Serialized output uses
        /// each property's exact spelling.
        /// </summary>
        private string Expresscompanycode;
        public string expresscompanycode
        {
            get { return Expresscompanycode; }
            set { Expresscompanycode = value; }
        }
        private string Expressno;
        public string expressno
        {
            get { return Expressno; }
            set { Expressno = value; }
        }

        /// <summary>
        /// Follows the same pattern as paymentList: it is null until set, and it is read and
        /// written through JNListConverter.
        /// </summary>
        private List<teltero.Models.CustomSupplyModel.SupplyOrderGetCouponListRes> CouponList;
        [Newtonsoft.Json.JsonConverterAttribute(typeof(teltero.Parsers.JNListConverter))]
        public System.Collections.Generic.List<teltero.Models.CustomSupplyModel.SupplyOrderGetCouponListRes> couponList
        {
            get { return CouponList; }
            set { CouponList = value; }
        }
        private string PhoneIdentifyCode;
        public string phoneIdentifyCode
        {
            get { return PhoneIdentifyCode; }
            set { PhoneIdentifyCode = value; }
        }
        private string Payorderid;
        public string payorderid
        {
            get { return Payorderid; }
            set { Payorderid = value; }
        }
        private string Packageorderid;
        public string packageorderid
        {
            get { return Packageorderid; }
            set { Packageorderid = value; }
        }
        /// <summary>
        /// A time kept as text. No format or time zone is applied here.
        /// </summary>
        private string OrderModifyTime;
        public string orderModifyTime
        {
            get { return OrderModifyTime; }
            set { OrderModifyTime = value; }
        }
    }
}
