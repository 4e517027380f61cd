using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomPromotesaleModel
{
    /// <summary>
    /// OrderCouponDetaiGetActivityProductListRes Data Structure.
    /// </summary>
    public class OrderCouponDetaiGetActivityProductListRes
    {

        /// <summary>
        /// 活动单品编码
        /// </summary>
        private string ActivityProductCode;
        /// <summary>
        /// 活动单品编码
        /// </summary>
        public string activityProductCode { get { return this.ActivityProductCode; } set { this.ActivityProductCode = value; } }
    }
}
