/*
 * Holds one goods line of a queried purchase receipt, with every value, including prices,
 * quantities, dates and flags, kept as a string. The class does no parsing or arithmetic, so
 * numeric and date handling is left to the caller.
 */
namespace teltero.Models.CustomSelfmarketModel
{
	/// <summary>
	/// PurchaseOrderQueryOrderDetailRes 商品明细信息
	/// </summary>
    public class PurchaseOrderQueryOrderDetailRes{

        /// <summary>
        /// The line number is text, so a value such as "0010" keeps the leading zeros that an
        /// integer would drop.
        /// </summary>
        private string ItemNo;

        private string ItemStatus;

        private string SupplierProductCode;

        private string Ean;

        private string Sn;

        private string Unit;

        /// <summary>
        /// Price, quantity and subtotal are separate strings; nothing here computes or checks one
        /// from the others, so for a price of "10.00" and a quantity of "3" any check that subtotal
        /// is "30.00" needs the caller to parse all three.
        /// </summary>
        private string UnitPrice;

        private string OrderQty;

        private string SubTotal;

        /// <summary>
        /// The delivery date format is not enforced here; any string is accepted.
        /// </summary>
        private string DeliveryDate;

        private string StoreCode;

        private string DiscountRate;

        /// <summary>
        /// Compared as text, so an exact match against "Y" or "N" is needed; under ordinal
        /// comparison "y" is a different value.
        /// </summary>
        private string SupplierConfirm;

		/// <summary>
		/// 行号
		/// </summary>
        public string itemNo
        {
            set
            {
                // Plain assignment without validation; null and empty strings are accepted and
                // overwrite earlier values.
                ItemNo = value;
            }
            get
            {
                // Returns the stored string as is, null if never set.
                return ItemNo;
            }
        }

		/// <summary>
		/// 商品单行状态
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
		/// 供应商商品编码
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
		/// 商品EAN编码
		/// </summary>
        public string ean
        {
            set
            {
                Ean = value;
            }
            get
            {
                return Ean;
            }
        }

		/// <summary>
		/// 商品SN编码
		/// </summary>
        public string sn
        {
            set
            {
                Sn = value;
            }
            get
            {
                return Sn;
            }
        }

		/// <summary>
		/// 单位
		/// </summary>
        public string unit
        {
            set
            {
                Unit = value;
            }
            get
            {
                return Unit;
            }
        }

		/// <summary>
		/// 含税采购单价
		/// </summary>
        public string unitPrice
        {
            set
            {
                // Stored as given; no culture-specific parsing happens, so a comma or dot decimal
                // separator is kept exactly as sent.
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
		/// 商品小计
		/// </summary>
        public string subTotal
        {
            set
            {
                SubTotal = value;
            }
            get
            {
                return SubTotal;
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
		/// 店铺编码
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
		/// 商品折扣率
		/// </summary>
        public string discountRate
        {
            set
            {
                DiscountRate = value;
            }
            get
            {
                return DiscountRate;
            }
        }

		/// <summary>
		/// 是否生成缺货单（Y／N）
		/// </summary>
        public string supplierConfirm
        {
            set
            {
                SupplierConfirm = value;
            }
            get
            {
                return SupplierConfirm;
            }
        }

    }
}
