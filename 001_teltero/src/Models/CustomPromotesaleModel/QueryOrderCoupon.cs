using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomPromotesaleModel
{
    /// <summary>
    /// QueryOrderCoupon Data Structure.
    /// </summary>
    public class QueryOrderCoupon
    {

        /// <summary>
        /// 阶梯折扣优惠券活动编码
        /// </summary>
        private string ActivityCode;
        /// <summary>
        /// 阶梯折扣优惠券活动编码
        /// </summary>
        public string activityCode { get { return this.ActivityCode; } set { this.ActivityCode = value; } }
        /// <summary>
        /// 阶梯折扣优惠券活动名称
        /// </summary>
        private string ActivityName;
        /// <summary>
        /// 阶梯折扣优惠券活动名称
        /// </summary>
        public string activityName { get { return this.ActivityName; } set { this.ActivityName = value; } }
        /// <summary>
        /// 阶梯折扣优惠券活动开始时间
        /// </summary>
        private string StartTime;
        /// <summary>
        /// 阶梯折扣优惠券活动开始时间
        /// </summary>
        public string startTime { get { return this.StartTime; } set { this.StartTime = value; } }
        /// <summary>
        /// 阶梯折扣优惠券活动结束时间
        /// </summary>
        private string EndTime;
        /// <summary>
        /// 阶梯折扣优惠券活动结束时间
        /// </summary>
        public string endTime { get { return this.EndTime; } set { this.EndTime = value; } }
        /// <summary>
        /// 阶梯折扣优惠券活动状态
        /// </summary>
        private string Status;
        /// <summary>
        /// 阶梯折扣优惠券活动状态
        /// </summary>
        public string status { get { return this.Status; } set { this.Status = value; } }
    }
}
