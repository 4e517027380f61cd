using System;

namespace teltero.Models.CustomFactoryorderModel
{
    /// <summary>
    /// QuerySaleOrder Data Structure.
    /// </summary>
    [Serializable]
    public class QuerySaleOrder
    {
        
        /// <summary>
        /// Every value is kept as a string, so callers parse quantities, prices and times
        /// themselves. The private field differs from its property only by letter case.
        /// Newtonsoft.Json uses the camel-case property name as the JSON key by default, so
        /// renaming a property changes the wire key.
        /// </summary>
        private string OrderItemId;
        /// <summary>
        /// 订单子行ID
        /// This is a required field.
        /// First added in version 1.0..
        /// </summary>
        public string orderItemId {get{return this.OrderItemId;} set{this.OrderItemId = value;}}
        
        /// <summary>
        /// This field has no description, unlike its neighbours. It is carried as opaque text.
        /// </summary>
        private string PosId;
        public string posId {get{return this.PosId;} set{this.PosId = value;}}
        
        private string OrderId;
        /// <summary>
        /// 订单号(天猫)
        /// First added in version 1.0..
        /// </summary>
        public string orderId {get{return this.OrderId;} set{this.OrderId = value;}}
        
        /// <summary>
        /// Status is free text, and the codes listed below are not checked here. Compare against
        /// the exact lower-case codes given.
        /// </summary>
        private string Status;
        /// <summary>
        /// 订单状态：modified：订单已修改，待审核alSale：待配货；sign：已下配货单；delivery：已出库；return：拒收返销-换机；false：平台取消；true：平台取消；refuse：法人取消；replace：订单已换货；gift：赠品；store：返销入库
        /// First added in version 1.0..
        /// </summary>
        public string status {get{return this.Status;} set{this.Status = value;}}
        
        private string ProductCode;
        /// <summary>
        /// 货品编码（工厂货品编码）
        /// This is a required field.
        /// First added in version 1.0..
        /// </summary>
        public string productCode {get{return this.ProductCode;} set{this.ProductCode = value;}}
        
        private string ProductName;
        /// <summary>
        /// 工厂产品名称
        /// First added in version 1.0..
        /// </summary>
        public string productName {get{return this.ProductName;} set{this.ProductName = value;}}
        
        private string SupplierCode;
        /// <summary>
        /// 供应商编码
        /// First added in version 1.0..
        /// </summary>
        public string supplierCode {get{return this.SupplierCode;} set{this.SupplierCode = value;}}
        
        private string Telephone;
        /// <summary>
        /// 座机
        /// First added in version 1.0..
        /// </summary>
        public string telephone {get{return this.Telephone;} set{this.Telephone = value;}}
        
        private string ShipCondition;
        /// <summary>
        /// 配送方式：空：无发货；hqsale：直送；follow：随件
        /// First added in version 1.0..
        /// </summary>
        public string shipCondition {get{return this.ShipCondition;} set{this.ShipCondition = value;}}
        
        private string MobilePhone;
        /// <summary>
        /// 手机
        /// First added in version 1.0..
        /// </summary>
        public string mobilePhone {get{return this.MobilePhone;} set{this.MobilePhone = value;}}
        
        private string CustomerName;
        /// <summary>
        /// 客户姓名
        /// First added in version 1.0..
        /// </summary>
        public string customerName {get{return this.CustomerName;} set{this.CustomerName = value;}}
        
        private string Address;
        /// <summary>
        /// 地址
        /// First added in version 1.0..
        /// </summary>
        public string address {get{return this.Address;} set{this.Address = value;}}
        
        /// <summary>
        /// The 36-month limit is not enforced in this class. A value outside that window passes
        /// through unchanged.
        /// </summary>
        private string SaleTime;
        /// <summary>
        /// 订单时间，只能传36个月之内的数据
        /// This is a required field.
        /// First added in version 1.0..
        /// </summary>
        public string saleTime {get{return this.SaleTime;} set{this.SaleTime = value;}}
        
        private string Price;
        /// <summary>
        /// 订单价格
        /// First added in version 1.0..
        /// </summary>
        public string price {get{return this.Price;} set{this.Price = value;}}
        
        /// <summary>
        /// The same field carries both outbound and returned quantities, so read status to tell
        /// which one it is.
        /// </summary>
        private string SaleQty;
        /// <summary>
        /// 出库的数量或者退货的数量
        /// First added in version 1.0..
        /// </summary>
        public string saleQty {get{return this.SaleQty;} set{this.SaleQty = value;}}
        
        private string Platform;
        /// <summary>
        /// 订单来源：JD：京东；SN;TM：天猫;YX：优选
        /// First added in version 1.0..
        /// </summary>
        public string platform {get{return this.Platform;} set{this.Platform = value;}}
        
        /// <summary>
        /// The property is kept so the JSON shape stays unchanged, even though no data comes back
        /// for it.
        /// </summary>
        private string Remark;
        /// <summary>
        /// 备注，已废弃，不返回数据
        /// First added in version 1.0..
        /// </summary>
        public string remark {get{return this.Remark;} set{this.Remark = value;}}
        
    }
}
