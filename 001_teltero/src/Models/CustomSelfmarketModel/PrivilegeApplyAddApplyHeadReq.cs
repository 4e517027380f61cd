/*
 * Carries the header of a promotion application request as a set of string properties, each backed
 * by a private field of the same name with a capital first letter. No member validates, converts
 * or links values to one another, so codes, dates and free text are kept exactly as assigned and
 * any checks fall to the code that fills or sends the object.
 */
namespace teltero.Models.CustomSelfmarketModel
{
	/// <summary>
	/// PrivilegeApplyAddApplyHeadReq 促销申请头节点
	/// </summary>
    public class PrivilegeApplyAddApplyHeadReq{

        /// <summary>
        /// Every backing field here starts as null because none has an initializer, so an unset
        /// property reads back as null rather than an empty string.
        /// </summary>
        private string SupplierCode;

        private string SupplierBraComp;

        private string SupplierOffice;

        private string SnCode;

        private string ProductBrand;

        /// <summary>
        /// Holds the budget document code as text; nothing here checks that it refers to an
        /// existing budget.
        /// </summary>
        private string ExpenseBudgetCode;

        /// <summary>
        /// Reached only through areaCopCode; no other member of the class reads or writes it.
        /// </summary>
        private string AreaCopCode;

        private string SupplierApplicationCode;

        /// <summary>
        /// Start and end dates are plain strings, so no format is enforced and no ordering against
        /// EndDate is checked.
        /// </summary>
        private string StartDate;

        private string EndDate;

        private string ApplyLevel;

        private string ActionDescribe;

        private string SettlementType;

        private string PayType;

        private string InvoiceContent;

        private string PayDate;

        /// <summary>
        /// Stored verbatim: no escaping, trimming or encoding is applied, so any markup passes
        /// through unchanged.
        /// </summary>
        private string HtmlContent;

        private string SignNatureContent;

		/// <summary>
		/// 供应商编码（货主编码）
		/// </summary>
        public string supplierCode
        {
            set
            {
                // Stores the value as given, with no null check or trimming; a later assignment
                // simply replaces the earlier one.
                SupplierCode = value;
            }
            get
            {
                // Returns the current field value, which is null if the setter has never run.
                return SupplierCode;
            }
        }

		/// <summary>
		/// 供应商分公司
		/// </summary>
        public string supplierBraComp
        {
            set
            {
                SupplierBraComp = value;
            }
            get
            {
                return SupplierBraComp;
            }
        }

		/// <summary>
		/// 供应商办事处
		/// </summary>
        public string supplierOffice
        {
            set
            {
                SupplierOffice = value;
            }
            get
            {
                return SupplierOffice;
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
		/// 品类 75：3C数码家电 76：日用百货 77：家具家居 78：母婴用品 80：图书音像
		/// </summary>
        public string productBrand
        {
            set
            {
                // Category codes are kept as text, so matching is by exact string: "075" would not
                // equal "75" even though both read as the same number.
                ProductBrand = value;
            }
            get
            {
                return ProductBrand;
            }
        }

		/// <summary>
		/// 费用预算单号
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

        public string areaCopCode
        {
            set
            {
                AreaCopCode = value;
            }
            get
            {
                return AreaCopCode;
            }
        }

		/// <summary>
		/// 供应商申请单号
		/// </summary>
        public string supplierApplicationCode
        {
            set
            {
                SupplierApplicationCode = value;
            }
            get
            {
                return SupplierApplicationCode;
            }
        }

		/// <summary>
		/// 开始日期
		/// </summary>
        public string startDate
        {
            set
            {
                StartDate = value;
            }
            get
            {
                return StartDate;
            }
        }

		/// <summary>
		/// 结束日期
		/// </summary>
        public string endDate
        {
            set
            {
                // Accepts any value, including one that sorts before startDate, since neither
                // setter looks at the other field.
                EndDate = value;
            }
            get
            {
                return EndDate;
            }
        }

        public string applyLevel
        {
            set
            {
                ApplyLevel = value;
            }
            get
            {
                return ApplyLevel;
            }
        }

		/// <summary>
		/// 活动描述
		/// </summary>
        public string actionDescribe
        {
            set
            {
                ActionDescribe = value;
            }
            get
            {
                return ActionDescribe;
            }
        }

		/// <summary>
		/// 结算方式
		/// </summary>
        public string settlementType
        {
            set
            {
                SettlementType = value;
            }
            get
            {
                return SettlementType;
            }
        }

		/// <summary>
		/// 支付方式
		/// </summary>
        public string payType
        {
            set
            {
                PayType = value;
            }
            get
            {
                return PayType;
            }
        }

		/// <summary>
		/// 发票内容
		/// </summary>
        public string invoiceContent
        {
            set
            {
                InvoiceContent = value;
            }
            get
            {
                return InvoiceContent;
            }
        }

		/// <summary>
		/// 支付日期
		/// </summary>
        public string payDate
        {
            set
            {
                PayDate = value;
            }
            get
            {
                return PayDate;
            }
        }

        public string htmlContent
        {
            set
            {
                HtmlContent = value;
            }
            get
            {
                return HtmlContent;
            }
        }

        public string signNatureContent
        {
            set
            {
                // Stores the signature content unchanged; length and format are not limited here.
                SignNatureContent = value;
            }
            get
            {
                return SignNatureContent;
            }
        }

    }
}
