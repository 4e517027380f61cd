/*
 * Returns the send result for one product on one order line as four strings. The JSON keys come
 * from the property names, so sendresult and orderCode bind by those names whatever the backing
 * fields SendreSult and OrderCOde are called.
 */
namespace teltero.Models.CustomTransactionModel
{
    public class SendDetailResponse
    {
        private string SendreSult;
        public string sendresult
        {
            get { return this.SendreSult; }
            set { this.SendreSult = value; }
        }
        private string ProductCode;
        public string productCode
        {
            get { return this.ProductCode; }
            set { this.ProductCode = value; }
        }
        private string OrderCOde;
        public string orderCode
        {
            get { return this.OrderCOde; }
            set { this.OrderCOde = value; }
        }
        private string OrderLineNumber;
        public string orderLineNumber
        {
            get { return this.OrderLineNumber; }
            set { this.OrderLineNumber = value; }
        }
    }
}
