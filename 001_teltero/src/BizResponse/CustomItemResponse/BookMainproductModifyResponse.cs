/*
 * Returns the result of a main-product change: an apply time and an apply code, both unparsed
 * strings over private fields. No date conversion is done on the time.
 */
namespace teltero.BizResponse.CustomItemResponse
{
    public class BookMainproductModifyResponse : AZalroniaResponse
    {
        private string ApplyTime;
        private string ApplyCode;

        /// <summary>
        /// 修改日期
        /// </summary>
        public string applyTime {
            get { return this.ApplyTime; }
            set { this.ApplyTime = value; }
        }

        /// <summary>
        /// 申请编号
        /// </summary>
        public string applyCode {
            get { return this.ApplyCode; }
            set { this.ApplyCode = value; }
        }

    }
}
