/*
 * Holds one line of an Order: product codes, quantity, prices, coupon totals and line status. Each
 * is a string stored in a private field and returned unchanged by a lowercase property. It is the
 * element type of Order.orderDetail, while OrderQuery uses the richer OrderQueryOrderDetailRes for
 * its lines.
 */
using System;

namespace teltero.Models.CustomTransactionModel
{
    /// <summary>
    /// 订单详情对象
    /// </summary>
    public class OrderDetail
    {

        /// <summary>
        /// All amounts and counts are text and none are parsed here, so a null or malformed value
        /// only surfaces when a caller converts it.
        /// </summary>
        private String SaleNum;
        private String TransporTFee;
        private String UnitPrice;
        private String CoupontotalMoney;
        private String ProductCode;
        private String PayAmount;
        private String ProductName;
        private String OrderLineStatus;
        private String ItemCode;
        private String OrderLineNumber;
        private String RetuRnORdeRFlag;
        private String VouchertotalMoney;
        private String InvCode;
        private String OrderLineStatusChangeTime;
        private String EvaluationMark;

		/**
		 * 订单评价标识
		 */
		public String evaluationMark 
		{
			get{return EvaluationMark;}
			set{EvaluationMark=value; }
		}

		/**
		 * 订单行状态改变时间
		 */
		public String orderLineStatusChangeTime 
		{
			// The change time is an unparsed string, so comparing two lines by time needs a parse
			// first.
			get{return OrderLineStatusChangeTime;}
			set{OrderLineStatusChangeTime=value; }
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
		 * 运费
		 */
		public String transportFee 
		{
			get{return TransporTFee;}
			set{TransporTFee=value; }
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
		 * 优惠券总金额
		 */
		public String coupontotalMoney 
		{
			get{return CoupontotalMoney;}
			set{CoupontotalMoney=value; }
		}

		/**
		 * 商品编码
		 */
		public String productCode 
		{
			get{return ProductCode;}
			set{ProductCode=value; }
		}

		/**
		 * 实付金额
		 */
		public String payAmount 
		{
			get{return PayAmount;}
			set{PayAmount=value; }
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
		 * 订单行状态
		 */
		public String orderLineStatus 
		{
			get{return OrderLineStatus;}
			set{OrderLineStatus=value; }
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
		 * 订单行项目号
		 */
		public String orderLineNumber 
		{
			// The orderLineNumber property name also names the string lists in OrderLineNumbers
			// and OrderselfdistAddOrderLineNumbersReq.
			get{return OrderLineNumber;}
			set{OrderLineNumber=value; }
		}

		/**
		 * 退货单标识
		 */
		public String returnOrderFlag 
		{
			get{return RetuRnORdeRFlag;}
			set{RetuRnORdeRFlag=value; }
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
    }
}
