/*
 * Reports the outcome for one order line: the order, product and line codes plus a result string.
 * Per the note on sendresult, only "Y" means success. The class itself does not interpret the
 * result, so callers compare the string, and null or any other text counts as failure.
 */
using System;

namespace teltero.Models.CustomTransactionModel
{
    /// <summary>
    /// 转自提单集
    /// </summary>
    public class OrderselfdistAddOrderSelfDistDetailRes
    {

        private String OrderCode;
        private String Sendresult;
        private String ProductCode;
        private String OrderLineNumber;

		/**
		 * 订单编码
		 */
		public String orderCode 
		{
			get{return OrderCode;}
			set{OrderCode=value; }
		}

		/**
		 * 转自提结果   返回Y表示成功 其他原因失败
		 */
		public String sendresult 
		{
			get{return Sendresult;}
			set{Sendresult=value; }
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
		 * 订单行项目号
		 */
		public String orderLineNumber 
		{
			get{return OrderLineNumber;}
			set{OrderLineNumber=value; }
		}
    }
}
