using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomPromotesaleModel
{
    /// <summary>
    /// QueryDireCoupon Data Structure.
    /// </summary>
    public class QueryDireCoupon
    {

        /// <summary>
        /// 直营券活动编码
        /// </summary>
        private string ActivityCode;
        /// <summary>
        /// 直营券活动编码
        /// </summary>
        public string activityCode { get { return this.ActivityCode; } set { this.ActivityCode = value; } }
        /// <summary>
        /// 直营券活动名称
        /// </summary>
        private string ActivityName;
        /// <summary>
        /// 直营券活动名称
        /// </summary>
        public string activityName { get { return this.ActivityName; } set { this.ActivityName = value; } }
        /// <summary>
        /// 直营券活动开始时间
        /// </summary>
        private string StartTime;
        /// <summary>
        /// 直营券活动开始时间
        /// </summary>
        public string startTime { get { return this.StartTime; } set { this.StartTime = value; } }
        /// <summary>
        /// 直营券活动结束时间
        /// </summary>
        private string EndTime;
        /// <summary>
        /// 直营券活动结束时间
        /// </summary>
        public string endTime { get { return this.EndTime; } set { this.EndTime = value; } }
        /// <summary>
        /// 直营券活动创建时间
        /// </summary>
        private string CreateTime;
        /// <summary>
        /// 直营券活动创建时间
        /// </summary>
        public string createTime { get { return this.CreateTime; } set { this.CreateTime = value; } }
        /// <summary>
        /// 直营券活动状态
        /// </summary>
        private string ActivityStatus;
        /// <summary>
        /// 直营券活动状态
        /// </summary>
        public string activityStatus { get { return this.ActivityStatus; } set { this.ActivityStatus = value; } }
    }
}
