using System;
using teltero.BizResponse;

namespace teltero.BizResponse.CustomFourpsResponse
{
    /// <summary>
    /// ItemInfoGetResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class ItemInfoGetResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets supplierCmCode. 
        /// </summary>
        private String SupplierCmCode;
        
        public String supplierCmCode
        {
            get { return this.SupplierCmCode;}
            set { this.SupplierCmCode = value; }
        }
        
        /// <summary>
        /// Gets or sets fpsCode. 
        /// </summary>
        private String FpsCode;
        
        public String fpsCode
        {
            get { return this.FpsCode;}
            set { this.FpsCode = value; }
        }
        
        /// <summary>
        /// Gets or sets productName. 
        /// </summary>
        private String ProductName;
        
        public String productName
        {
            get { return this.ProductName;}
            set { this.ProductName = value; }
        }
        
        /// <summary>
        /// Gets or sets gbCode. 
        /// </summary>
        private String GbCode;
        
        public String gbCode
        {
            get { return this.GbCode;}
            set { this.GbCode = value; }
        }
        
        /// <summary>
        /// Gets or sets sizeFlag. 
        /// </summary>
        private String SizeFlag;
        
        public String sizeFlag
        {
            get { return this.SizeFlag;}
            set { this.SizeFlag = value; }
        }
        
        /// <summary>
        /// Gets or sets createTime. 
        /// </summary>
        private String CreateTime;
        
        /// <summary>
        /// A time kept as text; any parsing is up to the caller.
        /// </summary>
        public String createTime
        {
            get { return this.CreateTime;}
            set { this.CreateTime = value; }
        }
        
        /// <summary>
        /// Gets or sets cmStatus. 
        /// </summary>
        private String CmStatus;
        
        public String cmStatus
        {
            get { return this.CmStatus;}
            set { this.CmStatus = value; }
        }
        
    }
}
