using System;
using teltero.BizResponse;

namespace teltero.BizResponse.CustomInventoryResponse
{
    /// <summary>
    /// InvaddressDeleteResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class InvaddressDeleteResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets result. 
        /// </summary>
        private String Result;
        
        /// <summary>
        /// Raw result text passed through unchanged.
        /// </summary>
        public String result
        {
            get { return this.Result;}
            set { this.Result = value; }
        }
        
    }
}
