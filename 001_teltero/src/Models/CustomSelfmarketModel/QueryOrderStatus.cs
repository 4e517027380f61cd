/*
 * Holds one order's status as returned by a query: source, error text, order number, two-digit
 * status code and a job list. The job list is read and written by Newtonsoft.Json through the
 * custom JNListConverter, while the other values are plain strings stored unchanged.
 */
using Newtonsoft.Json;
namespace teltero.Models.CustomSelfmarketModel
{
    /// <summary>
    /// QueryOrderStatus 订单状态对象
    /// </summary>
    public class QueryOrderStatus
    {

        private string OrderSource;

        /// <summary>
        /// Error text is kept apart from status; setting one does not change the other.
        /// </summary>
        private string OrderError;

        private string OrderId;

        /// <summary>
        /// Status stays text, so "04" and "4" are different values.
        /// </summary>
        private string OrderStatus;

        /// <summary>
        /// Null until assigned; the class never creates the list.
        /// </summary>
        private System.Collections.Generic.List<OrderStatusQueryJobListRes> JobList;

        /// <summary>
        /// 订单来源(IPORTAL)
        /// </summary>
        public string orderSource
        {
            set
            {
                OrderSource = value;
            }
            get
            {
                return OrderSource;
            }
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string orderError
        {
            set
            {
                OrderError = value;
            }
            get
            {
                return OrderError;
            }
        }

        /// <summary>
        /// 订单号
        /// </summary>
        public string orderId
        {
            set
            {
                OrderId = value;
            }
            get
            {
                return OrderId;
            }
        }

        /// <summary>
        /// 订单状态
		/// 01：订单拦截中 
		/// 02：审单中 
		/// 03：已审单 
		/// 04：7天未付款关闭
		/// 05：已拆分
		/// 06：外呼中
		/// 07：调度中
		/// 08：外呼异常
		/// 09：外呼通知中
		/// 10：调度异常
		/// 11：已关账
		/// 12：已签收
		/// 13：已拒收
		/// 14：1小时内未付款关闭
		/// 15：手工关闭
		/// 16：订单异常
        /// </summary>
        public string orderStatus
        {
            set
            {
                OrderStatus = value;
            }
            get
            {
                return OrderStatus;
            }
        }

        /// <summary>
        /// 任务明细列表
        /// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public System.Collections.Generic.List<OrderStatusQueryJobListRes> jobList
        {
            set
            {
                // Stores the list reference, not a copy, so changes through either reference are
                // shared.
                JobList = value;
            }
            get
            {
                // Returns that same reference; check for null before iterating.
                return JobList;
            }
        }

    }
}
