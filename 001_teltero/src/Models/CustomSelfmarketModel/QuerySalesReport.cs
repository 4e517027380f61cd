/*
 * Holds one row of a sales statistics result: time, supplier, sales location, store, product,
 * quantity, order, warehouse and channel, all as strings. Values are stored and returned
 * unchanged, so summing quantities or grouping by channel needs parsing and exact matching by the
 * caller.
 */
namespace teltero.Models.CustomSelfmarketModel
{
	/// <summary>
	/// QuerySalesReport 销售统计表数据结果
	/// </summary>
    public class QuerySalesReport{

        /// <summary>
        /// Creation time is text with no format enforced here.
        /// </summary>
        private string CreateTime;

        private string SupplierCode;

        /// <summary>
        /// None of these backing fields is initialized, so each reads null until set.
        /// </summary>
        private string SupplierName;

        private string SaleOrgCode;

        private string SaleOrgName;

        private string StoreCode;

        private string StoreName;

        private string ProductCode;

        private string SupplierProductCode;

        /// <summary>
        /// Sales quantity is text, so summing rows requires parsing each value first.
        /// </summary>
        private string Qty;

        private string OrderCode;

        private string WarehouseCode;

        /// <summary>
        /// Channel codes share prefixes: "M05" is a prefix of "M0501" and "M0502", so a StartsWith
        /// test on "M05" matches all three and only exact equality tells them apart.
        /// </summary>
        private string ChannelCode;

		/// <summary>
		/// 创建时间
		/// </summary>
        public string createTime
        {
            set
            {
                // Stored verbatim; no time zone or format conversion happens.
                CreateTime = value;
            }
            get
            {
                // Returns the raw string, null if never set.
                return CreateTime;
            }
        }

		/// <summary>
		/// 供应商编码
		/// </summary>
        public string supplierCode
        {
            set
            {
                // Plain assignment with no validation.
                SupplierCode = value;
            }
            get
            {
                return SupplierCode;
            }
        }

		/// <summary>
		/// 供应商名称
		/// </summary>
        public string supplierName
        {
            set
            {
                SupplierName = value;
            }
            get
            {
                return SupplierName;
            }
        }

		/// <summary>
		/// 销售地点编码
		/// </summary>
        public string saleOrgCode
        {
            set
            {
                // Location code and name are independent; setting one does not fill the other.
                SaleOrgCode = value;
            }
            get
            {
                return SaleOrgCode;
            }
        }

		/// <summary>
		/// 销售地点名称
		/// </summary>
        public string saleOrgName
        {
            set
            {
                SaleOrgName = value;
            }
            get
            {
                return SaleOrgName;
            }
        }

		/// <summary>
		/// 门店编码
		/// </summary>
        public string storeCode
        {
            set
            {
                // Store code is stored without validation.
                StoreCode = value;
            }
            get
            {
                return StoreCode;
            }
        }

		/// <summary>
		/// 门店名称
		/// </summary>
        public string storeName
        {
            set
            {
                StoreName = value;
            }
            get
            {
                return StoreName;
            }
        }

		/// <summary>
		/// 产品编码
		/// </summary>
        public string productCode
        {
            set
            {
                ProductCode = value;
            }
            get
            {
                return ProductCode;
            }
        }

		/// <summary>
		/// 供应商产品编码
		/// </summary>
        public string supplierProductCode
        {
            set
            {
                // Kept separate from productCode.
                SupplierProductCode = value;
            }
            get
            {
                return SupplierProductCode;
            }
        }

		/// <summary>
		/// 销售数量
		/// </summary>
        public string qty
        {
            set
            {
                // Accepts any text, including empty or non-numeric values.
                Qty = value;
            }
            get
            {
                return Qty;
            }
        }

		/// <summary>
		/// 订单编码
		/// </summary>
        public string orderCode
        {
            set
            {
                // Order code is kept as given, without trimming.
                OrderCode = value;
            }
            get
            {
                return OrderCode;
            }
        }

		/// <summary>
		/// 仓库编码
		/// </summary>
        public string warehouseCode
        {
            set
            {
                // Warehouse code is stored as given.
                WarehouseCode = value;
            }
            get
            {
                return WarehouseCode;
            }
        }

		/// <summary>
		/// 渠道编码（M03：易购，M0501：验机直售，M0502：套餐，M05：OL）
		/// </summary>
        public string channelCode
        {
            set
            {
                // Any code is accepted, including ones outside the summary's list.
                ChannelCode = value;
            }
            get
            {
                return ChannelCode;
            }
        }

    }
}
