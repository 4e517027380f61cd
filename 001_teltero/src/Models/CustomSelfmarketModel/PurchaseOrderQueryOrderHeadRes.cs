namespace teltero.Models.CustomSelfmarketModel
{
	/// <summary>
	/// PurchaseOrderQueryOrderHeadRes 入库单头接口
	/// </summary>
    public class PurchaseOrderQueryOrderHeadRes{

        /// <summary>
        /// These status and type codes are plain strings, not enums. An unlisted code is stored
        /// without error.
        /// </summary>
        private string OrderCode;

        private string OrderType;

        private string CoCode;

        private string OrderCreateDate;

        /// <summary>
        /// Compare this as a string. A code such as "30" will not equal the integer 30.
        /// </summary>
        private string OrderStatus;

		/// <summary>
		/// 单号
		/// </summary>
        public string orderCode
        {
            set
            {
                OrderCode = value;
            }
            get
            {
                return OrderCode;
            }
        }

		/// <summary>
		/// 订单类型 Z002:采购入库单Z003: 商品调拨出库单
		/// </summary>
        public string orderType
        {
            set
            {
                OrderType = value;
            }
            get
            {
                return OrderType;
            }
        }

		/// <summary>
		/// 往来公司编码
		/// </summary>
        public string coCode
        {
            set
            {
                CoCode = value;
            }
            get
            {
                return CoCode;
            }
        }

		/// <summary>
		/// 单据创建日期
		/// </summary>
        public string orderCreateDate
        {
            set
            {
                OrderCreateDate = value;
            }
            get
            {
                return OrderCreateDate;
            }
        }

		/// <summary>
		/// 执行状态 已对账标识
		/// 20 创建单据
		/// 25 优编停止
		/// 30  供应商确认 (单据创建时需要供应商确认)
		/// 35  供应商拒单
		/// 40 缺货
		/// 45 强制缺货
		/// 90 快速收货
		/// 97 收货确认
		/// 98 完成
		/// 99 撤单
		/// </summary>
        public string orderStatus
        {
            set
            {
                OrderStatus = value;
            }
            get
            {
                return OrderStatus;
            }
        }

    }
}
