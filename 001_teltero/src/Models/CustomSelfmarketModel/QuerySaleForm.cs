/*
 * Holds one row of a sales-order query result: when and where a sale happened, through which place
 * type and channel, which product and device, how many and at what unit price, and the store.
 * Every value is a string stored and returned unchanged, so quantities and prices are not parsed
 * and no line total is kept.
 */
namespace teltero.Models.CustomSelfmarketModel
{
	/// <summary>
	/// QuerySaleForm 销售单详情
	/// </summary>
    public class QuerySaleForm{

        private string Date;

        private string CityName;

        private string PlaceCode;

        private string PlaceName;

        /// <summary>
        /// Place type and channel code are separate codes; neither is derived from or checked
        /// against the other.
        /// </summary>
        private string PlaceType;

        private string ChannelCode;

        private string ProductName;

        private string ProductCode;

        private string SupplierProductCode;

        /// <summary>
        /// The device serial is text so long digit runs and leading zeros stay intact.
        /// </summary>
        private string Imei;

        /// <summary>
        /// With qty "2" and unitPricePay "99.00", the line amount 198.00 is not stored or computed
        /// here; the caller must parse and multiply.
        /// </summary>
        private string Qty;

        private string UnitPricePay;

        /// <summary>
        /// Kept apart from storeName; setting one does not fill the other.
        /// </summary>
        private string StoreCode;

        private string StoreName;

		/// <summary>
		/// 交易时间
		/// </summary>
        public string date
        {
            set
            {
                // Stored as given; no date format is enforced.
                Date = value;
            }
            get
            {
                // Returns null if the property was never set.
                return Date;
            }
        }

		/// <summary>
		/// 销售区域
		/// </summary>
        public string cityName
        {
            set
            {
                CityName = value;
            }
            get
            {
                return CityName;
            }
        }

		/// <summary>
		/// 销售地点编码
		/// </summary>
        public string placeCode
        {
            set
            {
                // Place code is stored without validation.
                PlaceCode = value;
            }
            get
            {
                return PlaceCode;
            }
        }

		/// <summary>
		/// 门店
		/// </summary>
        public string placeName
        {
            set
            {
                PlaceName = value;
            }
            get
            {
                return PlaceName;
            }
        }

		/// <summary>
		/// 交易渠道 S1：标准店 S2：易购 S3：精品OL04:PC;OL06:掌上客户端
		/// </summary>
        public string placeType
        {
            set
            {
                // Codes are case-sensitive text; "s1" would not match "S1" under ordinal
                // comparison.
                PlaceType = value;
            }
            get
            {
                return PlaceType;
            }
        }

		/// <summary>
		/// 渠道编码 M0503:精品；（MKT01：正常销售;MKT02：清屏机处理清屏机，处理机);M0202：标准;M0301:易购;MOL03:套餐;
		/// </summary>
        public string channelCode
        {
            set
            {
                // Any channel code is accepted; the class holds no list of allowed values.
                ChannelCode = value;
            }
            get
            {
                return ChannelCode;
            }
        }

		/// <summary>
		/// 产品名称
		/// </summary>
        public string productName
        {
            set
            {
                ProductName = value;
            }
            get
            {
                return ProductName;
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
		/// 产品型号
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
		/// 设备串码
		/// </summary>
        public string imei
        {
            set
            {
                Imei = value;
            }
            get
            {
                return Imei;
            }
        }

		/// <summary>
		/// 销售数量
		/// </summary>
        public string qty
        {
            set
            {
                // Quantity stays text; "-1" or an empty string are accepted.
                Qty = value;
            }
            get
            {
                return Qty;
            }
        }

		/// <summary>
		/// 销售单价
		/// </summary>
        public string unitPricePay
        {
            set
            {
                // Unit price is kept as sent, with its decimal separator and trailing zeros.
                UnitPricePay = value;
            }
            get
            {
                return UnitPricePay;
            }
        }

		/// <summary>
		/// 门店商品编码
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

    }
}
