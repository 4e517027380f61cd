/*
 * Carries one sub-order payment as four strings with no defaults, so any key missing from the
 * input leaves its property null. The key is payamount with a lowercase a, which is a separate
 * name from payAmount on the order-line types.
 */
namespace teltero.Models.CustomTransactionModel
{
    //子订单支付信息
    public class PaymentList
    {
        private string OffLinePayFlag;
        public string offLinePayFlag
        {
            get { return this.OffLinePayFlag; }
            set { this.OffLinePayFlag = value; }
        }
        private string Payamount;
        public string payamount
        {
            get { return this.Payamount; }
            set { this.Payamount = value; }
        }
        private string Banktypecode;
        public string banktypecode
        {
            get { return this.Banktypecode; }
            set { this.Banktypecode = value; }
        }
        private string Paycode;
        public string paycode
        {
            get { return this.Paycode; }
            set { this.Paycode = value; }
        }
    }
}
