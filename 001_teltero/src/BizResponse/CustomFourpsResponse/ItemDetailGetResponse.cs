using System;
using teltero.BizResponse;

namespace teltero.BizResponse.CustomFourpsResponse
{
    /// <summary>
    /// ItemDetailGetResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class ItemDetailGetResponse : AZalroniaResponse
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
        /// Gets or sets cmVolume. 
        /// </summary>
        private String CmVolume;
        
        /// <summary>
        /// Volume, weight and shelf life are text; convert them explicitly before doing arithmetic.
        /// </summary>
        public String cmVolume
        {
            get { return this.CmVolume;}
            set { this.CmVolume = value; }
        }
        
        /// <summary>
        /// Gets or sets grossWeight. 
        /// </summary>
        private String GrossWeight;
        
        public String grossWeight
        {
            get { return this.GrossWeight;}
            set { this.GrossWeight = value; }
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
        /// Gets or sets shelfLifeFlag. 
        /// </summary>
        private String ShelfLifeFlag;
        
        /// <summary>
        /// A string flag; no boolean mapping happens in this class.
        /// </summary>
        public String shelfLifeFlag
        {
            get { return this.ShelfLifeFlag;}
            set { this.ShelfLifeFlag = value; }
        }
        
        /// <summary>
        /// Gets or sets shelfLife. 
        /// </summary>
        private String ShelfLife;
        
        public String shelfLife
        {
            get { return this.ShelfLife;}
            set { this.ShelfLife = value; }
        }
        
        /// <summary>
        /// Gets or sets saleFlag. 
        /// </summary>
        private String SaleFlag;
        
        public String saleFlag
        {
            get { return this.SaleFlag;}
            set { this.SaleFlag = value; }
        }
        
        /// <summary>
        /// Gets or sets categoryName1. 
        /// </summary>
        private String CategoryName1;
        
        public String categoryName1
        {
            get { return this.CategoryName1;}
            set { this.CategoryName1 = value; }
        }
        
        /// <summary>
        /// Gets or sets categoryName2. 
        /// </summary>
        private String CategoryName2;
        
        public String categoryName2
        {
            get { return this.CategoryName2;}
            set { this.CategoryName2 = value; }
        }
        
        /// <summary>
        /// Gets or sets jtlBrandName. 
        /// </summary>
        private String JtlBrandName;
        
        public String jtlBrandName
        {
            get { return this.JtlBrandName;}
            set { this.JtlBrandName = value; }
        }
        
        /// <summary>
        /// Gets or sets standard. 
        /// </summary>
        private String Standard;
        
        public String standard
        {
            get { return this.Standard;}
            set { this.Standard = value; }
        }
        
        /// <summary>
        /// Gets or sets model. 
        /// </summary>
        private String Model;
        
        public String model
        {
            get { return this.Model;}
            set { this.Model = value; }
        }
        
        /// <summary>
        /// Gets or sets categoryName. 
        /// </summary>
        private String CategoryName;
        
        public String categoryName
        {
            get { return this.CategoryName;}
            set { this.CategoryName = value; }
        }
        
        /// <summary>
        /// Gets or sets brandName. 
        /// </summary>
        private String BrandName;
        
        public String brandName
        {
            get { return this.BrandName;}
            set { this.BrandName = value; }
        }
        
        /// <summary>
        /// Gets or sets cmType. 
        /// </summary>
        private String CmType;
        
        public String cmType
        {
            get { return this.CmType;}
            set { this.CmType = value; }
        }
        
    }
}
