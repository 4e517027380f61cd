/*
 * Pairs one statement header with its list of statement detail rows; the list is read and written
 * by Newtonsoft.Json through the custom JNListConverter.
 */
using Newtonsoft.Json;
namespace teltero.Models.CustomSelfmarketModel
{
	/// <summary>
	/// QueryStatement 返回给供应商的对账结算单
	/// </summary>
    public class QueryStatement{

        private StatementQueryStatementHeadRes StatementHead;

        private System.Collections.Generic.List<StatementQueryStatementDetailRes> StatementDetail;

		/// <summary>
		/// 对账单头信息
		/// </summary>
        public StatementQueryStatementHeadRes statementHead
        {
            set
            {
                // Stores the header object reference, not a copy.
                StatementHead = value;
            }
            get
            {
                return StatementHead;
            }
        }

		/// <summary>
		/// 对账单明细信息
		/// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public System.Collections.Generic.List<StatementQueryStatementDetailRes> statementDetail
        {
            set
            {
                // Stores the list reference itself; it stays null until assigned.
                StatementDetail = value;
            }
            get
            {
                return StatementDetail;
            }
        }

    }
}
