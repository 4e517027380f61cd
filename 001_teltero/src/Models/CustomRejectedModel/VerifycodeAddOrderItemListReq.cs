using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomRejectedModel
{
    /// <summary>
    /// VerifycodeAddOrderItemListReq Data Structure.
    /// </summary>
    public class VerifycodeAddOrderItemListReq
    {

        /// <summary>
        /// 订单项号(最大100个订单项号),每个订单信息以；隔开，订单项号获取方式：由订单项号+3位行项组成
        /// </summary>
        private string OrderItemId;
        /// <summary>
        /// 订单项号(最大100个订单项号),每个订单信息以；隔开，订单项号获取方式：由订单项号+3位行项组成
        /// </summary>
        public string orderItemId { get { return this.OrderItemId; } set { this.OrderItemId = value; } }
    }
}
