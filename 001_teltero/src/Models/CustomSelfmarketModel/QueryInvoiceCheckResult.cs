/*
 * Holds one invoice-check result row: supplier and company, invoice identity, amounts, dates,
 * processing status and check outcome, all as strings. Values are stored and returned unchanged,
 * with no link enforced between status and checkResult.
 */
namespace teltero.Models.CustomSelfmarketModel
{
	/// <summary>
	/// QueryInvoiceCheckResult 发票核对查询返回结果
	/// </summary>
    public class QueryInvoiceCheckResult{

        private string SupplierCode;

        private string SnCode;

        private string SnName;

        /// <summary>
        /// Invoice number and its check code are kept in separate fields; neither is derived from
        /// or validated against the other.
        /// </summary>
        private string InvoiceNum;

        private string InvoiceCode;

        /// <summary>
        /// Total and tax amounts are independent text values; the class does not confirm that tax
        /// is no larger than total or parse either one.
        /// </summary>
        private string TotalAmount;

        private string TaxAmount;

        private string Qty;

        /// <summary>
        /// If every value keeps the eight-digit form shown for invoiceDate, ordinal string order
        /// matches date order; mixed lengths would break that.
        /// </summary>
        private string InvoiceDate;

        private string CreateDate;

        /// <summary>
        /// The status digit is text, so compare against "2", not the integer 2.
        /// </summary>
        private string Status;

        /// <summary>
        /// Can be set regardless of status, since no member reads another.
        /// </summary>
        private string CheckResult;

		/// <summary>
		/// 供应商编码
		/// </summary>
        public string supplierCode
        {
            set
            {
                // Plain assignment; null and empty strings are accepted.
                SupplierCode = value;
            }
            get
            {
                // Returns null when never assigned.
                return SupplierCode;
            }
        }

		/// <summary>
		/// 往来公司编码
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
		/// 往来公司名称
		/// </summary>
        public string snName
        {
            set
            {
                SnName = value;
            }
            get
            {
                return SnName;
            }
        }

		/// <summary>
		/// 发票号
		/// </summary>
        public string invoiceNum
        {
            set
            {
                InvoiceNum = value;
            }
            get
            {
                return InvoiceNum;
            }
        }

		/// <summary>
		/// 发票号校验码
		/// </summary>
        public string invoiceCode
        {
            set
            {
                InvoiceCode = value;
            }
            get
            {
                return InvoiceCode;
            }
        }

		/// <summary>
		/// 发票总金额
		/// </summary>
        public string totalAmount
        {
            set
            {
                TotalAmount = value;
            }
            get
            {
                return TotalAmount;
            }
        }

		/// <summary>
		/// 发票税额
		/// </summary>
        public string taxAmount
        {
            set
            {
                TaxAmount = value;
            }
            get
            {
                return TaxAmount;
            }
        }

		/// <summary>
		/// 发票商品数量
		/// </summary>
        public string qty
        {
            set
            {
                // Quantity stays text; "1.0" and "1" are different strings here.
                Qty = value;
            }
            get
            {
                return Qty;
            }
        }

		/// <summary>
		/// 开票日期  样例：20140501
		/// </summary>
        public string invoiceDate
        {
            set
            {
                InvoiceDate = value;
            }
            get
            {
                return InvoiceDate;
            }
        }

		/// <summary>
		/// 创建日期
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
		/// 发票核对状态：0-未核对，1-受理中，2-已处理，3已拒绝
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
		/// 核对结果：Y-正常，N-异常
		/// </summary>
        public string checkResult
        {
            set
            {
                // Stored as given; a lowercase "y" would not equal "Y" under ordinal comparison.
                CheckResult = value;
            }
            get
            {
                return CheckResult;
            }
        }

    }
}
