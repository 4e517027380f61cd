/*
 * Holds a list of product codes that starts as null, so a caller must assign a list before adding
 * any codes.
 */
using System.Collections.Generic;

namespace teltero.Models.CustomTransactionModel
{
    //发货信息
    public class SendDetailRequest
    {
        private List<string> ProductCode;
        public List<string> productCode
        {
            get { return this.ProductCode; }
            set { this.ProductCode = value; }
        }
    }
}
