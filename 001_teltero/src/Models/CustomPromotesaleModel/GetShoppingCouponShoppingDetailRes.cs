using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomPromotesaleModel
{
    /// <summary>
    /// GetShoppingCouponShoppingDetailRes Data Structure.
    /// </summary>
    public class GetShoppingCouponShoppingDetailRes
    {

        /// <summary>
        /// 购物券等级
        /// </summary>
        private string Level;
        /// <summary>
        /// 购物券等级
        /// </summary>
        public string level { get { return this.Level; } set { this.Level = value; } }
        /// <summary>
        /// 购物券张数
        /// </summary>
        private string FulledAmount;
        /// <summary>
        /// 购物券张数
        /// </summary>
        public string fulledAmount { get { return this.FulledAmount; } set { this.FulledAmount = value; } }
        /// <summary>
        /// 购物券金额
        /// </summary>
        private string ParAmount;
        /// <summary>
        /// 购物券金额
        /// </summary>
        public string parAmount { get { return this.ParAmount; } set { this.ParAmount = value; } }
        /// <summary>
        /// 可用订单金额
        /// </summary>
        private string Condition;
        /// <summary>
        /// 可用订单金额
        /// </summary>
        public string condition { get { return this.Condition; } set { this.Condition = value; } }
        /// <summary>
        /// 购物券张数订单数
        /// </summary>
        private string OrderAmount;
        /// <summary>
        /// 购物券张数订单数
        /// </summary>
        public string orderAmount { get { return this.OrderAmount; } set { this.OrderAmount = value; } }
    }
}
