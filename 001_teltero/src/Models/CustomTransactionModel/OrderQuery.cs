/*
 * Represents one order from a real-time order query. It holds header data such as customer,
 * region, invoice, payment and remark fields as strings, plus a list of OrderQueryOrderDetailRes
 * lines carrying per-line detail. Every value is kept in a private field and passed through a
 * lowercase public property without conversion, so Newtonsoft.Json maps JSON keys to the lowercase
 * names. Only the line list uses JNListConverter. Compared with Order, it adds payment, remark,
 * memo and invoice-flag members and uses the richer line type.
 */
using System;
using System.Collections.Generic;
using teltero.Parsers;
using Newtonsoft.Json;
namespace teltero.Models.CustomTransactionModel
{
    /// <summary>
    /// 苏宁拿货 实时查询订单信息对象, 包含订单详情信息，由当前对象进行汇总
    /// </summary>
    public class OrderQuery
    {
        /// <summary>
        /// All header fields are nullable strings with no defaults, so absent keys leave them null.
        /// </summary>
        private String OrderCode;
        private String UserName;
        private String CustomerName;
        private String ProvinceCode;
        private String CityCode;
        private String DistrictCode;
        private String CustomerAddress;
        private String MobNum;
        private String OrderSaleTime;
        private String EvaluationMark;
        private String InvoiceHead;
        private String OrderTotalStatus;
        private String ProvinceName;
        private String CityName;
        private String DistrictName;
        private String SellerOrdRemark;
        private String BuyerOrdRemark;
        private String InvoiceType;
        private String Invoice;
        private String VatTaxpayerNumber;
        private String RegisterAddress;
        private String RegisterPhone;
        private String Bank;
        private String Account;
        private String InvoiceRecipientAddress;
        private String InvoiceRecipientName;
        private String InvoiceRecipientPhone;
        private String InvoiceRecipientHandPhone;
        /// <summary>
        /// The payment type and total are raw text. The total is not checked against the sum of the
        /// lines' payAmount values, so any reconciliation has to parse both sides.
        /// </summary>
        private String PayType;
        private String PayTotalAmount;
        private String OrderRemark;
        private String MemoInformation;
        private String Needinvoiceflag;

        /// <summary>
        /// Typed as OrderQueryOrderDetailRes rather than OrderDetail, so each line carries its own
        /// payment and coupon lists.
        /// </summary>
        private List<OrderQueryOrderDetailRes> OrderDetail;

        /// <summary>
        /// Stored independently of invoiceType; setting one does not change the other.
        /// </summary>
        public String needinvoiceflag
        {
            get { return Needinvoiceflag; }
            set { Needinvoiceflag = value; }
        }
        /**
         * 处理信息
         */
        public String memoInformation 
		{
			get{return MemoInformation;}
			set{MemoInformation=value; }
		}

		/**
		 * 订单留言
		 */
		public String orderRemark 
		{
			get{return OrderRemark;}
			set{OrderRemark=value; }
		}

		/**
		 * 支付类型
		 */
		public String payType 
		{
			get{return PayType;}
			set{PayType=value; }
		}

		/**
		 * 支付总金额
		 */
		public String payTotalAmount 
		{
			get{return PayTotalAmount;}
			set{PayTotalAmount=value; }
		}

		/**
		 * 订单编码
		 */
		public String orderCode 
		{
			// The same property name appears on OrderCountDown and
			// OrderselfdistAddOrderSelfDistDetailRes.
			get{return OrderCode;}
			set{OrderCode=value; }
		}

		/**
		 * 用户名
		 */
		public String userName 
		{
			get{return UserName;}
			set{UserName=value; }
		}

		/**
		 * 客户姓名
		 */
		public String customerName 
		{
			get{return CustomerName;}
			set{CustomerName=value; }
		}

		/**
		 * 省编码
		 */
		public String provinceCode 
		{
			get{return ProvinceCode;}
			set{ProvinceCode=value; }
		}

		/**
		 * 市编码
		 */
		public String cityCode 
		{
			get{return CityCode;}
			set{CityCode=value; }
		}

		/**
		 * 区编码
		 */
		public String districtCode 
		{
			get{return DistrictCode;}
			set{DistrictCode=value; }
		}

