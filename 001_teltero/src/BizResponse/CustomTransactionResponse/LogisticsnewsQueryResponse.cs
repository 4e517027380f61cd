/*
 * Reply for the logistics-track query: two strings, wayBillStatus and expressNo, and one Steps
 * object, on the AZalroniaResponse base.
 */
using teltero.Attributes;
using teltero.Models.CustomTransactionModel;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.logisticsnews.query
	/// 物流轨迹查询接口
	/// </summary>
    public class LogisticsnewsQueryResponse:AZalroniaResponse
    {
        /// <summary>
        /// 快递单单号
        /// </summary>
        private string WayBillStatus;
        /// <summary>
        /// 快递单单号
        /// </summary>
		public string wayBillStatus
        {
            get { return WayBillStatus; }
            set { WayBillStatus = value; }
        }
        /// <summary>
        /// 订单编号
        /// </summary>
        private string ExprEssNo;
        /// <summary>
        /// 订单编号
        /// </summary>
		public string expressNo
        {
            // The public name expressNo differs from its field ExprEssNo only in casing, and the
            // property name is what callers see.
            get { return ExprEssNo; }
            set { ExprEssNo = value; }
        }
        private Steps StepS;
		/// <summary>
		/// Unlike the list payloads in sibling replies, steps is a single Steps object with no
		/// JsonConverter, so default binding applies.
		/// </summary>
		public Steps steps
        {
            get { return StepS; }
            set { StepS = value; }
        }

    }
}
