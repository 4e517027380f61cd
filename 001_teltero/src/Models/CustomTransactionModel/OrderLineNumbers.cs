/*
 * Wraps a single list of order line numbers as strings. The list is null until assigned, and the
 * property hands out the same list reference it stores.
 */
using System;
using System.Collections.Generic;

namespace teltero.Models.CustomTransactionModel
{
    /// <summary>
    /// 苏宁拿货_确认收货orderLineNumber集合响应对象
    /// </summary>
    public class OrderLineNumbers
    {
        private List<String> OrderLineNumber;

		/**
		 * orderLineNumber集合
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
