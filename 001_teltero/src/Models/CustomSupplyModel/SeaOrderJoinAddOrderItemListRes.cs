/*
 * Wraps a single string, orderItemId. The setter stores any value, including null, and does not
 * check its length.
 */
namespace teltero.Models.CustomSupplyModel
{
    public class SeaOrderJoinAddOrderItemListRes
    {
        private string OrderItemId;
        /// <summary>
        /// 【必填】无
        ///订单条目编号；有效长度[1,50]
        /// </summary>
        public string orderItemId
        {
            get { return OrderItemId; }
            set { OrderItemId = value; }
        }
    }
}
