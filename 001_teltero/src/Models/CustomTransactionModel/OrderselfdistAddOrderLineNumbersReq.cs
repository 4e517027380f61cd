/*
 * Holds a list of order line number strings that is null until assigned. The property returns and
 * stores the same list reference without copying.
 */
using System;
using System.Collections.Generic;

namespace teltero.Models.CustomTransactionModel
{
    /// <summary>
    /// 转自提单响应结果集
    /// </summary>
    public class OrderselfdistAddOrderLineNumbersReq
    {
        private List<String> OrderLineNumber;

		/**
		 * 订单行项目集合
		 */
        public List<String> orderLineNumber 
		{
			get
			{
				return this.OrderLineNumber;
			}
			set
			{
				this.OrderLineNumber = value;
			}
		}
    }
}
