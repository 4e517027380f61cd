/*
 * Holds the reply to a return appointment request: the new appointment number, its date and time
 * slot, and a result with a message. It is a flat AZalroniaResponse subclass whose five strings
 * are stored and returned as given.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomSwlModel;

namespace teltero.BizResponse.CustomSwlResponse
{
    /// <summary>
    ///退货预约单申请响应
    ///</summary>
    public class ProductBackStorageAddResponse : AZalroniaResponse
    {
        /// <summary>
        /// The appointment number is the key for later calls about this booking; the class does not
        /// check that it is present.
        /// </summary>
        private string AppointOrderId;
        /// <summary>
        ///预约单号
        ///</summary>
        public  string appointOrderId
        {
            get { return AppointOrderId; }
            set { AppointOrderId = value; }
        }
        
        /// <summary>
        /// The date and time arrive as two separate strings; a caller needing one moment must join
        /// and parse them itself.
        /// </summary>
        private string ScheduledDate;
        /// <summary>
        ///预约日期
        ///</summary>
        public  string scheduledDate
        {
            get { return ScheduledDate; }
            set { ScheduledDate = value; }
        }
        
        private string ScheduledTime;
        /// <summary>
        ///预约时间
        ///</summary>
        public  string scheduledTime
        {
            get { return ScheduledTime; }
            set { ScheduledTime = value; }
        }
        
        /// <summary>
        /// The receipt status and the message below are independent fields, so the message may be
        /// filled while the status signals success, or the reverse.
        /// </summary>
        private string Result;
        /// <summary>
        ///接收状态
        ///</summary>
        public  string result
        {
            get { return Result; }
            set { Result = value; }
        }
        
        private string Message;
        /// <summary>
        ///结果描述
        ///</summary>
        public  string message
        {
            get { return Message; }
            set { Message = value; }
        }
        
    }
}
