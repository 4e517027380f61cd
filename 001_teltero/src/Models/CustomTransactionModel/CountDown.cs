/*
 * Wraps one string, productCode. The setter accepts any value, so the length range in its summary
 * is not enforced here.
 */
namespace teltero.Models.CustomTransactionModel
{
    public class CountDown
    {
        private string ProductCode;
        /// <summary>
        /// 【说明】
        ///传入苏宁平台SPU编码
        ///
        /// 【必填】无
        ///长度[1],[50]
        /// </summary>
        public string productCode
        {
            get { return ProductCode; }
            set { ProductCode = value; }
        }
    }
}
