/*
 * Carries one reply value, successFlag, as raw text. Nothing converts it to a bool, so callers
 * compare the string themselves.
 */
namespace teltero.BizResponse.CustomItemResponse
{
    public class ItemDelorresResponse : AZalroniaResponse
    {
        private string SucceSSFlag;

        /// <summary>
        /// 作废成功标识
        /// </summary>
        public string successFlag {
            get { return this.SucceSSFlag; }
            set { this.SucceSSFlag = value; }
        }

    }
}
