/*
 * Reports the result of putting a product on shelf: the product code and the operation time, both
 * raw strings over private fields with no parsing.
 */
namespace teltero.BizResponse.CustomItemResponse
{
    public class ShelvesAddResponse : AZalroniaResponse
    {
        private string ProductCode;
        private string OnTime;

        /// <summary>
        /// 平台商品编码
        /// </summary>
        public string productCode {
            get { return this.ProductCode; }
            set { this.ProductCode = value; }
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        public string onTime {
            get { return this.OnTime; }
            set { this.OnTime = value; }
        }

    }
}
