/*
 * Holds one storage order as eleven string properties plus commoditys, a list of
 * ProductStorageQueryCommoditysRes rows. Each property reads and writes a private field. Because
 * of the attribute on the property, Newtonsoft.Json reads and writes the list through
 * teltero.Parsers.JNListConverter.
 */
using System.Collections.Generic;

namespace teltero.Models.CustomSwlModel
{
    public class QueryProductStorage
    {
        private string OrderId;
        public string orderId
        {
            get { return OrderId; }
            set { OrderId = value; }
        }
        private string OrderState;
        public string orderState
        {
            get { return OrderState; }
            set { OrderState = value; }
        }
        private string WarehouseCode;
        public string warehouseCode
        {
            get { return WarehouseCode; }
            set { WarehouseCode = value; }
        }
        private string WarehouseName;
        public string warehouseName
        {
            get { return WarehouseName; }
            set { WarehouseName = value; }
        }
        /// <summary>
        /// createTime, orderStorageDate and recommendDate are strings. No date format is parsed, so
        /// ordering or comparing them requires the caller to parse them first.
        /// </summary>
        private string CreateTime;
        public string createTime
        {
            get { return CreateTime; }
            set { CreateTime = value; }
        }
        private string OrderStorageDate;
        public string orderStorageDate
        {
            get { return OrderStorageDate; }
            set { OrderStorageDate = value; }
        }
        private string RecommendDate;
        public string recommendDate
        {
            get { return RecommendDate; }
            set { RecommendDate = value; }
        }
        private string Carrier;
        public string carrier
        {
            get { return Carrier; }
            set { Carrier = value; }
        }
        private string ContactsNumber;
        public string contactsNumber
        {
            get { return ContactsNumber; }
            set { ContactsNumber = value; }
        }
        private string Waybill;
        public string waybill
        {
            get { return Waybill; }
            set { Waybill = value; }
        }
        /// <summary>
        /// totalSize is text and is not derived from commoditys. Nothing keeps the two consistent.
        /// </summary>
        private string TotalSize;
        public string totalSize
        {
            get { return TotalSize; }
            set { TotalSize = value; }
        }
        /// <summary>
        /// Starts as null. Code that iterates commoditys must check for null when no rows were set.
        /// </summary>
        private List<ProductStorageQueryCommoditysRes> Commoditys;
        [Newtonsoft.Json.JsonConverterAttribute(typeof(teltero.Parsers.JNListConverter))]
        public List<ProductStorageQueryCommoditysRes> commoditys
        {
            get { return Commoditys; }
            set { Commoditys = value; }
        }
    }
}
