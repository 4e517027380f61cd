/*
 * Holds one row of a demo-unit stock report: supplier, warehouse, site, product codes and book
 * quantity, all as strings. Values are stored and returned unchanged; the quantity is not parsed,
 * so totals need the caller to convert it.
 */
namespace teltero.Models.CustomSelfmarketModel
{
	/// <summary>
	/// QuerySampleStockReport 样机库存报表返回结果
	/// </summary>
    public class QuerySampleStockReport{

        private string SupplierCode;

        private string SupplierName;

        /// <summary>
        /// Warehouse code and name are separate fields with no link in code.
        /// </summary>
        private string WareHouseCode;

        private string WareHouseName;

        /// <summary>
        /// Site code and name are independent; nothing keeps them consistent.
        /// </summary>
        private string SiteCode;

        private string SiteName;

        private string ProductCode;

        private string SupplierProductCode;

        /// <summary>
        /// Quantity is text, so "05" and "5" differ as strings though both parse to 5.
        /// </summary>
        private string Qty;

		/// <summary>
		/// 第三方供应商编码
		/// </summary>
        public string supplierCode
        {
            set
            {
                // Plain assignment; null and empty strings are accepted and replace any earlier
                // value.
                SupplierCode = value;
            }
            get
            {
                // Returns null if the property was never set.
                return SupplierCode;
            }
        }

		/// <summary>
		/// 第三方供应商名称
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
		/// 仓库编码
		/// </summary>
        public string wareHouseCode
        {
            set
            {
                // Stored without validation or trimming.
                WareHouseCode = value;
            }
            get
            {
                return WareHouseCode;
            }
        }

		/// <summary>
		/// 仓库名称
		/// </summary>
        public string wareHouseName
        {
            set
            {
                WareHouseName = value;
            }
            get
            {
                return WareHouseName;
            }
        }

		/// <summary>
		/// 物理点编码
		/// </summary>
        public string siteCode
        {
            set
            {
                SiteCode = value;
            }
            get
            {
                return SiteCode;
            }
        }

		/// <summary>
		/// 物理点名称
		/// </summary>
        public string siteName
        {
            set
            {
                SiteName = value;
            }
            get
            {
                return SiteName;
            }
        }

		/// <summary>
		/// 产品编码
		/// </summary>
        public string productCode
        {
            set
            {
                // Kept apart from supplierProductCode; neither fills the other.
                ProductCode = value;
            }
            get
            {
                return ProductCode;
            }
        }

		/// <summary>
		/// 供应商产品编码 查询条件仅支持产品编码查询
		/// </summary>
        public string supplierProductCode
        {
            set
            {
                // Any text is accepted; no format check is made.
                SupplierProductCode = value;
            }
            get
            {
                return SupplierProductCode;
            }
        }

		/// <summary>
		/// 帐面库存
		/// </summary>
        public string qty
        {
            set
            {
                // No parse or range check happens, so negative or non-numeric text is kept.
                Qty = value;
            }
            get
            {
                return Qty;
            }
        }

    }
}
