/*
 * Holds the detail of one inbound order: its number and state, the warehouse, several dates, the
 * carrier with contact and waybill, and a list of goods entries. It derives from
 * AZalroniaResponse; the ten scalar fields are strings, and only commoditys is a list routed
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
    ///查询入库单详细信息接口响应
    ///</summary>
    public class ProductStorageGetResponse : AZalroniaResponse
    {
        /// <summary>
        /// The inbound order number, the same kind of key that ProductStorageAddResponse returns
        /// and ProductStorageModifyResponse echoes.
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
        
        /// <summary>
        /// The state is a numeric code held as text, so a switch over it needs a default branch for
        /// values it does not list.
        /// </summary>
        private string OrderState;
        /// <summary>
        ///入库单状态 1：已完成(入库成功)  3：待定义完成率；
        ///</summary>
        public  string orderState
        {
            get { return OrderState; }
            set { OrderState = value; }
        }
        
        /// <summary>
        /// The warehouse is identified both by code and by name; the class keeps them as two
        /// unrelated strings.
        /// </summary>
        private string WarehouseCode;
        /// <summary>
        ///仓库编码号
        ///</summary>
        public  string warehouseCode
        {
            get { return WarehouseCode; }
            set { WarehouseCode = value; }
        }
        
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
        /// Creation time, storage time and the suggested booking date are three separate text
        /// values; the class does not order or compare them.
        /// </summary>
        private string CreateTime;
        /// <summary>
        ///入库单创建时间
        ///</summary>
        public  string createTime
        {
            get { return CreateTime; }
            set { CreateTime = value; }
        }
        
        private string OrderStorageDate;
        /// <summary>
        ///入库时间
        ///</summary>
        public  string orderStorageDate
        {
            get { return OrderStorageDate; }
            set { OrderStorageDate = value; }
        }
        
        private string RecommendDate;
        /// <summary>
        ///建议预约日期（期望预约日期）
        ///</summary>
        public  string recommendDate
        {
            get { return RecommendDate; }
            set { RecommendDate = value; }
        }
        
        /// <summary>
        /// The carrier, contact number and waybill describe the incoming shipment; each may be null
        /// on its own.
        /// </summary>
        private string Carrier;
        /// <summary>
        ///承运商
        ///</summary>
        public  string carrier
        {
            get { return Carrier; }
            set { Carrier = value; }
        }
        
        private string ContactsNumber;
        /// <summary>
        ///联系方式
        ///</summary>
        public  string contactsNumber
        {
            get { return ContactsNumber; }
            set { ContactsNumber = value; }
        }
        
        private string Waybill;
        /// <summary>
        ///运单号
        ///</summary>
        public  string waybill
        {
            get { return Waybill; }
            set { Waybill = value; }
        }
        
        /// <summary>
        /// The goods entries of the inbound order. The attribute makes Json.NET use JNListConverter
        /// for this member, and the list stays null if never set.
        /// </summary>
        private List<ProductStorageGetCommoditysRes> Commoditys;
        /// <summary>
        ///操作信息
        ///</summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<ProductStorageGetCommoditysRes> commoditys
        {
            get { return Commoditys; }
            set { Commoditys = value; }
        }
        
    }
}
