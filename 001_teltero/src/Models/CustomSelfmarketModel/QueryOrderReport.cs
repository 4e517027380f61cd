/*
 * Holds one line of an order delivery report, joining order header values such as code, type and
 * company with line values such as status, quantities, dates and delivery state. Each value is a
 * string stored and returned unchanged, so nothing relates ordered and received quantities or the
 * two delivery dates.
 */
namespace teltero.Models.CustomSelfmarketModel
{
	/// <summary>
	/// QueryOrderReport 订单交货情况表
	/// </summary>
    public class QueryOrderReport{

        /// <summary>
        /// No backing field is initialized; every property reads null until assigned.
        /// </summary>
        private string SupplierCode;

        private string OrderCode;

        private string OrderType;

        private string CoCode;

        private string OrderCreateDate;

        /// <summary>
        /// DeliveryDate and ConfirmDeliveryDate below are separate fields; setting one leaves the
        /// other unchanged.
        /// </summary>
        private string DeliveryDate;

        private string ItemNo;

        /// <summary>
        /// Line status codes are two-digit text; "55" and "60" compare as strings, so a numeric
        /// range test needs parsing first.
        /// </summary>
        private string ItemStatus;

        private string SupplierProductCode;

        private string UnitPrice;

        /// <summary>
        /// Ordered and received quantities are independent; for orderQty "10" and receivedQty "4"
        /// the outstanding 6 must be computed by the caller after parsing both.
        /// </summary>
        private string OrderQty;

        private string ConfirmDeliveryDate;

        private string StoreCode;

        private string ReceivedQty;

        /// <summary>
        /// The delivery state is a one-digit text code with no allowed set checked here.
        /// </summary>
        private string ItemDeliveryStatus;

        private string ProductCode;

		/// <summary>
		/// 供应商编码
		/// </summary>
        public string supplierCode
        {
            set
            {
                // Stored without validation; a null or empty code is accepted.
                SupplierCode = value;
            }
            get
            {
                // Returns the stored string unchanged.
                return SupplierCode;
            }
        }

		/// <summary>
		/// 单据编码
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
		/// 订单类型：Z002采购入库单
		/// </summary>
        public string orderType
        {
            set
            {
                // Any type code is accepted, not only the one listed in the summary.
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
                // Company code is stored as given.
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
		/// 确认交货日期
		/// </summary>
        public string deliveryDate
        {
            set
            {
                DeliveryDate = value;
            }
            get
            {
                return DeliveryDate;
            }
        }

		/// <summary>
		/// 订单行号
		/// </summary>
        public string itemNo
        {
            set
            {
                // Line number stays text, so leading zeros are kept.
                ItemNo = value;
            }
            get
            {
                return ItemNo;
            }
        }

		/// <summary>
		/// 行状态：20单据创建30供应商确认33并分单35供应商拒单40缺货55已强制收货（部分）90请快递/送货60已收货98已完成99撤单
		/// </summary>
        public string itemStatus
        {
            set
            {
                ItemStatus = value;
            }
            get
            {
                return ItemStatus;
            }
        }

		/// <summary>
		/// 供应商产品编码
		/// </summary>
        public string supplierProductCode
        {
            set
            {
                SupplierProductCode = value;
            }
            get
            {
                return SupplierProductCode;
            }
        }

		/// <summary>
		/// 含税采购单价
		/// </summary>
        public string unitPrice
        {
            set
            {
                // Price is text; no parse, rounding or sign check happens.
                UnitPrice = value;
            }
            get
            {
                return UnitPrice;
            }
        }

		/// <summary>
		/// 采购量
		/// </summary>
        public string orderQty
        {
            set
            {
                OrderQty = value;
            }
            get
            {
                return OrderQty;
            }
        }

		/// <summary>
		/// 确认交货日期
		/// </summary>
        public string confirmDeliveryDate
        {
            set
            {
                // Does not copy into deliveryDate or read from it.
                ConfirmDeliveryDate = value;
            }
            get
            {
                return ConfirmDeliveryDate;
            }
        }

		/// <summary>
		/// 门店编码
		/// </summary>
        public string storeCode
        {
            set
            {
                StoreCode = value;
            }
            get
            {
                return StoreCode;
            }
        }

		/// <summary>
		/// 已收货数量
		/// </summary>
        public string receivedQty
        {
            set
            {
                // Accepts any text, including a value larger than orderQty.
                ReceivedQty = value;
            }
            get
            {
                return ReceivedQty;
            }
        }

		/// <summary>
		/// 交货状态: 1按时交货2提前交货3正常延期4超期延期5软性延期
		/// </summary>
        public string itemDeliveryStatus
        {
            set
            {
                // Stored as given; no mapping from code to meaning is applied.
                ItemDeliveryStatus = value;
            }
            get
            {
                return ItemDeliveryStatus;
            }
        }

		/// <summary>
		/// 产品编码
		/// </summary>
        public string productCode
        {
            set
            {
                // Kept separate from supplierProductCode; neither is filled from the other.
                ProductCode = value;
            }
            get
            {
                return ProductCode;
            }
        }

    }
}
