/*
 * Holds one supermarket order line fetched in real time, as a flat set of string values plus
 * payment and coupon lists. Each value lives in a private field and is returned or replaced
 * unchanged by a lowercase public property. Newtonsoft.Json uses those property names as the JSON
 * keys and ignores the private fields. The coupon and payment lists are read and written through
 * JNListConverter, and every other member through default handling. Members and property names are
 * the same as in HistoryorderQueryOrderDetailRes and OrderQueryOrderDetailRes.
 */
using System;
using System.Collections.Generic;
using teltero.Parsers;
using Newtonsoft.Json;
namespace teltero.Models.CustomTransactionModel
{
    /// <summary>
    /// 实时获取超市订单明细信息响应参数对象
    /// </summary>
    public class OrderGetOrderDetailRes
    {

        /// <summary>
        /// No field has an initializer or a check, so each one is null until set and may hold any
        /// text, including values meant as numbers.
        /// </summary>
        private String ProductCode;
        private String ProductName;
        private String UnitPrice;
        private String PayAmount;
        private String SaleNum;
        private String OrderLineStatus;
        private String TransportFee;
        private String ReturnOrderFlag;
        private String CoupontotalMoney;
        private String VouchertotalMoney;
        private String InvCode;
        private String OrderLineNumber;
        private String ItemCode;
        private String ReceivezipCode;
        private String HwgFlag;
        private String DisType;
        private String Orderchannel;
        private String Prmtcode;
        private String BLineNumber;
        /// <summary>
        /// The lists are held by reference and nothing creates them, so a line without payment or
        /// coupon data has null here.
        /// </summary>
        private List<PaymentList> PaymentList;
        private List<CouponList> CouponList;
        private String Expresscompanycode;
        private String Expressno;
        private String PhoneIdentifyCode;
        private String Payorderid;
        private String Packageorderid;
        private String Fpsdeliveryflag;
        private String Activitytype;
        private String Reservedepositamount;
        private String Reservebalanceamount;
        private String Reservestatus;

		/**
		 * 预约状态
		 */
		public String reservestatus 
		{
			get{return Reservestatus;}
			set{Reservestatus=value; }
		}

		/**
		 * 预约尾款金额
		 */
		public String reservebalanceamount 
		{
			get{return Reservebalanceamount;}
			set{Reservebalanceamount=value; }
		}

		/**
		 * 预约金额(前台支付的金额)
		 */
		public String reservedepositamount 
		{
			// Deposit and balance amounts are separate strings and nothing sums them, so a caller
			// has to compute any total after parsing.
			get{return Reservedepositamount;}
			set{Reservedepositamount=value; }
		}

		/**
		 * 活动类型： “10”表示预约抢购,不传或传“00”表示一般商品销售）
		 */
		public String activitytype 
		{
			get{return Activitytype;}
			set{Activitytype=value; }
		}

		/**
		 * FPS送货标志：  “S”表示是超市商品单品送货上门
		 */
		public String fpsdeliveryflag 
		{
			get{return Fpsdeliveryflag;}
			set{Fpsdeliveryflag=value; }
		}

		/**
		 * 母订单号
		 */
		public String packageorderid 
		{
			get{return Packageorderid;}
			set{Packageorderid=value; }
		}

		/**
		 * 支付单号
		 */
		public String payorderid 
		{
			get{return Payorderid;}
			set{Payorderid=value; }
		}

		/**
		 * 手机验证码
		 */
		public String phoneIdentifyCode 
		{
			get{return PhoneIdentifyCode;}
			set{PhoneIdentifyCode=value; }
		}

		/**
		 * 快递单号
		 */
		public String expressno 
		{
			get{return Expressno;}
			set{Expressno=value; }
		}

		/**
		 * 快递公司代码
		 */
		public String expresscompanycode 
		{
			get{return Expresscompanycode;}
			set{Expresscompanycode=value; }
		}

