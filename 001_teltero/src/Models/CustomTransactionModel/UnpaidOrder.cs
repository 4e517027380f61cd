/*
 * Describes one unpaid order: buyer and delivery details, order remarks, invoice details, and the
 * list of its line items. Every order-level value is a string, and only unpaidOrderDetail is a
 * collection; it is read through JNListConverter, from the teltero.Parsers namespace imported
 * above. Nothing here fills in defaults, so missing keys leave properties null, including the
 * list.
 */
using teltero.Parsers;
using System.Collections.Generic;

namespace teltero.Models.CustomTransactionModel
{
    //查询未支付订单返回参数
    public class UnpaidOrder
    {
        private string OrderCode;
        public string orderCode
        {
            get { return this.OrderCode; }
            set { this.OrderCode = value; }
        }
        private string OrderTotalStatus;
        public string orderTotalStatus
        {
            get { return this.OrderTotalStatus; }
            set { this.OrderTotalStatus = value; }
        }
        private string UserName;
        public string userName
        {
            get { return this.UserName; }
            set { this.UserName = value; }
        }
        private string CustomerName;
        public string customerName
        {
            get { return this.CustomerName; }
            set { this.CustomerName = value; }
        }
        /// <summary>
        /// provinceCode, cityCode and districtCode are codes, and customerAddress is a separate
        /// text. Nothing here builds a full address from them.
        /// </summary>
        private string ProvinceCode;
        public string provinceCode
        {
            get { return this.ProvinceCode; }
            set { this.ProvinceCode = value; }
        }
        private string CityCode;
        public string cityCode
        {
            get { return this.CityCode; }
            set { this.CityCode = value; }
        }
        private string DistrictCode;
        public string districtCode
        {
            get { return this.DistrictCode; }
            set { this.DistrictCode = value; }
        }
        private string CustomerAddress;
        public string customerAddress
        {
            get { return this.CustomerAddress; }
            set { this.CustomerAddress = value; }
        }
        /// <summary>
        /// mobNum stays text, so leading zeros or a leading plus sign are kept as received.
        /// </summary>
        private string MobNum;
        public string mobNum
        {
            get { return this.MobNum; }
            set { this.MobNum = value; }
        }
        private string OrderSubmitTime;
        public string orderSubmitTime
        {
            get { return this.OrderSubmitTime; }
            set { this.OrderSubmitTime = value; }
        }
        private string SellerOrdRemark;
        public string sellerOrdRemark
        {
            get { return this.SellerOrdRemark; }
            set { this.SellerOrdRemark = value; }
        }
        private string BuyerOrdRemark;
        public string buyerOrdRemark
        {
            get { return this.BuyerOrdRemark; }
            set { this.BuyerOrdRemark = value; }
        }
        /// <summary>
        /// invoiceType and the fields after it, up to invoiceRecipientHandPhone, form the invoice
        /// block. No rule here requires the taxpayer and bank fields to be set together with
        /// invoiceType.
        /// </summary>
        private string InvoiceType;
        public string invoiceType
        {
            get { return this.InvoiceType; }
            set { this.InvoiceType = value; }
        }
        private string Invoice;
        public string invoice
        {
            get { return this.Invoice; }
            set { this.Invoice = value; }
        }
        private string VatTaxpayerNumber;
        public string vatTaxpayerNumber
        {
            get { return this.VatTaxpayerNumber; }
            set { this.VatTaxpayerNumber = value; }
        }
        private string RegisterAddress;
        public string registerAddress
        {
            get { return this.RegisterAddress; }
            set { this.RegisterAddress = value; }
        }
        private string RegisterPhone;
        public string registerPhone
        {
            get { return this.RegisterPhone; }
            set { this.RegisterPhone = value; }
        }
        private string Bank;
        public string bank
        {
            get { return this.Bank; }
            set { this.Bank = value; }
        }
        private string Account;
        public string account
        {
            get { return this.Account; }
            set { this.Account = value; }
        }
        private string InvoiceRecipientAddress;
        public string invoiceRecipientAddress
        {
            get { return this.InvoiceRecipientAddress; }
            set { this.InvoiceRecipientAddress = value; }
        }
        private string InvoiceRecipientName;
        public string invoiceRecipientName
        {
            get { return this.InvoiceRecipientName; }
            set { this.InvoiceRecipientName = value; }
        }
        private string InvoiceRecipientPhone;
        public string invoiceRecipientPhone
        {
            get { return this.InvoiceRecipientPhone; }
            set { this.InvoiceRecipientPhone = value; }
        }
        /// <summary>
        /// invoiceRecipientPhone and invoiceRecipientHandPhone are two separate keys. Neither one
        /// falls back to the other or to mobNum.
        /// </summary>
        private string InvoiceRecipientHandPhone;
        public string invoiceRecipientHandPhone
        {
            get { return this.InvoiceRecipientHandPhone; }
            set { this.InvoiceRecipientHandPhone = value; }
        }

        /// <summary>
        /// The elements are UnpaidorderQueryUnpaidOrderDetailRes, the nineteen-property line type.
        /// They are not the class named UnpaidOrderDetail, which has only that type's first twelve
        /// properties; this field shares that class's name but not its type.
        /// </summary>
        private List<UnpaidorderQueryUnpaidOrderDetailRes> UnpaidOrderDetail;
        /// <summary>
        /// The converter attribute sits on the property, so Newtonsoft.Json uses JNListConverter
        /// for this key instead of its default list handling. The private field itself is not
        /// serialized.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(JNListConverter))]
        public List<UnpaidorderQueryUnpaidOrderDetailRes> unpaidOrderDetail
        {
            get { return this.UnpaidOrderDetail; }
            set { this.UnpaidOrderDetail = value; }
        }
    }
}
