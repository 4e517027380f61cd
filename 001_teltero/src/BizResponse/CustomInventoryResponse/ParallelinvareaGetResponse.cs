using System;
using teltero.BizResponse;

using teltero.Models.CustomInventoryModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomInventoryResponse
{
    /// <summary>
    /// ParallelinvareaGetResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class ParallelinvareaGetResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets invProvinces. 
        /// </summary>
        private InvProvinces InvProvInces;
        
        /// <summary>
        /// A single nested object, not a list, so it binds without the list converter.
        /// </summary>
        public InvProvinces invProvinces
        {
            get { return this.InvProvInces;}
            set { this.InvProvInces = value; }
        }
        
        /// <summary>
        /// Gets or sets invCitys. 
        /// </summary>
        private InvCitys InvCItys;
        
        /// <summary>
        /// A single nested object bound by default rules; a missing field leaves it null.
        /// </summary>
        public InvCitys invCitys
        {
            get { return this.InvCItys;}
            set { this.InvCItys = value; }
        }
        
        /// <summary>
        /// Gets or sets invCode. 
        /// </summary>
        private String InvCode;
        
        public String invCode
        {
            get { return this.InvCode;}
            set { this.InvCode = value; }
        }
        
    }
}
