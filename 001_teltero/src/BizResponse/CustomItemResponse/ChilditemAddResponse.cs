/*
 * Reports the result of adding a child item: an apply time and an apply code as raw strings. These
 * are the same two keys that ItemAddResponse and ItemcontentsAddResponse expose.
 */
namespace teltero.BizResponse.CustomItemResponse
{
    public class ChilditemAddResponse : AZalroniaResponse
    {
        private string ApplyTime;
        private string ApplyCode;

        /// <summary>
        /// 提交时间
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
