/*
 * Reports the outcome for one delivery line, matched to its request by orderLineNumber and
 * expressNo.
 */
namespace teltero.Models.CustomTransactionModel
{
    //海外购下单-送货信息
    public class SeaOrderDeliveryAddResultDetailsRes
    {
        private string ExpressNo;
        public string expressNo
        {
            get { return this.ExpressNo; }
            set { this.ExpressNo = value; }
        }
        private string OrderLineNumber;
        public string orderLineNumber
        {
            get { return this.OrderLineNumber; }
            set { this.OrderLineNumber = value; }
        }
        /// <summary>
        /// result and desc are plain strings. The class does not define which result values mean
        /// success, so a caller has to compare the text itself.
        /// </summary>
        private string Result;
        public string result
        {
            get { return this.Result; }
            set { this.Result = value; }
        }
        private string Desc;
        public string desc
        {
            get { return this.Desc; }
            set { this.Desc = value; }
        }
    }
}
