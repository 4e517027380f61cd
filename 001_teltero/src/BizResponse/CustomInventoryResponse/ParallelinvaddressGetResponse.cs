using System;
using teltero.BizResponse;

namespace teltero.BizResponse.CustomInventoryResponse
{
    /// <summary>
    /// ParallelinvaddressGetResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class ParallelinvaddressGetResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets streetAddress. 
        /// </summary>
        private String StreetAddreSS;
        
        /// <summary>
        /// Backing field names differ in case from the properties, but binding uses the public
        /// property names, so renaming a property changes the JSON it reads.
        /// </summary>
        public String streetAddress
        {
            get { return this.StreetAddreSS;}
            set { this.StreetAddreSS = value; }
        }
        
        /// <summary>
        /// Gets or sets invChProvince. 
        /// </summary>
        private String InvChProvInce;
        
        /// <summary>
        /// The Ch-prefixed province, region and city fields are separate from the plain ones; both
        /// sets are kept as received.
        /// </summary>
        public String invChProvince
        {
            get { return this.InvChProvInce;}
            set { this.InvChProvInce = value; }
        }
        
        /// <summary>
        /// Gets or sets invChRegion. 
        /// </summary>
        private String InvChRegIon;
        
        public String invChRegion
        {
            get { return this.InvChRegIon;}
            set { this.InvChRegIon = value; }
        }
        
        /// <summary>
        /// Gets or sets invContact. 
        /// </summary>
        private String InvContact;
        
        public String invContact
        {
            get { return this.InvContact;}
            set { this.InvContact = value; }
        }
        
        /// <summary>
        /// Gets or sets invName. 
        /// </summary>
        private String InvName;
        
        public String invName
        {
            get { return this.InvName;}
            set { this.InvName = value; }
        }
        
        /// <summary>
        /// Gets or sets invChCity. 
        /// </summary>
        private String InvChCIty;
        
        public String invChCity
        {
            get { return this.InvChCIty;}
            set { this.InvChCIty = value; }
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
        
        /// <summary>
        /// Gets or sets invCity. 
        /// </summary>
        private String InvCIty;
        
        public String invCity
        {
            get { return this.InvCIty;}
            set { this.InvCIty = value; }
        }
        
        /// <summary>
        /// Gets or sets phoneNum. 
        /// </summary>
        private String PhoneNum;
        
        /// <summary>
        /// Phone and zip code stay strings so leading zeros are not lost.
        /// </summary>
        public String phoneNum
        {
            get { return this.PhoneNum;}
            set { this.PhoneNum = value; }
        }
        
        /// <summary>
        /// Gets or sets zipCode. 
        /// </summary>
        private String ZipCode;
        
        public String zipCode
        {
            get { return this.ZipCode;}
            set { this.ZipCode = value; }
        }
        
        /// <summary>
        /// Gets or sets invRegion. 
        /// </summary>
        private String InvRegIon;
        
        public String invRegion
        {
            get { return this.InvRegIon;}
            set { this.InvRegIon = value; }
        }
        
        /// <summary>
        /// Gets or sets invProvince. 
        /// </summary>
        private String InvProvInce;
        
        public String invProvince
        {
            get { return this.InvProvInce;}
            set { this.InvProvInce = value; }
        }
        
        /// <summary>
        /// Gets or sets invNameBack. 
        /// </summary>
        private String InvNameBack;
        
        /// <summary>
        /// Separate string from invName; the two are never merged here.
        /// </summary>
        public String invNameBack
        {
            get { return this.InvNameBack;}
            set { this.InvNameBack = value; }
        }
        
    }
}
