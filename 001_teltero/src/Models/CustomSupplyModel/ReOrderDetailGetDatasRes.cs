/*
 * Holds fourteen string values of one order-detail record. Each public camelCase property reads
 * and writes a private field of the same name in PascalCase. Values are only stored and read back,
 * with no conversion, defaults or checks, so anything never set stays null.
 */
namespace teltero.Models.CustomSupplyModel
{
    public class ReOrderDetailGetDatasRes
    {
        /// <summary>
        /// Times are kept as plain strings. No format is parsed or checked, so two values can only
        /// be compared as dates after the caller parses them.
        /// </summary>
        private string StatusPassTime;
        public string statusPassTime
        {
            get { return StatusPassTime; }
            set { StatusPassTime = value; }
        }
        private string OperateTime;
        public string operateTime
        {
            get { return OperateTime; }
            set { OperateTime = value; }
        }
        private string ApplyTime;
        public string applyTime
        {
            get { return ApplyTime; }
            set { ApplyTime = value; }
        }
        private string Customer;
        public string customer
        {
            get { return Customer; }
            set { Customer = value; }
        }
        /// <summary>
        /// Money values such as returnMoney and dealMoney are strings as well. Any sum or
        /// comparison needs the caller to parse them first, and an empty or non-numeric value fails
        /// at that point, not when it is set here.
        /// </summary>
        private string ReturnMoney;
        public string returnMoney
        {
            get { return ReturnMoney; }
            set { ReturnMoney = value; }
        }
        private string ReturnType;
        public string returnType
        {
            get { return ReturnType; }
            set { ReturnType = value; }
        }
        private string RefundType;
        public string refundType
        {
            get { return RefundType; }
            set { RefundType = value; }
        }
        private string DealMoney;
        public string dealMoney
        {
            get { return DealMoney; }
            set { DealMoney = value; }
        }
        /// <summary>
        /// expressNo and expressCompanyCode are independent values, and nothing in this class ties
        /// one to the other.
        /// </summary>
        private string ExpressNo;
        public string expressNo
        {
            get { return ExpressNo; }
            set { ExpressNo = value; }
        }
        private string B2cItemNo;
        public string b2cItemNo
        {
            get { return B2cItemNo; }
            set { B2cItemNo = value; }
        }
        private string ExpressCompanyCode;
        public string expressCompanyCode
        {
            get { return ExpressCompanyCode; }
            set { ExpressCompanyCode = value; }
        }
        private string ReturnReason;
        public string returnReason
        {
            get { return ReturnReason; }
            set { ReturnReason = value; }
        }
        private string StatusDesc;
        public string statusDesc
        {
            get { return StatusDesc; }
            set { StatusDesc = value; }
        }
        private string CommodityCode;
        public string commodityCode
        {
            get { return CommodityCode; }
            set { CommodityCode = value; }
        }
    }
}
