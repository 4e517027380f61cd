/*
 * Carries one commodity row of three strings: commodityCode, supCommCode and refundCount. There is
 * no constructor or check, so fields marked as required but left unset stay null.
 */
namespace teltero.Models.CustomSwlModel
{
    public class ProductBackStorageAddCommodityListReq
    {
        private string CommodityCode;
        /// <summary>
        /// 【必填】无
        ///苏宁商品编码；有效长度[1,50]
        /// </summary>
        public string commodityCode
        {
            get { return CommodityCode; }
            set { CommodityCode = value; }
        }
        private string SupCommCode;
        /// <summary>
        /// 【选填】无
        ///供应商商品编码；有效长度[1,50]
        /// </summary>
        public string supCommCode
        {
            get { return SupCommCode; }
            set { SupCommCode = value; }
        }
        /// <summary>
        /// refundCount is a string, so a quantity of 3 is held as "3". Nothing here rejects zero,
        /// negative or non-numeric text.
        /// </summary>
        private string RefundCount;
        /// <summary>
        /// 【必填】无
        ///退货数量；有效长度[1,50]
        /// </summary>
        public string refundCount
        {
            get { return RefundCount; }
            set { RefundCount = value; }
        }
    }
}
