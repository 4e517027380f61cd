/*
 * Holds one supplier reimbursement application returned by a query, with codes, status and amounts
 * all as strings. Values are stored and returned unchanged, and fields that apply to only some
 * application types are not tied to applyModel in code.
 */
namespace teltero.Models.CustomSelfmarketModel
{
	/// <summary>
	/// QueryApplication 供应商报销申请单详情
	/// </summary>
    public class QueryApplication{

        private string SupplierCode;

        private string ApplicationCode;

        private string SnCode;

        private string ApplyDate;

        /// <summary>
        /// The mode is a one-character code held as text; callers must compare strings such as "5",
        /// not integers.
        /// </summary>
        private string ApplyModel;

        /// <summary>
        /// Status letters are case-sensitive under ordinal string comparison, so "y" does not match
        /// "Y".
        /// </summary>
        private string Status;

        private string ExpenseBudgetCode;

        /// <summary>
        /// Can be set whatever applyModel holds, since no member checks one against the other.
        /// </summary>
        private string PaymentLittleMount;

        private string UneffectResion;

		/// <summary>
		/// 供应商编码
		/// </summary>
        public string supplierCode
        {
            set
            {
                // Stored without validation; a null or empty supplier code is accepted.
                SupplierCode = value;
            }
            get
            {
                return SupplierCode;
            }
        }

		/// <summary>
		/// 供应商报销申请单
		/// </summary>
        public string applicationCode
        {
            set
            {
                ApplicationCode = value;
            }
            get
            {
                return ApplicationCode;
            }
        }

		/// <summary>
		/// 组织编码
		/// </summary>
        public string snCode
        {
            set
            {
                SnCode = value;
            }
            get
            {
                return SnCode;
            }
        }

		/// <summary>
		/// 申请日期 "yyyyMMdd hh:mm:ss"
		/// </summary>
        public string applyDate
        {
            set
            {
                // Not parsed, so the date format in the summary is a convention only; any text is
                // accepted.
                ApplyDate = value;
            }
            get
            {
                return ApplyDate;
            }
        }

		/// <summary>
		/// 申请方式 0 回访1冲货 3冲金2未发货/达成 5 补贴 6 抹零
		/// </summary>
        public string applyModel
        {
            set
            {
                ApplyModel = value;
            }
            get
            {
                return ApplyModel;
            }
        }

		/// <summary>
		/// 状态 A审批中 B 结账中 C 被驳回  D结账成功 E结账失败 Y审批通过 Z已注销 W未审批
		/// </summary>
        public string status
        {
            set
            {
                Status = value;
            }
            get
            {
                return Status;
            }
        }

		/// <summary>
		/// ful费用预算单号
		/// </summary>
        public string expenseBudgetCode
        {
            set
            {
                ExpenseBudgetCode = value;
            }
            get
            {
                return ExpenseBudgetCode;
            }
        }

		/// <summary>
		/// 抹零类型申请单支付零数金额
		/// </summary>
        public string paymentLittleMount
        {
            set
            {
                // The amount stays text; no rounding, sign check or numeric parse happens here.
                PaymentLittleMount = value;
            }
            get
            {
                return PaymentLittleMount;
            }
        }

		/// <summary>
		/// 抹零类型申请单无效原因
		/// </summary>
        public string uneffectResion
        {
            set
            {
                // Stays null unless assigned.
                UneffectResion = value;
            }
            get
            {
                return UneffectResion;
            }
        }

    }
}
