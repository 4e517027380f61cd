/*
 * Holds the reply to creating an inbound order: the new order number, a suggested booking date, a
 * success flag, a failure reason and the document state. It is a flat AZalroniaResponse subclass
 * with string fields only.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomSwlModel;

namespace teltero.BizResponse.CustomSwlResponse
{
    /// <summary>
    ///新增入库单请求响应
    ///</summary>
    public class ProductStorageAddResponse : AZalroniaResponse
    {
        private string OrderId;
        /// <summary>
        ///入库单号
        ///</summary>
        public  string orderId
        {
            get { return OrderId; }
            set { OrderId = value; }
        }
        
        private string RecommendDate;
        /// <summary>
        ///建议预约日期（期望预约日期）
        ///</summary>
        public  string recommendDate
        {
            get { return RecommendDate; }
            set { RecommendDate = value; }
        }
        
        /// <summary>
        /// The flag is text. bool.Parse accepts true and false in any case but throws on null, so
        /// check for null first or use bool.TryParse, which returns false for it.
        /// </summary>
        private string Result;
        /// <summary>
        ///是否成功（true, false）
        ///</summary>
        public  string result
        {
            get { return Result; }
            set { Result = value; }
        }
        
        /// <summary>
        /// The reason is meant to be read alongside the flag above; the class does not clear it on
        /// success, so a caller should check result first.
        /// </summary>
        private string Reason;
        /// <summary>
        ///失败原因
        ///</summary>
        public  string reason
        {
            get { return Reason; }
            set { Reason = value; }
        }
        
        /// <summary>
        /// The document state is free text with no set of values enforced here.
        /// </summary>
        private string State;
        /// <summary>
        ///单据状态
        ///</summary>
        public  string state
        {
            get { return State; }
            set { State = value; }
        }
        
    }
}
