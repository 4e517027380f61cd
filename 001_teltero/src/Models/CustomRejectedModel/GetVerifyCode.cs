using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomRejectedModel
{
    /// <summary>
    /// GetVerifyCode Data Structure.
    /// </summary>
    public class GetVerifyCode
    {

        /// <summary>
        /// 订单项号
        /// </summary>
        private string OrderItemId;
        /// <summary>
        /// 订单项号
        /// </summary>
        public string orderItemId { get { return this.OrderItemId; } set { this.OrderItemId = value; } }
        /// <summary>
        /// 是否成功
        /// </summary>
        private string Succ;
        /// <summary>
        /// 是否成功
        /// </summary>
        public string succ { get { return this.Succ; } set { this.Succ = value; } }
        /// <summary>
        /// 错误信息
        /// </summary>
        private string ErrMessage;
        /// <summary>
        /// 错误信息
        /// </summary>
        public string errMessage { get { return this.ErrMessage; } set { this.ErrMessage = value; } }
    }
}
