/*
 * Holds one appointment order as fourteen string properties plus commodityList, a list of
 * RefundAppointOrderQueryCommodityListRes rows. Each property is a plain get/set over a private
 * field, and unset values stay null. The list is read and written by Newtonsoft.Json through
 * teltero.Parsers.JNListConverter.
 */
using System.Collections.Generic;

namespace teltero.Models.CustomSwlModel
{
    public class QueryRefundAppointOrder
    {
        /// <summary>
        /// The order's own supplierCode and the supplierCode on each commodity row are separate
        /// values. Nothing here checks that they match.
        /// </summary>
        private string SupplierCode;
        public string supplierCode
        {
            get { return SupplierCode; }
            set { SupplierCode = value; }
        }
        private string AppointOrderId;
        public string appointOrderId
        {
            get { return AppointOrderId; }
            set { AppointOrderId = value; }
        }
        private string RefundType;
        public string refundType
        {
            get { return RefundType; }
            set { RefundType = value; }
        }
        private string AppointStatus;
        public string appointStatus
        {
            get { return AppointStatus; }
            set { AppointStatus = value; }
        }
        /// <summary>
        /// Dates and times are split into separate strings: createDate/createTime,
        /// appointDate/appointTime and recommendDate/recommendTime. Joining a pair into one point
        /// in time, and parsing it, is left to the caller.
        /// </summary>
        private string CreateDate;
        public string createDate
        {
            get { return CreateDate; }
            set { CreateDate = value; }
        }
        private string CreateTime;
        public string createTime
        {
            get { return CreateTime; }
            set { CreateTime = value; }
        }
        private string AppointDate;
        public string appointDate
        {
            get { return AppointDate; }
            set { AppointDate = value; }
        }
        private string AppointTime;
        public string appointTime
        {
            get { return AppointTime; }
            set { AppointTime = value; }
        }
        private string RecommendDate;
        public string recommendDate
        {
            get { return RecommendDate; }
            set { RecommendDate = value; }
        }
        private string RecommendTime;
        public string recommendTime
        {
            get { return RecommendTime; }
            set { RecommendTime = value; }
        }
        private string WarehouseName;
        public string warehouseName
        {
            get { return WarehouseName; }
            set { WarehouseName = value; }
        }
        private string Contacts;
        public string contacts
        {
            get { return Contacts; }
            set { Contacts = value; }
        }
        private string SupplierPhone;
        public string supplierPhone
        {
            get { return SupplierPhone; }
            set { SupplierPhone = value; }
        }
        private string WarehouseCode;
        public string warehouseCode
        {
            get { return WarehouseCode; }
            set { WarehouseCode = value; }
        }
        /// <summary>
        /// The element type is the Query variant, which has a supplierCode, not
        /// RefundAppointOrderGetCommodityListRes. The two types are not interchangeable, and the
        /// list starts as null.
        /// </summary>
        private List<RefundAppointOrderQueryCommodityListRes> CommodityList;
        [Newtonsoft.Json.JsonConverterAttribute(typeof(teltero.Parsers.JNListConverter))]
        public List<RefundAppointOrderQueryCommodityListRes> commodityList
        {
            get { return CommodityList; }
            set { CommodityList = value; }
        }
    }
}
