/*
 * Holds four strings for one commodity and is the element type of QueryProductStorage.commoditys.
 * It mirrors ProductStorageGetCommoditysRes member for member without sharing a base type.
 */
namespace teltero.Models.CustomSwlModel
{
    public class ProductStorageQueryCommoditysRes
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
