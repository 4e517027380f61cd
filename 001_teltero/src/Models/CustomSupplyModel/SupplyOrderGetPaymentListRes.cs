/*
 * Holds one payment row of SupplyOrderGetOrderDetailRes.paymentList as three strings. Because
 * payamount is text, a total across rows needs each value parsed by the caller.
 */
namespace teltero.Models.CustomSupplyModel
{
    public class SupplyOrderGetPaymentListRes
    {
        private string Paycode;
        public string paycode
        {
            get { return Paycode; }
            set { Paycode = value; }
        }
        private string Banktypecode;
        public string banktypecode
        {
            get { return Banktypecode; }
            set { Banktypecode = value; }
        }
        private string Payamount;
        public string payamount
        {
            get { return Payamount; }
            set { Payamount = value; }
        }
    }
}
