/*
 * Holds one row of a defective-goods stock report: supplier, company, warehouse, storage location,
 * store and product, followed by quantity, grade, status and age. Every value is a string stored
 * and returned unchanged, so sorting, summing or comparing numeric columns needs the caller to
 * parse them first.
 */
namespace teltero.Models.CustomSelfmarketModel
{
	/// <summary>
	/// QueryBadStockReport 不良品库存报表返回结果
	/// </summary>
    public class QueryBadStockReport{

        /// <summary>
        /// None of the backing fields is initialized, so a fresh instance reads null for every
        /// property until assigned.
        /// </summary>
        private string SupplierCode;

        private string SupplierName;

        private string CoCode;

        private string CoName;

        private string WareHouseCode;

        private string WareHouseName;

        /// <summary>
        /// The current location code and the original location code in OrgKwCode are independent
        /// strings; nothing keeps them different or equal.
        /// </summary>
        private string KwCode;

        private string KwName;

        private string OrgKwCode;

        private string StoreCode;

        private string StoreName;

        /// <summary>
        /// Product code and the supplier's product code below are separate values; neither is
        /// filled from the other.
        /// </summary>
        private string ProductCode;

        private string SupplierProductCode;

        /// <summary>
        /// Book stock is text; a value such as "-1" or "abc" is accepted because no parse or range
        /// check is done.
        /// </summary>
        private string Qty;

        /// <summary>
        /// Grade values are stored as given; no allowed set is checked.
        /// </summary>
        private string Grade;

        private string ThProperty;

        /// <summary>
        /// The close flag is text; no fixed set of values is enforced here.
        /// </summary>
        private string DelStatus;

        /// <summary>
        /// Age in days is text, so ordinal sorting misplaces numbers of different lengths: "100"
        /// sorts before "30" because '1' precedes '3'.
        /// </summary>
        private string DayNum;

        /// <summary>
        /// Creation time is held as text with no format enforced.
        /// </summary>
        private string CreateTime;

		/// <summary>
		/// 第三方供应商编码
		/// </summary>
        public string supplierCode
        {
            set
            {
                // Plain assignment with no validation; a later set overwrites the earlier value.
                SupplierCode = value;
            }
            get
            {
                // Returns the stored string unchanged, or null if never set.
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
		/// 往来公司名称
		/// </summary>
        public string coName
        {
            set
            {
                CoName = value;
            }
            get
            {
                return CoName;
            }
        }

		/// <summary>
		/// 仓库编码
		/// </summary>
        public string wareHouseCode
        {
            set
            {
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
		/// 库位编码
		/// </summary>
        public string kwCode
        {
            set
            {
                // Does not update OrgKwCode or any other field.
                KwCode = value;
            }
            get
            {
                return KwCode;
            }
        }

		/// <summary>
		/// 库位名称
		/// </summary>
        public string kwName
        {
            set
            {
                KwName = value;
            }
            get
            {
                return KwName;
            }
        }

		/// <summary>
		/// 不良原因的原库位编码
		/// </summary>
        public string orgKwCode
        {
            set
            {
                // Stored as given; may equal kwCode since no comparison is made.
                OrgKwCode = value;
            }
            get
            {
                return OrgKwCode;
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
		/// 供应商产品编码 查询条件仅支持产品编码查询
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
		/// 帐面库存
		/// </summary>
        public string qty
        {
            set
            {
                // Stored as text without parsing.
                Qty = value;
            }
            get
            {
                return Qty;
            }
        }

		/// <summary>
		/// 库存等级
		/// </summary>
        public string grade
        {
            set
            {
                Grade = value;
            }
            get
            {
                return Grade;
            }
        }

		/// <summary>
		/// 退货处建议
		/// </summary>
        public string thProperty
        {
            set
            {
                // Free-text suggestion stored verbatim.
                ThProperty = value;
            }
            get
            {
                return ThProperty;
            }
        }

		/// <summary>
		/// 关单标识
		/// </summary>
        public string delStatus
        {
            set
            {
                DelStatus = value;
            }
            get
            {
                return DelStatus;
            }
        }

		/// <summary>
		/// 账龄天数
		/// </summary>
        public string dayNum
        {
            set
            {
                // Parse before comparing ages numerically, since the setter keeps the raw string.
                DayNum = value;
            }
            get
            {
                return DayNum;
            }
        }

		/// <summary>
		/// 创建时间
		/// </summary>
        public string createTime
        {
            set
            {
                // The timestamp string is kept verbatim; no format or time zone is applied.
                CreateTime = value;
            }
            get
            {
                return CreateTime;
            }
        }

    }
}
