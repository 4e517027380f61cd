using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomPromotesaleModel
{
    /// <summary>
    /// QueryXNActivity Data Structure.
    /// </summary>
    public class QueryXNActivity
    {

        /// <summary>
        /// 限时购编码
        /// </summary>
        private string ActivityCode;
        /// <summary>
        /// 限时购编码
        /// </summary>
        public string activityCode { get { return this.ActivityCode; } set { this.ActivityCode = value; } }
        /// <summary>
        /// 限时购活动名称
        /// </summary>
        private string ActivityName;
        /// <summary>
        /// 限时购活动名称
        /// </summary>
        public string activityName { get { return this.ActivityName; } set { this.ActivityName = value; } }
        /// <summary>
        /// 活动开始时间
        /// </summary>
        private string StartTime;
        /// <summary>
        /// 活动开始时间
        /// </summary>
        public string startTime { get { return this.StartTime; } set { this.StartTime = value; } }
        /// <summary>
        /// 结束时间
        /// </summary>
        private string EndTime;
        /// <summary>
        /// 结束时间
        /// </summary>
        public string endTime { get { return this.EndTime; } set { this.EndTime = value; } }
        /// <summary>
        /// 活动状态
        /// </summary>
        private string ActivityStatus;
        /// <summary>
        /// 活动状态
        /// </summary>
        public string activityStatus { get { return this.ActivityStatus; } set { this.ActivityStatus = value; } }
        /// <summary>
        /// 折扣内容
        /// </summary>
        private string DiscountContext;
        /// <summary>
        /// 折扣内容
        /// </summary>
        public string discountContext { get { return this.DiscountContext; } set { this.DiscountContext = value; } }
    }
}
