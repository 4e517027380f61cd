using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomPromotesaleModel
{
    /// <summary>
    /// QueryPriceReduce Data Structure.
    /// </summary>
    public class QueryPriceReduce
    {

        /// <summary>
        /// 降价活动ID
        /// </summary>
        private string PriceReduceId;
        /// <summary>
        /// 降价活动ID
        /// </summary>
        public string priceReduceId { get { return this.PriceReduceId; } set { this.PriceReduceId = value; } }
        /// <summary>
        /// 降价活动名称
        /// </summary>
        private string PriceReduceName;
        /// <summary>
        /// 降价活动名称
        /// </summary>
        public string priceReduceName { get { return this.PriceReduceName; } set { this.PriceReduceName = value; } }
        /// <summary>
        /// 降价活动开始时间
        /// </summary>
        private string AcStartTime;
        /// <summary>
        /// 降价活动开始时间
        /// </summary>
        public string acStartTime { get { return this.AcStartTime; } set { this.AcStartTime = value; } }
        /// <summary>
        /// 降价活动结束时间
        /// </summary>
        private string AcEndTime;
        /// <summary>
        /// 降价活动结束时间
        /// </summary>
        public string acEndTime { get { return this.AcEndTime; } set { this.AcEndTime = value; } }
        /// <summary>
        /// 降价活动创建时间
        /// </summary>
        private string AcCreateTime;
        /// <summary>
        /// 降价活动创建时间
        /// </summary>
        public string acCreateTime { get { return this.AcCreateTime; } set { this.AcCreateTime = value; } }
        /// <summary>
        /// 降价活动包含产品数
        /// </summary>
        private string AcProductNum;
        /// <summary>
        /// 降价活动包含产品数
        /// </summary>
        public string acProductNum { get { return this.AcProductNum; } set { this.AcProductNum = value; } }
        /// <summary>
        /// 降价活动状态
        /// </summary>
        private string AcStatus;
        /// <summary>
        /// 降价活动状态
        /// </summary>
        public string acStatus { get { return this.AcStatus; } set { this.AcStatus = value; } }
        /// <summary>
        /// 降价活动状态码
        /// </summary>
        private string AcStatusCode;
        /// <summary>
        /// 降价活动状态码
        /// </summary>
        public string acStatusCode { get { return this.AcStatusCode; } set { this.AcStatusCode = value; } }
    }
}