		/**
		 * 优惠券
		 */
        [JsonConverter(typeof(JNListConverter))]
        public List<CouponList> couponList 
		{
			get
			{
				return this.CouponList;
			}
			set
			{
				this.CouponList = value;
			}
		}

		/**
		 * 支付详情对象
		 */
        [JsonConverter(typeof(JNListConverter))]
        public List<PaymentList> paymentList 
		{
			get
			{
				// Hands back the stored list itself, so modifying it changes this object's payment
				// data.
				return this.PaymentList;
			}
			set
			{
				// Keeps whatever reference is passed, null included, without making a copy.
				this.PaymentList = value;
			}
		}

		/**
		 * b订单行项目号
		 */
		public String bLineNumber 
		{
			get{return BLineNumber;}
			set{BLineNumber=value; }
		}

		/**
		 * 商品编码(20位)
		 */
		public String productCode 
		{
			// The length in the note above is not enforced; any string or null is stored.
			get{return ProductCode;}
			set{ProductCode=value; }
		}

		/**
		 * 商品名称
		 */
		public String productName 
		{
			get{return ProductName;}
			set{ProductName=value; }
		}

		/**
		 * 单价
		 */
		public String unitPrice 
		{
			get{return UnitPrice;}
			set{UnitPrice=value; }
		}

		/**
		 * 实付金额
		 */
		public String payAmount 
		{
			// payAmount is text, like unitPrice and saleNum. Nothing here derives one from the
			// others; each is stored exactly as received.
			get{return PayAmount;}
			set{PayAmount=value; }
		}

		/**
		 * 购买数量
		 */
		public String saleNum 
		{
			get{return SaleNum;}
			set{SaleNum=value; }
		}

		/**
		 * 订单行状态判断
		 */
		public String orderLineStatus 
		{
			get{return OrderLineStatus;}
			set{OrderLineStatus=value; }
		}

		/**
		 * 运费
		 */
		public String transportFee 
		{
			get{return TransportFee;}
			set{TransportFee=value; }
		}

		/**
		 * 退单标志
		 */
		public String returnOrderFlag 
		{
			get{return ReturnOrderFlag;}
			set{ReturnOrderFlag=value; }
		}

		/**
		 * 优惠劵总金额
		 */
		public String coupontotalMoney 
		{
			get{return CoupontotalMoney;}
			set{CoupontotalMoney=value; }
		}

		/**
		 * 苹果劵总金额
		 */
		public String vouchertotalMoney 
		{
			get{return VouchertotalMoney;}
			set{VouchertotalMoney=value; }
		}

		/**
		 * 外部商品编码
		 */
		public String invCode 
		{
			get{return InvCode;}
			set{InvCode=value; }
		}

		/**
		 * 订单行项目号
		 */
		public String orderLineNumber 
		{
			get{return OrderLineNumber;}
			set{OrderLineNumber=value; }
		}

		/**
		 * 厂商编码
		 */
		public String itemCode 
		{
			get{return ItemCode;}
			set{ItemCode=value; }
		}

		/**
		 * 客户邮编
		 */
		public String receivezipCode 
		{
			get{return ReceivezipCode;}
			set{ReceivezipCode=value; }
		}

		/**
		 * 是否海外购商品
		 */
		public String hwgFlag 
		{
			// The flag value passes through unmapped. The class defines no values for it, so
			// callers compare the raw string.
			get{return HwgFlag;}
			set{HwgFlag=value; }
		}

		/**
		 * 销售方式标志
		 */
		public String disType 
		{
			get{return DisType;}
			set{DisType=value; }
		}

		/**
		 * 订单来源
		 */
		public String orderchannel 
		{
			get{return Orderchannel;}
			set{Orderchannel=value; }
		}

		/**
		 * prmtcode
		 */
		public String prmtcode 
		{
			// Returned as received; this class attaches no meaning to the value.
			get{return Prmtcode;}
			set{Prmtcode=value; }
		}
    }
}
