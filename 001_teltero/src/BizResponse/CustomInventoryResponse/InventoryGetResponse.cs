using System;
using teltero.BizResponse;

namespace teltero.BizResponse.CustomInventoryResponse
{
    /// <summary>
    /// InventoryGetResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class InventoryGetResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets invNum. 
        /// </summary>
        private String InvNum;
        
        /// <summary>
        /// A count kept as a string; parse it before comparing or summing.
        /// </summary>
        public String invNum
        {
            get { return this.InvNum;}
            set { this.InvNum = value; }
        }
        
    }
}
