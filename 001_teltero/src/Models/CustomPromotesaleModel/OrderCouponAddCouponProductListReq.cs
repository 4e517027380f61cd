using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomPromotesaleModel
{
    /// <summary>
    /// OrderCouponAddCouponProductListReq Data Structure.
    /// </summary>
    public class OrderCouponAddCouponProductListReq
    {

        /// <summary>
        /// 优惠券绑定的单品编码
        /// </summary>
        private string CouponProductCode;
        /// <summary>
        /// 优惠券绑定的单品编码
        /// </summary>
        public string couponProductCode { get { return this.CouponProductCode; } set { this.CouponProductCode = value; } }
    }
}
