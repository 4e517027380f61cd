/*
 * Holds six strings describing one warehouse: code, name, address, order area, contact name and
 * contact phone. There is no logic, and unset values stay null.
 */
namespace teltero.Models.CustomSwlModel
{
    public class WarehouseInfoQueryWarehouseInfoRes
    {
        /// <summary>
        /// A field of the same name also appears on QueryProductStorage, QueryRefundAppointOrder
        /// and QueryWareSale. No code here links them or validates the value.
        /// </summary>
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
        private string WarehouseAddress;
        public string warehouseAddress
        {
            get { return WarehouseAddress; }
            set { WarehouseAddress = value; }
        }
        private string OrderArea;
        public string orderArea
        {
            get { return OrderArea; }
            set { OrderArea = value; }
        }
        private string ContactsName;
        public string contactsName
        {
            get { return ContactsName; }
            set { ContactsName = value; }
        }
        /// <summary>
        /// contactsPhone is text, so leading zeros and separators are kept exactly as received.
        /// </summary>
        private string ContactsPhone;
        public string contactsPhone
        {
            get { return ContactsPhone; }
            set { ContactsPhone = value; }
        }
    }
}
