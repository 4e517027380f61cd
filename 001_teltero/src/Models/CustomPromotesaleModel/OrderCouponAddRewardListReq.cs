using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomPromotesaleModel
{
    /// <summary>
    /// OrderCouponAddRewardListReq Data Structure.
    /// </summary>
    public class OrderCouponAddRewardListReq
    {

        /// <summary>
        /// 阶梯，从“1”开始，需按顺序填写。
        /// </summary>
        private string Floor;
        /// <summary>
        /// 阶梯
        /// </summary>
        public string floor { get { return this.Floor; } set { this.Floor = value; } }
        /// <summary>
        /// 优惠价值(折扣优惠-百分比，金额优惠-金额)
        /// </summary>
        private string DiscountValue;
        /// <summary>
        /// 优惠价值(折扣优惠-百分比，金额优惠-金额)
        /// </summary>
        public string discountValue { get { return this.DiscountValue; } set { this.DiscountValue = value; } }
        /// <summary>
        /// 奖励值封顶金额（用户限额-无此字段）
        /// </summary>
        private string RewardAmount;
        /// <summary>
        /// 奖励值封顶金额（用户限额-无此字段）
        /// </summary>
        public string rewardAmount { get { return this.RewardAmount; } set { this.RewardAmount = value; } }
        /// <summary>
        /// 基数，必须是整数，仅支持金额优惠和数量优惠模式
        /// </summary>
        private string BaseAmount;
        /// <summary>
        /// 基数，必须是整数，仅支持金额优惠和数量优惠模式
        /// </summary>
        public string baseAmount { get { return this.BaseAmount; } set { this.BaseAmount = value; } }
        /// <summary>
        /// 本阶梯限制的优惠门槛
        /// </summary>
        private string DiscountThreshold;
        /// <summary>
        /// 本阶梯限制的优惠门槛
        /// </summary>
        public string discountThreshold { get { return this.DiscountThreshold; } set { this.DiscountThreshold = value; } }
        /// <summary>
        /// 优惠每基数减少值，满（大于阶梯门槛）该金额后，增加基数个优惠值，该字段为负数形式的字符串数据；仅支持金额优惠和数量优惠模式
        /// </summary>
        private string CutAmount;
        /// <summary>
        /// 优惠每基数减少值，满（大于阶梯门槛）该金额后，增加基数个优惠值，该字段为负数形式的字符串数据；仅支持金额优惠和数量优惠模式
        /// </summary>
        public string cutAmount { get { return this.CutAmount; } set { this.CutAmount = value; } }
    }
}
