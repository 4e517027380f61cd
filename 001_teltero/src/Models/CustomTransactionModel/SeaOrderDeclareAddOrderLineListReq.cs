/*
 * Wraps a single orderLineNumber string, so a list of these identifies order lines by number
 * alone.
 */
namespace teltero.Models.CustomTransactionModel
{
    // 订单项列表
    public class SeaOrderDeclareAddOrderLineListReq
    {
        private string OrderLineNumber;
        public string orderLineNumber
        {
            get { return this.OrderLineNumber; }
            set { this.OrderLineNumber = value; }
        }
    }
}
