using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomPromotesaleModel
{
    /// <summary>
    /// QueryFullReduction Data Structure.
    /// </summary>
    public class QueryFullReduction
    {

        /// <summary>
        /// 满减活动ID
        /// </summary>
        private string FullReductionId;
        /// <summary>
        /// 满减活动ID
        /// </summary>
        public string fullReductionId { get { return this.FullReductionId; } set { this.FullReductionId = value; } }
        /// <summary>
        /// 满减活动名称
        /// </summary>
        private string FullReductionName;
        /// <summary>
        /// 满减活动名称
        /// </summary>
        public string fullReductionName { get { return this.FullReductionName; } set { this.FullReductionName = value; } }
        /// <summary>
        /// 满减优惠概述
        /// </summary>
        private string FullReductionDesc;
        /// <summary>
        /// 满减优惠概述
        /// </summary>
        public string fullReductionDesc { get { return this.FullReductionDesc; } set { this.FullReductionDesc = value; } }
        /// <summary>
        /// 满减活动范围
        /// </summary>
        private string FullReductionRange;
        /// <summary>
        /// 满减活动范围
        /// </summary>
        public string fullReductionRange { get { return this.FullReductionRange; } set { this.FullReductionRange = value; } }
        /// <summary>
        /// 满减活动范围编码
        /// </summary>
        private string FullReductionRangeCode;
        /// <summary>
        /// 满减活动范围编码
        /// </summary>
        public string fullReductionRangeCode { get { return this.FullReductionRangeCode; } set { this.FullReductionRangeCode = value; } }
        /// <summary>
        /// 满减活动开始时间
        /// </summary>
        private string StartTime;
        /// <summary>
        /// 满减活动开始时间
        /// </summary>
        public string startTime { get { return this.StartTime; } set { this.StartTime = value; } }
        /// <summary>
        /// 活动结束时间
        /// </summary>
        private string EndTime;
        /// <summary>
        /// 活动结束时间
        /// </summary>
        public string endTime { get { return this.EndTime; } set { this.EndTime = value; } }
        /// <summary>
        /// 满减活动创建时间
        /// </summary>
        private string CreateTime;
        /// <summary>
        /// 满减活动创建时间
        /// </summary>
        public string createTime { get { return this.CreateTime; } set { this.CreateTime = value; } }
        /// <summary>
        /// 满减活动状态
        /// </summary>
        private string Status;
        /// <summary>
        /// 满减活动状态
        /// </summary>
        public string status { get { return this.Status; } set { this.Status = value; } }
        /// <summary>
        /// 满减活动状态代码
        /// </summary>
        private string StatusCode;
        /// <summary>
        /// 满减活动状态代码
        /// </summary>
        public string statusCode { get { return this.StatusCode; } set { this.StatusCode = value; } }
    }
}
