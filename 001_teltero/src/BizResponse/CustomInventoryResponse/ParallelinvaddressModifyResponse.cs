using System;
using teltero.BizResponse;

namespace teltero.BizResponse.CustomInventoryResponse
{
    /// <summary>
    /// ParallelinvaddressModifyResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class ParallelinvaddressModifyResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets result. 
        /// </summary>
        private String Result;
        
        public String result
        {
            get { return this.Result;}
            set { this.Result = value; }
        }
        
    }
}
