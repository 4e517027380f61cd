using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomPromotesaleModel
{
    /// <summary>
    /// QueryShopCoupon Data Structure.
    /// </summary>
    public class QueryShopCoupon
    {

        /// <summary>
        /// 店铺优惠券编码
        /// </summary>
        private string CouponId;
        /// <summary>
        /// 店铺优惠券编码
        /// </summary>
        public string couponId { get { return this.CouponId; } set { this.CouponId = value; } }
        /// <summary>
        /// 店铺优惠券名称
        /// </summary>
        private string CouponName;
        /// <summary>
        /// 店铺优惠券名称
        /// </summary>
        public string couponName { get { return this.CouponName; } set { this.CouponName = value; } }
        /// <summary>
        /// 可使用开始时间
        /// </summary>
        private string UseStartTime;
        /// <summary>
        /// 可使用开始时间
        /// </summary>
        public string useStartTime { get { return this.UseStartTime; } set { this.UseStartTime = value; } }
        /// <summary>
        /// 可使用结束时间
        /// </summary>
        private string UseEndTime;
        /// <summary>
        /// 可使用结束时间
        /// </summary>
        public string useEndTime { get { return this.UseEndTime; } set { this.UseEndTime = value; } }
        /// <summary>
        /// 优惠券起始可领取时间
        /// </summary>
        private string CoupCreateTime;
        /// <summary>
        /// 优惠券起始可领取时间
        /// </summary>
        public string coupCreateTime { get { return this.CoupCreateTime; } set { this.CoupCreateTime = value; } }
        /// <summary>
        /// 优惠券状态
        /// </summary>
        private string CouponStatus;
        /// <summary>
        /// 优惠券状态
        /// </summary>
        public string couponStatus { get { return this.CouponStatus; } set { this.CouponStatus = value; } }
    }
}
