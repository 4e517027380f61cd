/*
 * Pairs a phoneIdentifyCode with the order line and product it belongs to.
 * SeaOrderDeliveryAddDeliveryDetailsReq carries the same code beside an orderLineNumber and
 * express details.
 */
namespace teltero.Models.CustomTransactionModel
{
    // Phone码
    public class PhoneIdentifyCodes
    {
        private string PhoneIdentifyCode;
        public string phoneIdentifyCode
        {
            get { return this.PhoneIdentifyCode; }
            set { this.PhoneIdentifyCode = value; }
        }
        private string OrderLineNumber;
        public string orderLineNumber
        {
            get { return this.OrderLineNumber; }
            set { this.OrderLineNumber = value; }
        }
        private string ProductCode;
        public string productCode
        {
            get { return this.ProductCode; }
            set { this.ProductCode = value; }
        }
    }
}
