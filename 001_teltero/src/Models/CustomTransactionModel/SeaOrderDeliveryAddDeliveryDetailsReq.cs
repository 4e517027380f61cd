/*
 * Describes delivery for one order line as strings with no checks: the line number, the express
 * company code and express number, a delivery type, and a phone identification code. Its
 * orderLineNumber and expressNo reappear in SeaOrderDeliveryAddResultDetailsRes, which adds result
 * and desc for that line.
 */
namespace teltero.Models.CustomTransactionModel
{
    // 订单发货信息
    public class SeaOrderDeliveryAddDeliveryDetailsReq
    {
        private string OrderLineNumber;
        public string orderLineNumber
        {
            get { return this.OrderLineNumber; }
            set { this.OrderLineNumber = value; }
        }
        private string ExpressCompanyCode;
        public string expressCompanyCode
        {
            get { return this.ExpressCompanyCode; }
            set { this.ExpressCompanyCode = value; }
        }
        private string ExpressNo;
        public string expressNo
        {
            get { return this.ExpressNo; }
            set { this.ExpressNo = value; }
        }
        private string DeliveryType;
        public string deliveryType
        {
            get { return this.DeliveryType; }
            set { this.DeliveryType = value; }
        }
        private string PhoneIdentifyCode;
        public string phoneIdentifyCode
        {
            get { return this.PhoneIdentifyCode; }
            set { this.PhoneIdentifyCode = value; }
        }
    }
}
