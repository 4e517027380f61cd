/*
 * Reports the result of adding item contents: a maintenance time and an apply code as raw strings
 * over private fields. No parsing or checks are applied.
 */
namespace teltero.BizResponse.CustomItemResponse
{
    public class ItemcontentsAddResponse : AZalroniaResponse
    {
        private string ApplyTime;
        private string ApplyCode;

        /// <summary>
        /// 维护时间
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
