using System;
using teltero.BizResponse;

namespace teltero.BizResponse.CustomInventoryResponse
{
    /// <summary>
    /// InvaddressSetResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class InvaddressSetResponse : AZalroniaResponse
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
