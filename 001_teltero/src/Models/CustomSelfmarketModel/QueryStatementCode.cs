/*
 * Holds one statement summary row returned to a supplier: codes, company, creation time and three
 * status flags, all as strings stored and returned unchanged. The flags are independent, so no
 * member keeps operaType, isSing and isSuccess consistent.
 */
namespace teltero.Models.CustomSelfmarketModel
{
	/// <summary>
	/// QueryStatementCode 供应商查询对账单返回结果
	/// </summary>
    public class QueryStatementCode{

        private string SupplierCode;

        private string StatementCode;

        private string SnArea;

        /// <summary>
        /// The name uses a lowercase c, so the property is sncompany, not snCompany; code referring
        /// to it must match that spelling exactly.
        /// </summary>
        private string Sncompany;

        /// <summary>
        /// Kept as text; the layout in the summary is not enforced.
        /// </summary>
        private string CreateTime;

        /// <summary>
        /// Status digits are text, so compare with "2", not the integer 2.
        /// </summary>
        private string OperaType;

        /// <summary>
        /// Any value is accepted by the setter; nothing here forces it to a single value.
        /// </summary>
        private string IsSing;

        /// <summary>
        /// Set independently of operaType; no member checks them against each other.
        /// </summary>
        private string IsSuccess;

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
                // Returns null when never assigned.
                return SupplierCode;
            }
        }

		/// <summary>
		/// 对账单编码
		/// </summary>
        public string statementCode
        {
            set
            {
                StatementCode = value;
            }
            get
            {
                return StatementCode;
            }
        }

		/// <summary>
		/// 往来公司编码
		/// </summary>
        public string snArea
        {
            set
            {
                SnArea = value;
            }
            get
            {
                return SnArea;
            }
        }

		/// <summary>
		/// 往来公司名称
		/// </summary>
        public string sncompany
        {
            set
            {
                Sncompany = value;
            }
            get
            {
                return Sncompany;
            }
        }

		/// <summary>
		/// 创建日期 yy-mm-dd hh24:mi:ss
		/// </summary>
        public string createTime
        {
            set
            {
                CreateTime = value;
            }
            get
            {
                return CreateTime;
            }
        }

		/// <summary>
		/// 操作状态，0：待处理，1：供应商已回传，2：对账已完成
		/// </summary>
        public string operaType
        {
            set
            {
                OperaType = value;
            }
            get
            {
                return OperaType;
            }
        }

		/// <summary>
		/// 是否确认，0 未确认，1供应商确认完成（做了特殊处理，返回的都是1）
		/// </summary>
        public string isSing
        {
            set
            {
                IsSing = value;
            }
            get
            {
                return IsSing;
            }
        }

		/// <summary>
		/// 对账是否成功：1-成功，0-未成功
		/// </summary>
        public string isSuccess
        {
            set
            {
                IsSuccess = value;
            }
            get
            {
                return IsSuccess;
            }
        }


    }
}
