/*
 * Returns the result of a main-product change: an apply code and a last-modified time, both raw
 * strings over private fields. No date conversion is done.
 */
namespace teltero.BizResponse.CustomItemResponse
{
    public class MainproductModifyResponse : AZalroniaResponse
    {
        private string ApplyCode;
        private string ApplyTime;

        /// <summary>
        /// 申请编号
        /// </summary>
        public string applyCode {
            get { return this.ApplyCode; }
            set { this.ApplyCode = value; }
        }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        public string applyTime {
            get { return this.ApplyTime; }
            set { this.ApplyTime = value; }
        }

    }
}
