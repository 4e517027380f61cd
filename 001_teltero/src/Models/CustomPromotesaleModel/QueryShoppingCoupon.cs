using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomPromotesaleModel
{
    /// <summary>
    /// QueryShoppingCoupon Data Structure.
    /// </summary>
    public class QueryShoppingCoupon
    {

        /// <summary>
        /// 购物券ID
        /// </summary>
        private string Id;
        /// <summary>
        /// 购物券ID
        /// </summary>
        public string id { get { return this.Id; } set { this.Id = value; } }
        /// <summary>
        /// 购物券名称
        /// </summary>
        private string Name;
        /// <summary>
        /// 购物券名称
        /// </summary>
        public string name { get { return this.Name; } set { this.Name = value; } }
        /// <summary>
        /// 购物券使用范围
        /// </summary>
        private string Range;
        /// <summary>
        /// 购物券使用范围
        /// </summary>
        public string range { get { return this.Range; } set { this.Range = value; } }
        /// <summary>
        /// 购物券使用规则
        /// </summary>
        private string Rule;
        /// <summary>
        /// 购物券使用规则
        /// </summary>
        public string rule { get { return this.Rule; } set { this.Rule = value; } }
        /// <summary>
        /// 开始时间
        /// </summary>
        private string StartTime;
        /// <summary>
        /// 开始时间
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
        /// 购物券有效使用期开始时间
        /// </summary>
        private string EffectiveStartTime;
        /// <summary>
        /// 购物券有效使用期开始时间
        /// </summary>
        public string effectiveStartTime { get { return this.EffectiveStartTime; } set { this.EffectiveStartTime = value; } }
        /// <summary>
        /// 购物券有效使用期结束时间
        /// </summary>
        private string EffectiveEndTime;
        /// <summary>
        /// 购物券有效使用期结束时间
        /// </summary>
        public string effectiveEndTime { get { return this.EffectiveEndTime; } set { this.EffectiveEndTime = value; } }
        /// <summary>
        /// 购物券状态信息
        /// </summary>
        private string StatusInfo;
        /// <summary>
        /// 购物券状态信息
        /// </summary>
        public string statusInfo { get { return this.StatusInfo; } set { this.StatusInfo = value; } }
        /// <summary>
        /// 购物券状态
        /// </summary>
        private string Status;
        /// <summary>
        /// 购物券状态
        /// </summary>
        public string status { get { return this.Status; } set { this.Status = value; } }
    }
}