		/**
		 * 客户地址
		 */
		public String customerAddress 
		{
			get{return CustomerAddress;}
			set{CustomerAddress=value; }
		}

		/**
		 * 客户电话
		 */
		public String mobNum 
		{
			get{return MobNum;}
			set{MobNum=value; }
		}

		/**
		 * 订单下单时间
		 */
		public String orderSaleTime 
		{
			// The order time is a string in whatever format arrives, so parse it before sorting or
			// comparing.
			get{return OrderSaleTime;}
			set{OrderSaleTime=value; }
		}

		/**
		 * 订单评价标识
		 */
		public String evaluationMark 
		{
			get{return EvaluationMark;}
			set{EvaluationMark=value; }
		}

		/**
		 * 发票抬头
		 */
		public String invoiceHead 
		{
			get{return InvoiceHead;}
			set{InvoiceHead=value; }
		}

		/**
		 * 订单总状态
		 */
		public String orderTotalStatus 
		{
			get{return OrderTotalStatus;}
			set{OrderTotalStatus=value; }
		}

		/**
		 * 省名称
		 */
		public String provinceName 
		{
			get{return ProvinceName;}
			set{ProvinceName=value; }
		}

		/**
		 * 市名称
		 */
		public String cityName 
		{
			get{return CityName;}
			set{CityName=value; }
		}

		/**
		 * 区名称
		 */
		public String districtName 
		{
			get{return DistrictName;}
			set{DistrictName=value; }
		}

		/**
		 * 卖家订单备注
		 */
		public String sellerOrdRemark 
		{
			get{return SellerOrdRemark;}
			set{SellerOrdRemark=value; }
		}

		/**
		 * 买家订单备注
		 */
		public String buyerOrdRemark 
		{
			get{return BuyerOrdRemark;}
			set{BuyerOrdRemark=value; }
		}

		/**
		 * 开发票类型01:不需要发票11:需要发票 Null:无此字段
		 */
		public String invoiceType 
		{
			// No mapping from code to meaning happens here; null and each code value are returned
			// exactly as stored.
			get{return InvoiceType;}
			set{InvoiceType=value; }
		}

		/**
		 * 发票
		 */
		public String invoice 
		{
			get{return Invoice;}
			set{Invoice=value; }
		}

		/**
		 * 增值税纳税人识别号
		 */
		public String vatTaxpayerNumber 
		{
			get{return VatTaxpayerNumber;}
			set{VatTaxpayerNumber=value; }
		}

		/**
		 * 注册地址
		 */
		public String registerAddress 
		{
			get{return RegisterAddress;}
			set{RegisterAddress=value; }
		}

		/**
		 * 注册电话
		 */
		public String registerPhone 
		{
			get{return RegisterPhone;}
			set{RegisterPhone=value; }
		}

		/**
		 * 开户银行
		 */
		public String bank 
		{
			get{return Bank;}
			set{Bank=value; }
		}

		/**
		 * 银行账号
		 */
		public String account 
		{
			get{return Account;}
			set{Account=value; }
		}

		/**
		 * 收发票人地址
		 */
		public String invoiceRecipientAddress 
		{
			get{return InvoiceRecipientAddress;}
			set{InvoiceRecipientAddress=value; }
		}

		/**
		 * 收发票人名字
		 */
		public String invoiceRecipientName 
		{
			get{return InvoiceRecipientName;}
			set{InvoiceRecipientName=value; }
		}

		/**
		 * 收发票人电话
		 */
		public String invoiceRecipientPhone 
		{
			get{return InvoiceRecipientPhone;}
			set{InvoiceRecipientPhone=value; }
		}

		/**
		 * 收发票人移动电话
		 */
		public String invoiceRecipientHandPhone 
		{
			get{return InvoiceRecipientHandPhone;}
			set{InvoiceRecipientHandPhone=value; }
		}

		/**
		 * 订单详情集。实际返回OrderQueryOrderDetailRes.
		 */
        [JsonConverter(typeof(JNListConverter))]
        public List<OrderQueryOrderDetailRes> orderDetail 
		{
			get
			{
				// Returns the stored list itself, so callers that add or remove lines change this
				// object.
				return this.OrderDetail;
			}
			set
			{
				// Assigns without copying; a null value leaves the order with no line list.
				this.OrderDetail = value;
			}
		}
    }
}
