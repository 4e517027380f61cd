/*
 * Carries one commodity row of three strings: commodityCode, supplierCommCode and count. Each is a
 * private field behind a get/set property that stores values unchanged.
 */
namespace teltero.Models.CustomSwlModel
{
    public class ProductStorageAddCommoditysReq
    {
        private string CommodityCode;
        /// <summary>
        /// 【说明】
        ///#指定SPU编码
        ///
        /// 【必填】无
        ///苏宁商品自编码；有效长度[1,50]
        /// </summary>
        public string commodityCode
        {
            get { return CommodityCode; }
            set { CommodityCode = value; }
        }
        private string SupplierCommCode;
        /// <summary>
        /// 【必填】无
        ///供应商商品编码；有效长度[1,50]
        /// </summary>
        public string supplierCommCode
        {
            get { return SupplierCommCode; }
            set { SupplierCommCode = value; }
        }
        /// <summary>
        /// count is stored as text, for example "12". No parsing or range check happens here, so
        /// "0", "-1" or "abc" are kept as given.
        /// </summary>
        private string Count;
        /// <summary>
        /// 【必填】无
        ///商品数量；有效长度[1,10]
        /// </summary>
        public string count
        {
            get { return Count; }
            set { Count = value; }
        }
    }
}
