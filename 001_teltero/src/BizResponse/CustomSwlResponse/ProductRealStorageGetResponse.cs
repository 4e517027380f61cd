/*
 * Holds one inbound record after quality inspection: the inbound and link numbers, the actual
 * receipt date, the goods identity and the inspected quantities. It is a flat AZalroniaResponse
 * subclass, and all eleven values are strings stored and returned without checks.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomSwlModel;

namespace teltero.BizResponse.CustomSwlResponse
{
    /// <summary>
    ///查询实际质检入库商品信息接口响应
    ///</summary>
    public class ProductRealStorageGetResponse : AZalroniaResponse
    {
        /// <summary>
        /// Two document numbers are kept apart, this inbound order number and storageId below; the
        /// class does not relate them, so a caller must know which one a later call expects.
        /// </summary>
        private string OrderId;
        /// <summary>
        ///入库单号
        ///</summary>
        public  string orderId
        {
            get { return OrderId; }
            set { OrderId = value; }
        }
        
        private string StorageId;
        /// <summary>
        ///入库接通单号
        ///</summary>
        public  string storageId
        {
            get { return StorageId; }
            set { StorageId = value; }
        }
        
        /// <summary>
        /// The date is unparsed text; the caller picks the format when converting it.
        /// </summary>
        private string ActualStorageDate;
        /// <summary>
        ///实际验收入库日期
        ///</summary>
        public  string actualStorageDate
        {
            get { return ActualStorageDate; }
            set { ActualStorageDate = value; }
        }
        
        /// <summary>
        /// The platform's goods code and the supplier's own code for the same goods sit side by
        /// side, and nothing here maps one to the other.
        /// </summary>
        private string CommodityCode;
        /// <summary>
        ///商品编码
        ///</summary>
        public  string commodityCode
        {
            get { return CommodityCode; }
            set { CommodityCode = value; }
        }
        
        private string SupplierCommCode;
        /// <summary>
        ///供应商商品编码
        ///</summary>
        public  string supplierCommCode
        {
            get { return SupplierCommCode; }
            set { SupplierCommCode = value; }
        }
        
        private string CommodityName;
        /// <summary>
        ///商品名称
        ///</summary>
        public  string commodityName
        {
            get { return CommodityName; }
            set { CommodityName = value; }
        }
        
        /// <summary>
        /// Quantities are strings, so a caller must parse them before doing arithmetic.
        /// </summary>
        private string Count;
        /// <summary>
        ///入库数量
        ///</summary>
        public  string count
        {
            get { return Count; }
            set { Count = value; }
        }
        
        /// <summary>
        /// The class does not check that goodCount, badCount and rejectCount relate to count. A
        /// caller wanting a ratio must parse each: good "8" out of count "10" gives 0.8.
        /// </summary>
        private string GoodCount;
        /// <summary>
        ///良品数
        ///</summary>
        public  string goodCount
        {
            get { return GoodCount; }
            set { GoodCount = value; }
        }
        
        private string BadCount;
        /// <summary>
        ///不良品数
        ///</summary>
        public  string badCount
        {
            get { return BadCount; }
            set { BadCount = value; }
        }
        
        private string RejectCount;
        /// <summary>
        ///驳回数
        ///</summary>
        public  string rejectCount
        {
            get { return RejectCount; }
            set { RejectCount = value; }
        }
        
        /// <summary>
        /// A free-text note with no length limit set here.
        /// </summary>
        private string Note;
        /// <summary>
        ///备注
        ///</summary>
        public  string note
        {
            get { return Note; }
            set { Note = value; }
        }
        
    }
}
