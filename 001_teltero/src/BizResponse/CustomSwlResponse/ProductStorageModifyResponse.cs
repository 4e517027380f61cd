/*
 * Holds the reply to changing an inbound booking time: a success flag, a reason, the order number,
 * its state and the suggested booking date. It is a flat AZalroniaResponse subclass of five
 * strings.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomSwlModel;

namespace teltero.BizResponse.CustomSwlResponse
{
    /// <summary>
    ///更改预约时间响应
    ///</summary>
    public class ProductStorageModifyResponse : AZalroniaResponse
    {
        /// <summary>
        /// The flag is text. bool.TryParse turns true and false into a bool and returns false for
        /// null or other text, so it avoids the exception bool.Parse would throw.
        /// </summary>
        private string Result;
        /// <summary>
        ///修改结果(成功true,失败false)
        ///</summary>
        public  string result
        {
            get { return Result; }
            set { Result = value; }
        }
        
        /// <summary>
        /// Free text accompanying the flag; the class keeps no link between it and result.
        /// </summary>
        private string Reason;
        /// <summary>
        ///操作结果返回信息(reason字段返回方可为：成功/失败，则为中文)
        ///</summary>
        public  string reason
        {
            get { return Reason; }
            set { Reason = value; }
        }
        
        private string OrderId;
        /// <summary>
        ///入库单号
        ///</summary>
        public  string orderId
        {
            get { return OrderId; }
            set { OrderId = value; }
        }
        
        /// <summary>
        /// The state here is a word code, while ProductStorageGetResponse.orderState holds numbers,
        /// so the two cannot be compared directly without a mapping.
        /// </summary>
        private string State;
        /// <summary>
        ///入库单状态(处理中 processing   完成 done   待定义完成率undefined_rate自动关闭auto_close)
        ///</summary>
        public  string state
        {
            get { return State; }
            set { State = value; }
        }
        
        /// <summary>
        /// The suggested date is unparsed text, the same kind of value ProductStorageAddResponse
        /// returns.
        /// </summary>
        private string RecommendDate;
        /// <summary>
        ///建议预约日期（期望预约日期）
        ///</summary>
        public  string recommendDate
        {
            get { return RecommendDate; }
            set { RecommendDate = value; }
        }
        
    }
}
