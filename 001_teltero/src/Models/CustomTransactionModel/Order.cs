/*
 * Describes one placed order: customer, region, remark, invoice and bank details as strings, plus
 * a list of OrderDetail lines. Each value sits in a private field behind a lowercase public
 * property that returns and stores it unchanged, so Newtonsoft.Json reads and writes the lowercase
 * names. Only the line list uses JNListConverter; all other members take Newtonsoft's default
 * string handling.
 */
using System;
using System.Collections.Generic;
using teltero.Parsers;
using Newtonsoft.Json;
namespace teltero.Models.CustomTransactionModel
{
    /// <summary>
    /// 苏宁拿货_下订单接口响应对象
    /// </summary>
    public class Order
    {

        /// <summary>
        /// Private field spellings vary in letter case. Only the public property names are used
        /// outside the class and by Newtonsoft.Json, which skips private fields by default.
        /// </summary>
        private String CustomerName;
        private String OrderTOtalStatus;
        private String InvoIceType;
        private String SellerOrdRemark;
        private String EvaluationMark;
        /// <summary>
        /// District, city and province each have a name field and a code field that are set
        /// independently; nothing keeps a name matched to its code.
        /// </summary>
        private String DistrictName;
        private String DistrictCoDe;
        private String InvoIceRecIpIentName;
        /// <summary>
        /// Without a payload value this stays null, not an empty list.
        /// </summary>
        private List<OrderDetail> OrderDetail;
        private String CustomerAddress;
        private String Account;
        private String InvoIce;
        private String ProvinceCode;
        private String CityName;
        private String MobNuM;
        private String OrderCOde;
        private String ProvinceName;
        private String InvoIceRecIpIentHandPhone;
        private String RegisteRAddRess;
        private String CityCode;
        private String InvoIceHead;
        private String BuyerOrdRemark;
        private String RegisteRPhone;
        private String InvoIceRecIpIentAddress;
        private String VatTaxpayerNumber;
        private String InvoIceRecIpIentPhone;
        private String Bank;
        private String UserName;
        private String OrderSaleTime;

		/**
		 * 客户姓名
		 */
		public String customerName 
		{
			get{return CustomerName;}
			set{CustomerName=value; }
		}

		/**
		 * 订单总状态
		 */
		public String orderTotalStatus 
		{
			get{return OrderTOtalStatus;}
			set{OrderTOtalStatus=value; }
		}

		/**
		 * 开发票类型01:不需要发票11:需要发票 Null:无此字段
		 */
		public String invoiceType 
		{
			// The invoice code is returned as stored, null included. Nothing maps it to a flag, so
			// callers compare the string themselves.
			get{return InvoIceType;}
			set{InvoIceType=value; }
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
		 * 订单评价标识
		 */
		public String evaluationMark 
		{
			get{return EvaluationMark;}
			set{EvaluationMark=value; }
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
		 * 区编码
		 */
		public String districtCode 
		{
			get{return DistrictCoDe;}
			set{DistrictCoDe=value; }
		}

		/**
		 * 收发票人名字
		 */
		public String invoiceRecipientName 
		{
			get{return InvoIceRecIpIentName;}
			set{InvoIceRecIpIentName=value; }
		}

		/**
		 * 订单详情对象
		 */
        [JsonConverter(typeof(JNListConverter))]
        public List<OrderDetail> orderDetail 
		{
			// Returns the stored list reference, so edits to the returned list change this order's
			// lines.
			get
			{
				return this.OrderDetail;
			}
			set
			{
				// Stores the reference as given; the OrderDetail items are neither validated nor
				// copied.
				this.OrderDetail = value;
			}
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
		 * 银行账号
		 */
		public String account 
		{
			get{return Account;}
			set{Account=value; }
		}

		/**
		 * 发票
		 */
		public String invoice 
		{
			get{return InvoIce;}
			set{InvoIce=value; }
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
		 * 市名称
		 */
		public String cityName 
		{
			get{return CityName;}
			set{CityName=value; }
		}

		/**
		 * 客户电话
		 */
		public String mobNum 
		{
			get{return MobNuM;}
			set{MobNuM=value; }
		}

		/**
		 * 订单编码
		 */
		public String orderCode 
		{
			// The same property name appears on OrderCountDown and
			// OrderselfdistAddOrderSelfDistDetailRes, so an orderCode key fills each of them
			// alike.
			get{return OrderCOde;}
			set{OrderCOde=value; }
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
		 * 收发票人移动电话
		 */
		public String invoiceRecipientHandPhone 
		{
			get{return InvoIceRecIpIentHandPhone;}
			set{InvoIceRecIpIentHandPhone=value; }
		}

		/**
		 * 注册地址
		 */
		public String registerAddress 
		{
			get{return RegisteRAddRess;}
			set{RegisteRAddRess=value; }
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
		 * 发票抬头
		 */
		public String invoiceHead 
		{
			get{return InvoIceHead;}
			set{InvoIceHead=value; }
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
		 * 注册电话
		 */
		public String registerPhone 
		{
			get{return RegisteRPhone;}
			set{RegisteRPhone=value; }
		}

		/**
		 * 收发票人地址
		 */
		public String invoiceRecipientAddress 
		{
			get{return InvoIceRecIpIentAddress;}
			set{InvoIceRecIpIentAddress=value; }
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
		 * 收发票人电话
		 */
		public String invoiceRecipientPhone 
		{
			get{return InvoIceRecIpIentPhone;}
			set{InvoIceRecIpIentPhone=value; }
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
		 * 用户名
		 */
		public String userName 
		{
			get{return UserName;}
			set{UserName=value; }
		}

		/**
		 * 订单下单时间
		 */
		public String orderSaleTime 
		{
			// The order time is text, not DateTime, and keeps whatever format the sender used, so
			// parse it before comparing times.
			get{return OrderSaleTime;}
			set{OrderSaleTime=value; }
		}
    }
}
