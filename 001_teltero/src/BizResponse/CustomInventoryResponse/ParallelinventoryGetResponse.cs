using System;
using teltero.BizResponse;

namespace teltero.BizResponse.CustomInventoryResponse
{
    /// <summary>
    /// ParallelinventoryGetResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class ParallelinventoryGetResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets invNum. 
        /// </summary>
        private String InvNum;
        
        /// <summary>
        /// A count kept as a string; parse it before arithmetic.
        /// </summary>
        public String invNum
        {
            get { return this.InvNum;}
            set { this.InvNum = value; }
        }
        
    }
}
