/*
 * Carries, for one order line, the remaining-time values for receipt confirmation and returns,
 * along with the line's identifying codes. All values are unparsed strings behind lowercase
 * properties.
 */
using System;

namespace teltero.Models.CustomTransactionModel
{
    /// <summary>
    /// 苏宁拿货_销退倒计时响应对象
    /// </summary>
    public class OrderCountDown
    {
        private String OrderLineNumber;
        /// <summary>
        /// The three remaining-time fields are strings with no unit or format enforced. A caller
        /// must parse them and treat null as absent.
        /// </summary>
        private String TdownTime;
        private String OrderLineStatus;
        private String RetuRnoRdeRflag;
        private String RtdownTime;
        private String RdownTime;
        private String ProductCode;
        private String OrderCOde;
        private String ItemCode;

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
			get{return OrderLineNumber;}
			set{OrderLineNumber=value; }
		}

		/**
		 * 确认收货剩余时间
		 */
		public String tdownTime 
		{
			get{return TdownTime;}
			set{TdownTime=value; }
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
		 * 退货单标志
		 */
		public String returnorderflag 
		{
			// The public name here is all lowercase, unlike returnOrderFlag on OrderDetail, so
			// code that reads both types must use each spelling.
			get{return RetuRnoRdeRflag;}
			set{RetuRnoRdeRflag=value; }
		}

		/**
		 * 直退完成剩余时间
		 */
		public String rtdownTime 
		{
			get{return RtdownTime;}
			set{RtdownTime=value; }
		}

		/**
		 * 退货申请剩余时间
		 */
		public String rdownTime 
		{
			get{return RdownTime;}
			set{RdownTime=value; }
		}

		/**
		 * 商品编码（20位）
		 */
		public String productCode 
		{
			get{return ProductCode;}
			set{ProductCode=value; }
		}

		/**
		 * 订单编码
		 */
		public String orderCode 
		{
			get{return OrderCOde;}
			set{OrderCOde=value; }
		}
    }
}
