/*
 * Wraps a list of product code strings that is null until set. The property passes the same list
 * reference in and out without copying.
 */
using System;
using System.Collections.Generic;

namespace teltero.Models.CustomTransactionModel
{
    /// <summary>
    /// 转自提单入参对象
    /// </summary>
    public class OrderselfdistAddProductCodesReq
    {
        private List<String> ProductCode;

		/**
		 * 商品编码集合
		 */
        public List<String> productCode 
		{
			get
			{
				return this.ProductCode;
			}
			set
			{
				this.ProductCode = value;
			}
		}
    }
}
