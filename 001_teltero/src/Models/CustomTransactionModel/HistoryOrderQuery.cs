/*
 * Holds one historical order: buyer and address data, remarks and status, invoice and payment
 * data, and orderDetail, a list of HistoryorderQueryOrderDetailRes rows. Each of its thirty-one
 * string properties reads and writes one private field with no logic, so nothing is derived,
 * defaulted or checked, and unset values stay null. orderDetail carries a JsonConverterAttribute,
 * so Newtonsoft.Json reads and writes that member through teltero.Parsers.JNListConverter.
 */
using System.Collections.Generic;

namespace teltero.Models.CustomTransactionModel
{
    public class HistoryOrderQuery
    {
        private string OrderCode;
        public string orderCode
        {
            get { return OrderCode; }
            set { OrderCode = value; }
        }
        private string UserName;
        public string userName
        {
            get { return UserName; }
            set { UserName = value; }
        }
        private string CustomerName;
        public string customerName
        {
            get { return CustomerName; }
            set { CustomerName = value; }
        }
        /// <summary>
        /// The region codes here and provinceName, cityName and districtName are held
        /// independently. Nothing maps a code to its name or checks that a pair agrees.
        /// </summary>
        private string ProvinceCode;
        public string provinceCode
        {
            get { return ProvinceCode; }
            set { ProvinceCode = value; }
        }
        private string CityCode;
        public string cityCode
        {
            get { return CityCode; }
            set { CityCode = value; }
        }
        private string DistrictCode;
        public string districtCode
        {
            get { return DistrictCode; }
            set { DistrictCode = value; }
        }
        private string CustomerAddress;
        public string customerAddress
        {
            get { return CustomerAddress; }
            set { CustomerAddress = value; }
        }
        /// <summary>
        /// mobNum and the other phone values are strings, so leading zeros and separators are kept
        /// exactly as set.
        /// </summary>
        private string MobNum;
        public string mobNum
        {
            get { return MobNum; }
            set { MobNum = value; }
        }
        /// <summary>
        /// orderSaleTime is text. Sorting orders by it as a string only matches time order if every
        /// value uses the same fixed-width format.
        /// </summary>
        private string OrderSaleTime;
        public string orderSaleTime
        {
            get { return OrderSaleTime; }
            set { OrderSaleTime = value; }
        }
        private string EvaluationMark;
        public string evaluationMark
        {
            get { return EvaluationMark; }
            set { EvaluationMark = value; }
        }
        private string InvoiceHead;
        public string invoiceHead
        {
            get { return InvoiceHead; }
            set { InvoiceHead = value; }
        }
        private string OrderTotalStatus;
        public string orderTotalStatus
        {
            get { return OrderTotalStatus; }
            set { OrderTotalStatus = value; }
        }
        private string ProvinceName;
        public string provinceName
        {
            get { return ProvinceName; }
            set { ProvinceName = value; }
        }
        private string CityName;
        public string cityName
        {
            get { return CityName; }
            set { CityName = value; }
        }
        private string DistrictName;
        public string districtName
        {
            get { return DistrictName; }
            set { DistrictName = value; }
        }
        private string SellerOrdRemark;
        public string sellerOrdRemark
        {
            get { return SellerOrdRemark; }
            set { SellerOrdRemark = value; }
        }
        private string BuyerOrdRemark;
        public string buyerOrdRemark
        {
            get { return BuyerOrdRemark; }
            set { BuyerOrdRemark = value; }
        }
        private string InvoiceType;
        public string invoiceType
        {
            get { return InvoiceType; }
            set { InvoiceType = value; }
        }
        private string Invoice;
        public string invoice
        {
            get { return Invoice; }
            set { Invoice = value; }
        }
        /// <summary>
        /// vatTaxpayerNumber through account are each independent. Nothing here requires them to be
        /// set together, or to be set when invoiceType or needinvoiceflag is.
        /// </summary>
        private string VatTaxpayerNumber;
        public string vatTaxpayerNumber
        {
            get { return VatTaxpayerNumber; }
            set { VatTaxpayerNumber = value; }
        }
        private string RegisterAddress;
        public string registerAddress
        {
            get { return RegisterAddress; }
            set { RegisterAddress = value; }
        }
        private string RegisterPhone;
        public string registerPhone
        {
            get { return RegisterPhone; }
            set { RegisterPhone = value; }
        }
        private string Bank;
        public string bank
        {
            get { return Bank; }
            set { Bank = value; }
        }
        private string Account;
        public string account
        {
            get { return Account; }
            set { Account = value; }
        }
        private string InvoiceRecipientAddress;
        public string invoiceRecipientAddress
        {
            get { return InvoiceRecipientAddress; }
            set { InvoiceRecipientAddress = value; }
        }
        private string InvoiceRecipientName;
        public string invoiceRecipientName
        {
            get { return InvoiceRecipientName; }
            set { InvoiceRecipientName = value; }
        }
        private string InvoiceRecipientPhone;
        public string invoiceRecipientPhone
        {
            get { return InvoiceRecipientPhone; }
            set { InvoiceRecipientPhone = value; }
        }
        private string InvoiceRecipientHandPhone;
        public string invoiceRecipientHandPhone
        {
            get { return InvoiceRecipientHandPhone; }
            set { InvoiceRecipientHandPhone = value; }
        }
        private string PayType;
        public string payType
        {
            get { return PayType; }
            set { PayType = value; }
        }
        /// <summary>
        /// payTotalAmount is a string and is not computed from orderDetail. Any check that the
        /// detail lines add up must parse both sides outside this class.
        /// </summary>
        private string PayTotalAmount;
        public string payTotalAmount
        {
            get { return PayTotalAmount; }
            set { PayTotalAmount = value; }
        }
        /// <summary>
        /// orderDetail starts as null. Code that loops over it must check for null when no detail
        /// rows were set.
        /// </summary>
        private List<HistoryorderQueryOrderDetailRes> OrderDetail;
        [Newtonsoft.Json.JsonConverterAttribute(typeof(teltero.Parsers.JNListConverter))]
        public List<HistoryorderQueryOrderDetailRes> orderDetail
        {
            // The this. prefix changes nothing here; the getter returns the same field the setter
            // writes.
            get { return this.OrderDetail; }
            set {this.OrderDetail = value;}
        }
        /// <summary>
        /// Although it is declared after the list, needinvoiceflag is still a plain string flag.
        /// Its lower-case spelling is what serializers write as the key.
        /// </summary>
        private string Needinvoiceflag;
        public string needinvoiceflag
        {
            get { return Needinvoiceflag; }
            set { Needinvoiceflag = value; }
        }
    }
}
