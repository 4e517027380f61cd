/*
 * Holds the basic data of one warehouse: its code, name, address, delivery area and contact. It is
 * a flat AZalroniaResponse subclass of six strings, stored and returned as given.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomSwlModel;

namespace teltero.BizResponse.CustomSwlResponse
{
    /// <summary>
    ///查询仓库基础信息响应
    ///</summary>
    public class WarehouseInfoGetResponse : AZalroniaResponse
    {
        /// <summary>
        /// The warehouse code is the key to match this record with the code fields in other
        /// responses, such as ProductStorageGetResponse.warehouseCode.
        /// </summary>
        private string WarehouseCode;
        /// <summary>
        ///仓库编码
        ///</summary>
        public  string warehouseCode
        {
            get { return WarehouseCode; }
            set { WarehouseCode = value; }
        }
        
        private string WarehouseName;
        /// <summary>
        ///仓库名
        ///</summary>
        public  string warehouseName
        {
            get { return WarehouseName; }
            set { WarehouseName = value; }
        }
        
        /// <summary>
        /// The address is free text; the class does not split it into region parts.
        /// </summary>
        private string WarehouseAddress;
        /// <summary>
        ///仓库地址
        ///</summary>
        public  string warehouseAddress
        {
            get { return WarehouseAddress; }
            set { WarehouseAddress = value; }
        }
        
        /// <summary>
        /// The delivery area is a single string rather than a list, so a caller that needs separate
        /// regions must split it itself.
        /// </summary>
        private string OrderArea;
        /// <summary>
        ///可配送区域
        ///</summary>
        public  string orderArea
        {
            get { return OrderArea; }
            set { OrderArea = value; }
        }
        
        /// <summary>
        /// The contact name and phone are independent strings, and either may be null.
        /// </summary>
        private string ContactsName;
        /// <summary>
        ///联系人
        ///</summary>
        public  string contactsName
        {
            get { return ContactsName; }
            set { ContactsName = value; }
        }
        
        private string ContactsPhone;
        /// <summary>
        ///联系人电话
        ///</summary>
        public  string contactsPhone
        {
            get { return ContactsPhone; }
            set { ContactsPhone = value; }
        }
        
    }
}
