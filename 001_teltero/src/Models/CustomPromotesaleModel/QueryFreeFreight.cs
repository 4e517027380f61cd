using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomPromotesaleModel
{
    /// <summary>
    /// QueryFreeFreight Data Structure.
    /// </summary>
    public class QueryFreeFreight
    {

        /// <summary>
        /// 活动编码
        /// </summary>
        private string FreeFreightId;
        /// <summary>
        /// 活动编码
        /// </summary>
        public string freeFreightId { get { return this.FreeFreightId; } set { this.FreeFreightId = value; } }
        /// <summary>
        /// 活动名称
        /// </summary>
        private string FreeFreightName;
        /// <summary>
        /// 活动名称
        /// </summary>
        public string freeFreightName { get { return this.FreeFreightName; } set { this.FreeFreightName = value; } }
        /// <summary>
        /// 优惠概述
        /// </summary>
        private string PromotionContent;
        /// <summary>
        /// 优惠概述
        /// </summary>
        public string promotionContent { get { return this.PromotionContent; } set { this.PromotionContent = value; } }
        /// <summary>
        /// 活动范围
        /// </summary>
        private string PromotionRange;
        /// <summary>
        /// 活动范围
        /// </summary>
        public string promotionRange { get { return this.PromotionRange; } set { this.PromotionRange = value; } }
        /// <summary>
        /// 活动范围编码
        /// </summary>
        private string PromotionRangeCode;
        /// <summary>
        /// 活动范围编码
        /// </summary>
        public string promotionRangeCode { get { return this.PromotionRangeCode; } set { this.PromotionRangeCode = value; } }
        /// <summary>
        /// 活动开始时间
        /// </summary>
        private string AcStartTime;
        /// <summary>
        /// 活动开始时间
        /// </summary>
        public string acStartTime { get { return this.AcStartTime; } set { this.AcStartTime = value; } }
        /// <summary>
        /// 活动结束时间
        /// </summary>
        private string AcEndTime;
        /// <summary>
        /// 活动结束时间
        /// </summary>
        public string acEndTime { get { return this.AcEndTime; } set { this.AcEndTime = value; } }
        /// <summary>
        /// 活动创建时间
        /// </summary>
        private string AcCreateTime;
        /// <summary>
        /// 活动创建时间
        /// </summary>
        public string acCreateTime { get { return this.AcCreateTime; } set { this.AcCreateTime = value; } }
        /// <summary>
        /// notFree商品地址类型
        /// </summary>
        private string NotFreeAddress;
        /// <summary>
        /// notFree商品地址类型
        /// </summary>
        public string notFreeAddress { get { return this.NotFreeAddress; } set { this.NotFreeAddress = value; } }
        /// <summary>
        /// 活动状态
        /// </summary>
        private string AcStatus;
        /// <summary>
        /// 活动状态
        /// </summary>
        public string acStatus { get { return this.AcStatus; } set { this.AcStatus = value; } }
        /// <summary>
        /// 活动状态码
        /// </summary>
        private string AcStatusCode;
        /// <summary>
        /// 活动状态码
        /// </summary>
        public string acStatusCode { get { return this.AcStatusCode; } set { this.AcStatusCode = value; } }
    }
}
