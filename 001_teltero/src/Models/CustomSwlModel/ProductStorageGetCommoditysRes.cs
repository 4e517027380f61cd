/*
 * Holds four strings for one commodity: code, supplier code, name and count. It has the same
 * member names as ProductStorageQueryCommoditysRes but is a separate type, so an instance of one
 * cannot be assigned to the other.
 */
namespace teltero.Models.CustomSwlModel
{
    public class ProductStorageGetCommoditysRes
    {
        private string CommodityCode;
        public string commodityCode
        {
            get { return CommodityCode; }
            set { CommodityCode = value; }
        }
        private string SupplierCommCode;
        public string supplierCommCode
        {
            get { return SupplierCommCode; }
            set { SupplierCommCode = value; }
        }
        private string CommodityName;
        public string commodityName
        {
            get { return CommodityName; }
            set { CommodityName = value; }
        }
        private string Count;
        public string count
        {
            get { return Count; }
            set { Count = value; }
        }
    }
}
