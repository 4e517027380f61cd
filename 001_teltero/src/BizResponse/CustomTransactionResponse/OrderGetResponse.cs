using System.Collections.Generic;
using teltero.Attributes;
using teltero.Models.CustomTransactionModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.order.get
	/// 订单查询接口
	/// </summary>
    public class OrderGetResponse:AZalroniaResponse
    {
        /// <summary>
        /// 订单编码
        /// </summary>
        private string OrderCode;
        /// <summary>
        /// 订单编码
        /// </summary>
		public string orderCode
        {
            // Every field stays a string on the wire, so amounts, codes and flags keep their
            // original format.
            get { return OrderCode; }
            set { OrderCode = value; }
        }
        /// <summary>
        /// 下单用户名
        /// </summary>
        private string UserName;
        /// <summary>
        /// 下单用户名
        /// </summary>
		public string userName
        {
            get { return UserName; }
            set { UserName = value; }
        }
        /// <summary>
        /// 消费者姓名
        /// </summary>
        private string CustomerName;
        /// <summary>
        /// 消费者姓名
        /// </summary>
		public string customerName
        {
            get { return CustomerName; }
            set { CustomerName = value; }
        }
        /// <summary>
        /// 省编码
        /// </summary>
        private string ProvinceCode;
        /// <summary>
        /// 省编码
        /// </summary>
		public string provinceCode
        {
            get { return ProvinceCode; }
            set { ProvinceCode = value; }
        }
        /// <summary>
        /// 市编码
        /// </summary>
        private string CityCode;
        /// <summary>
        /// 市编码
        /// </summary>
		public string cityCode
        {
            get { return CityCode; }
            set { CityCode = value; }
        }
        /// <summary>
        /// 区编码
        /// </summary>
        private string DistrictCode;
        /// <summary>
        /// 区编码
        /// </summary>
		public string districtCode
        {
            get { return DistrictCode; }
            set { DistrictCode = value; }
        }
        /// <summary>
        /// 消费者地址
        /// </summary>
        private string CustomerAddress;
        /// <summary>
        /// 消费者地址
        /// </summary>
		public string customerAddress
        {
            get { return CustomerAddress; }
            set { CustomerAddress = value; }
        }
        /// <summary>
        /// 手机号码
        /// </summary>
        private string MobNum;
        /// <summary>
        /// 手机号码
        /// </summary>
		public string mobNum
        {
            // The mobile number is kept as raw text, so leading digits and formatting are
            // preserved.
            get { return MobNum; }
            set { MobNum = value; }
        }
        /// <summary>
        /// 订单时间
        /// </summary>
        private string OrderSaleTime;
        /// <summary>
        /// 订单时间
        /// </summary>
		public string orderSaleTime
        {
            // Order time is a string; the shown code does no date parsing.
            get { return OrderSaleTime; }
            set { OrderSaleTime = value; }
        }
        /// <summary>
        /// 1.显示评价；
        /// 0.不显示评价
        /// </summary>
        private string EvaluationMark;
        /// <summary>
        /// 1.显示评价；
        /// 0.不显示评价
        /// </summary>
		public string evaluationMark
        {
            // The existing comment documents 1 as show review and 0 as hide; it stays a string, so
            // compare "1", not the number 1.
            get { return EvaluationMark; }
            set { EvaluationMark = value; }
        }
        /// <summary>
        /// 发票抬头
        /// </summary>
        private string InvoiceHead;
        /// <summary>
        /// 发票抬头
        /// </summary>
		public string invoiceHead
        {
            get { return InvoiceHead; }
            set { InvoiceHead = value; }
        }
        /// <summary>
        /// 订单状态
        /// </summary>
        private string OrderTotalStatus;
        /// <summary>
        /// 订单状态
        /// </summary>
		public string orderTotalStatus
        {
            // The status code is kept as the raw string.
            get { return OrderTotalStatus; }
            set { OrderTotalStatus = value; }
        }
        /// <summary>
        /// 省名称
        /// </summary>
        private string ProvinceName;
        /// <summary>
        /// 省名称
        /// </summary>
		public string provinceName
        {
            get { return ProvinceName; }
            set { ProvinceName = value; }
        }
        /// <summary>
        /// 市名称
        /// </summary>
        private string CityName;
        /// <summary>
        /// 市名称
        /// </summary>
		public string cityName
        {
            get { return CityName; }
            set { CityName = value; }
        }
        /// <summary>
        /// 区名称
        /// </summary>
        private string DistrictName;
        /// <summary>
        /// 区名称
        /// </summary>
		public string districtName
        {
            get { return DistrictName; }
            set { DistrictName = value; }
        }
        /// <summary>
        /// 商家备注
        /// </summary>
        private string SellerOrdRemark;
        /// <summary>
        /// 商家备注
        /// </summary>
		public string sellerOrdRemark
        {
            get { return SellerOrdRemark; }
            set { SellerOrdRemark = value; }
        }
        /// <summary>
        /// 买家备注
        /// </summary>
        private string BuyerOrdRemark;
        /// <summary>
        /// 买家备注
        /// </summary>
		public string buyerOrdRemark
        {
            get { return BuyerOrdRemark; }
            set { BuyerOrdRemark = value; }
        }
        /// <summary>
        /// 发票类型
        /// </summary>
        private string InvoiceType;
        /// <summary>
        /// 发票类型
        /// </summary>
		public string invoiceType
        {
            get { return InvoiceType; }
            set { InvoiceType = value; }
        }
        /// <summary>
        /// 发票
        /// </summary>
        private string Invoice;
        /// <summary>
        /// 发票
        /// </summary>
		public string invoice
        {
            get { return Invoice; }
            set { Invoice = value; }
        }
        /// <summary>
        /// 纳税人识别码
        /// </summary>
        private string VatTaxpayerNumber;
        /// <summary>
        /// 纳税人识别码
        /// </summary>
		public string vatTaxpayerNumber
        {
            // Invoice fields from invoiceHead through invoiceRecipientHandPhone are plain strings;
            // the shown code enforces no dependency on invoiceType.
            get { return VatTaxpayerNumber; }
            set { VatTaxpayerNumber = value; }
        }
        /// <summary>
        /// 注册地址
        /// </summary>
        private string RegisterAddress;
        /// <summary>
        /// 注册地址
        /// </summary>
		public string registerAddress
        {
            get { return RegisterAddress; }
            set { RegisterAddress = value; }
        }
        /// <summary>
        /// 注册电话
        /// </summary>
        private string RegisterPhone;
        /// <summary>
        /// 注册电话
        /// </summary>
		public string registerPhone
        {
            get { return RegisterPhone; }
            set { RegisterPhone = value; }
        }
        /// <summary>
        /// 开户银行
        /// </summary>
        private string Bank;
        /// <summary>
        /// 开户银行
        /// </summary>
		public string bank
        {
            get { return Bank; }
            set { Bank = value; }
        }
        /// <summary>
        /// 银行账户
        /// </summary>
        private string Account;
        /// <summary>
        /// 银行账户
        /// </summary>
		public string account
        {
            get { return Account; }
            set { Account = value; }
        }
        /// <summary>
        /// 收票人地址
        /// </summary>
        private string InvoiceRecipientAddress;
        /// <summary>
        /// 收票人地址
        /// </summary>
		public string invoiceRecipientAddress
        {
            get { return InvoiceRecipientAddress; }
            set { InvoiceRecipientAddress = value; }
        }
        /// <summary>
        /// 收票人
        /// </summary>
        private string InvoiceRecipientName;
        /// <summary>
        /// 收票人
        /// </summary>
		public string invoiceRecipientName
        {
            get { return InvoiceRecipientName; }
            set { InvoiceRecipientName = value; }
        }
        /// <summary>
        /// 收票人联系方式
        /// </summary>
        private string InvoiceRecipientPhone;
        /// <summary>
        /// 收票人联系方式
        /// </summary>
		public string invoiceRecipientPhone
        {
            get { return InvoiceRecipientPhone; }
            set { InvoiceRecipientPhone = value; }
        }
        /// <summary>
        /// 收票人手机
        /// </summary>
        private string InvoiceRecipientHandPhone;
        /// <summary>
        /// 收票人手机
        /// </summary>
		public string invoiceRecipientHandPhone
        {
            get { return InvoiceRecipientHandPhone; }
            set { InvoiceRecipientHandPhone = value; }
        }
        /// <summary>
        /// 支付方式
        /// </summary>
        private string PayType;
        /// <summary>
        /// 支付方式
        /// </summary>
		public string payType
        {
            get { return PayType; }
            set { PayType = value; }
        }
        /// <summary>
        /// 订单应付金额
        /// </summary>
        private string PayTotalAmount;
        /// <summary>
        /// 订单应付金额
        /// </summary>
		public string payTotalAmount
        {
            // The amount is a string, so parse it with decimal at the point of use to avoid float
            // rounding.
            get { return PayTotalAmount; }
            set { PayTotalAmount = value; }
        }
        /// <summary>
        /// 是否指定发票
        /// </summary>
        private string Needinvoiceflag;
        /// <summary>
        /// 是否指定发票
        /// </summary>
		public string needinvoiceflag
        {
            // A string flag, not a bool.
            get { return Needinvoiceflag; }
            set { Needinvoiceflag = value; }
        }
        /// <summary>
        /// Line items are read through JNListConverter; the list is null if the JSON omits it.
        /// </summary>
        private List<OrderGetOrderDetailRes> OrderDetail;
		[JsonConverter(typeof(JNListConverter))]
		public List<OrderGetOrderDetailRes> orderDetail
        {
            get { return OrderDetail; }
            set { OrderDetail = value; }
        }

    }
}
