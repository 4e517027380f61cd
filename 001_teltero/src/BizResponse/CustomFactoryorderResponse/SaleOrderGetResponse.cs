using System;
using teltero.BizResponse;

namespace teltero.BizResponse.CustomFactoryorderResponse
{
    /// <summary>
    /// SaleOrderGetResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class SaleOrderGetResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets orderItemId. 
        /// </summary>
        private String OrderItemId;
        
        /// <summary>
        /// Every field here is a string, so numbers and times arrive as text and callers must parse
        /// them.
        /// </summary>
        public String orderItemId
        {
            get { return this.OrderItemId;}
            set { this.OrderItemId = value; }
        }
        
        /// <summary>
        /// Gets or sets posId. 
        /// </summary>
        private String PosId;
        
        public String posId
        {
            get { return this.PosId;}
            set { this.PosId = value; }
        }
        
        /// <summary>
        /// Gets or sets orderId. 
        /// </summary>
        private String OrderId;
        
        public String orderId
        {
            get { return this.OrderId;}
            set { this.OrderId = value; }
        }
        
        /// <summary>
        /// Gets or sets status. 
        /// </summary>
        private String Status;
        
        /// <summary>
        /// Stored as received text; no set of allowed values is enforced here.
        /// </summary>
        public String status
        {
            get { return this.Status;}
            set { this.Status = value; }
        }
        
        /// <summary>
        /// Gets or sets productCode. 
        /// </summary>
        private String ProductCode;
        
        public String productCode
        {
            get { return this.ProductCode;}
            set { this.ProductCode = value; }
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
        /// Gets or sets supplierCode. 
        /// </summary>
        private String SupplierCode;
        
        public String supplierCode
        {
            get { return this.SupplierCode;}
            set { this.SupplierCode = value; }
        }
        
        /// <summary>
        /// Gets or sets telephone. 
        /// </summary>
        private String Telephone;
        
        public String telephone
        {
            get { return this.Telephone;}
            set { this.Telephone = value; }
        }
        
        /// <summary>
        /// Gets or sets shipCondition. 
        /// </summary>
        private String ShipCondition;
        
        public String shipCondition
        {
            get { return this.ShipCondition;}
            set { this.ShipCondition = value; }
        }
        
        /// <summary>
        /// Gets or sets mobilePhone. 
        /// </summary>
        private String MobilePhone;
        
        public String mobilePhone
        {
            get { return this.MobilePhone;}
            set { this.MobilePhone = value; }
        }
        
        /// <summary>
        /// Gets or sets customerName. 
        /// </summary>
        private String CustomerName;
        
        public String customerName
        {
            get { return this.CustomerName;}
            set { this.CustomerName = value; }
        }
        
        /// <summary>
        /// Gets or sets address. 
        /// </summary>
        private String Address;
        
        public String address
        {
            get { return this.Address;}
            set { this.Address = value; }
        }
        
        /// <summary>
        /// Gets or sets saleTime. 
        /// </summary>
        private String SaleTime;
        
        /// <summary>
        /// Text, not a DateTime; parsing and time zone handling are left to the caller.
        /// </summary>
        public String saleTime
        {
            get { return this.SaleTime;}
            set { this.SaleTime = value; }
        }
        
        /// <summary>
        /// Gets or sets price. 
        /// </summary>
        private String Price;
        
        /// <summary>
        /// Kept as a string to avoid float rounding; the caller parses it, for example with
        /// decimal.Parse.
        /// </summary>
        public String price
        {
            get { return this.Price;}
            set { this.Price = value; }
        }
        
        /// <summary>
        /// Gets or sets saleQty. 
        /// </summary>
        private String SaleQty;
        
        /// <summary>
        /// Text rather than an int; a missing or non-numeric value must be handled by whoever
        /// parses it.
        /// </summary>
        public String saleQty
        {
            get { return this.SaleQty;}
            set { this.SaleQty = value; }
        }
        
        /// <summary>
        /// Gets or sets platform. 
        /// </summary>
        private String Platform;
        
        public String platform
        {
            get { return this.Platform;}
            set { this.Platform = value; }
        }
        
        /// <summary>
        /// Gets or sets remark. 
        /// </summary>
        private String Remark;
        
        public String remark
        {
            get { return this.Remark;}
            set { this.Remark = value; }
        }
        
    }
}
