/*
 * Holds one return appointment: supplier, appointment number, return type and status, creation and
 * booking dates and times, warehouse, contact and a list of goods entries. It derives from
 * AZalroniaResponse; the twelve scalars are strings, and only commodityList is a list routed
 * through JNListConverter.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomSwlModel;

namespace teltero.BizResponse.CustomSwlResponse
{
    /// <summary>
    ///查询退货预约单信息响应
    ///</summary>
    public class RefundAppointOrderGetResponse : AZalroniaResponse
    {
        /// <summary>
        /// The supplier code identifies the requesting supplier; the class does not check it
        /// against anything.
        /// </summary>
        private string SupplierCode;
        /// <summary>
        ///供应商编码
        ///</summary>
        public  string supplierCode
        {
            get { return SupplierCode; }
            set { SupplierCode = value; }
        }
        
        private string AppointOrderId;
        /// <summary>
        ///预约单号
        ///</summary>
        public  string appointOrderId
        {
            get { return AppointOrderId; }
            set { AppointOrderId = value; }
        }
        
        /// <summary>
        /// The return type is a code held as text; parse it or compare it as a string, and treat
        /// null as unknown.
        /// </summary>
        private string RefundType;
        /// <summary>
        ///退货类型(0-外部原因退货，1-产品质量问题退货)
        ///</summary>
        public  string refundType
        {
            get { return RefundType; }
            set { RefundType = value; }
        }
        
        /// <summary>
        /// The status is a numeric code in text form. A switch over it needs a default branch,
        /// since the property accepts any string.
        /// </summary>
        private string AppointStatus;
        /// <summary>
        ///预约单状态(0-已建立 1-已关闭 2-已关联 3-已取消 4-执行中 5-已完成)
        ///</summary>
        public  string appointStatus
        {
            get { return AppointStatus; }
            set { AppointStatus = value; }
        }
        
        /// <summary>
        /// Creation is split into a date field and a time field; a caller needing one timestamp
        /// must join and parse both.
        /// </summary>
        private string CreateDate;
        /// <summary>
        ///预约单创建日期
        ///</summary>
        public  string createDate
        {
            get { return CreateDate; }
            set { CreateDate = value; }
        }
        
        private string CreateTime;
        /// <summary>
        ///预约单创建时间
        ///</summary>
        public  string createTime
        {
            get { return CreateTime; }
            set { CreateTime = value; }
        }
        
        /// <summary>
        /// The booking is likewise split into a date and a time slot, separate from the creation
        /// date and time above.
        /// </summary>
        private string AppointDate;
        /// <summary>
        ///预约时间
        ///</summary>
        public  string appointDate
        {
            get { return AppointDate; }
            set { AppointDate = value; }
        }
        
        private string AppointTime;
        /// <summary>
        ///预约时间段
        ///</summary>
        public  string appointTime
        {
            get { return AppointTime; }
            set { AppointTime = value; }
        }
        
        /// <summary>
        /// The warehouse name here is paired with warehouseCode further down; the class keeps the
        /// two unrelated.
        /// </summary>
        private string WarehouseName;
        /// <summary>
        ///仓库名称
        ///</summary>
        public  string warehouseName
        {
            get { return WarehouseName; }
            set { WarehouseName = value; }
        }
        
        /// <summary>
        /// The supplier contact and phone are independent strings, and either may be null.
        /// </summary>
        private string Contacts;
        /// <summary>
        ///供应商联系人
        ///</summary>
        public  string contacts
        {
            get { return Contacts; }
            set { Contacts = value; }
        }
        
        private string SupplierPhone;
        /// <summary>
        ///供应商联系人电话
        ///</summary>
        public  string supplierPhone
        {
            get { return SupplierPhone; }
            set { SupplierPhone = value; }
        }
        
        private string WarehouseCode;
        /// <summary>
        ///仓库代码
        ///</summary>
        public  string warehouseCode
        {
            get { return WarehouseCode; }
            set { WarehouseCode = value; }
        }
        
        /// <summary>
        /// The goods entries of the appointment. The attribute makes Json.NET use JNListConverter
        /// for this member, and the list stays null if never set.
        /// </summary>
        private List<RefundAppointOrderGetCommodityListRes> CommodityList;
        /// <summary>
        ///预约退货单明细信息
        ///</summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<RefundAppointOrderGetCommodityListRes> commodityList
        {
            get { return CommodityList; }
            set { CommodityList = value; }
        }
        
    }
}
