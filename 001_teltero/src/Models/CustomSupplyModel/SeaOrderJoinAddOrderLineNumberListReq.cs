/*
 * Wraps a single string, orderLineNumber. The setter keeps whatever it is given, with no check for
 * null or for the stated length range.
 */
namespace teltero.Models.CustomSupplyModel
{
    public class SeaOrderJoinAddOrderLineNumberListReq
    {
        private string OrderLineNumber;
        /// <summary>
        /// 【必填】无
        ///订单行号；有效长度[1,50]
        /// </summary>
        public string orderLineNumber
        {
            get { return OrderLineNumber; }
            set { OrderLineNumber = value; }
        }
    }
}
