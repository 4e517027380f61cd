/*
 * Reports the result of adding an item: a submit time and an apply code, kept as unparsed strings
 * over private fields. The time gets no date conversion or format check.
 */
namespace teltero.BizResponse.CustomItemResponse
{
    public class ItemAddResponse : AZalroniaResponse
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
