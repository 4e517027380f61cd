using System;
using teltero.BizResponse;

namespace teltero.BizResponse.CustomItemResponse
{
    /// <summary>
    /// BookItemcontentsModifyResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class BookItemcontentsModifyResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets modifyTime. 
        /// </summary>
        private String ModifyTiMe;
        
        /// <summary>
        /// A time kept as text and not parsed.
        /// </summary>
        public String modifyTime
        {
            get { return this.ModifyTiMe;}
            set { this.ModifyTiMe = value; }
        }
        
    }
}
