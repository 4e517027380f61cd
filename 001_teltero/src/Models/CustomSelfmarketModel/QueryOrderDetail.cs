/*
 * Holds one order's detail returned by a query: source, creation time, status, error text and
 * three lists for jobs, line statuses and delivery entries. Each list property is read and written
 * by Newtonsoft.Json through the custom JNListConverter named in its attribute. Scalar values are
 * plain strings, and a list stays null when it is never assigned.
 */
using Newtonsoft.Json;
namespace teltero.Models.CustomSelfmarketModel
{
    /// <summary>
    /// QueryOrderDetail 订单详情对象
    /// </summary>
    public class QueryOrderDetail
    {

        private string OrderSource;

        private string CreateTime;

        /// <summary>
        /// Holds a reference to the list that was assigned; the class never creates one itself.
        /// </summary>
        private System.Collections.Generic.List<OrderDetailQueryJobListRes> JobList;

        /// <summary>
        /// Two-digit status codes are text, so "01" keeps its leading zero and must be compared as
        /// a string.
        /// </summary>
        private string OrderStatus;

        private string OrderId;

        private System.Collections.Generic.List<OrderDetailQueryItemListRes> ItemList;

        private System.Collections.Generic.List<OrderDetailQueryTmsCodeListRes> TmsCodeList;

        /// <summary>
        /// Error text is stored as given; nothing ties it to orderStatus.
        /// </summary>
        private string OrderError;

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
        /// 订单创建时间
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
        /// 任务信息列表
        /// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public System.Collections.Generic.List<OrderDetailQueryJobListRes> jobList
        {
            set
            {
                // Stores the reference, so later edits through the caller's list show up here and
                // the reverse.
                JobList = value;
            }
            get
            {
                // Returns the same list instance, null if never set, so callers must check for
                // null before iterating.
                return JobList;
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
        /// 行状态列表
        /// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public System.Collections.Generic.List<OrderDetailQueryItemListRes> itemList
        {
            set
            {
                // Same reference semantics as jobList: no copy is made.
                ItemList = value;
            }
            get
            {
                return ItemList;
            }
        }

        /// <summary>
        /// 派件明细列表
        /// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public System.Collections.Generic.List<OrderDetailQueryTmsCodeListRes> tmsCodeList
        {
            set
            {
                // Stores the given list as is; an empty list and null remain distinct.
                TmsCodeList = value;
            }
            get
            {
                return TmsCodeList;
            }
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string orderError
        {
            set
            {
                // Plain assignment with no validation.
                OrderError = value;
            }
            get
            {
                return OrderError;
            }
        }

    }
}
