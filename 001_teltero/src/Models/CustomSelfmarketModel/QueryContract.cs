/*
 * Holds one draft-contract row returned by a purchase order query, with identifiers, status,
 * product and money fields all as strings. The class stores and returns values unchanged and
 * computes nothing, so totals and dates must be parsed by the caller.
 */
namespace teltero.Models.CustomSelfmarketModel
{
	/// <summary>
	/// QueryContract 采购订单查询合同草案列表返回数据
	/// </summary>
    public class QueryContract{

        private string ContractCode;

        private string SupplierCode;

        /// <summary>
        /// Demander name is free text stored without trimming.
        /// </summary>
        private string DemanderName;

        /// <summary>
        /// Status is stored as given; no set of allowed values is checked here.
        /// </summary>
        private string SignStatus;

        /// <summary>
        /// Kept as text; ordinal string order matches time order only if every value uses exactly
        /// the same layout and padding.
        /// </summary>
        private string CreateDate;

        private string ProductName;

        private string Unit;

        /// <summary>
        /// Unit price, quantity and total are independent strings; for price "2.50" and quantity
        /// "4" nothing here produces or checks a total of "10.00".
        /// </summary>
        private string Price;

        private string Amount;

        private string TotalMoney;

        /// <summary>
        /// Stays null unless assigned, so an unset reason and an empty one are different states.
        /// </summary>
        private string RejectReason;

		/// <summary>
		/// 合同号
		/// </summary>
        public string contractCode
        {
            set
            {
                // Stored as given with no null or format check.
                ContractCode = value;
            }
            get
            {
                // Returns the stored value unchanged.
                return ContractCode;
            }
        }

		/// <summary>
		/// 供应商编码
		/// </summary>
        public string supplierCode
        {
            set
            {
                SupplierCode = value;
            }
            get
            {
                return SupplierCode;
            }
        }

		/// <summary>
		/// 需求方名称
		/// </summary>
        public string demanderName
        {
            set
            {
                DemanderName = value;
            }
            get
            {
                return DemanderName;
            }
        }

		/// <summary>
		/// 合同状态
		/// </summary>
        public string signStatus
        {
            set
            {
                SignStatus = value;
            }
            get
            {
                return SignStatus;
            }
        }

		/// <summary>
		/// 合同创建时间 格式：yy-mm-dd hh24:mi:ss
		/// </summary>
        public string createDate
        {
            set
            {
                CreateDate = value;
            }
            get
            {
                return CreateDate;
            }
        }

		/// <summary>
		/// 商品名称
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
		/// 件数单位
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
		/// 单价
		/// </summary>
        public string price
        {
            set
            {
                Price = value;
            }
            get
            {
                return Price;
            }
        }

		/// <summary>
		/// 总采购数量
		/// </summary>
        public string amount
        {
            set
            {
                // Quantity stays text; no numeric parse or sign check happens.
                Amount = value;
            }
            get
            {
                return Amount;
            }
        }

		/// <summary>
		/// 总采购金额
		/// </summary>
        public string totalMoney
        {
            set
            {
                TotalMoney = value;
            }
            get
            {
                return TotalMoney;
            }
        }

		/// <summary>
		/// 拒绝原因
		/// </summary>
        public string rejectReason
        {
            set
            {
                // Free text kept verbatim.
                RejectReason = value;
            }
            get
            {
                return RejectReason;
            }
        }


    }
}
