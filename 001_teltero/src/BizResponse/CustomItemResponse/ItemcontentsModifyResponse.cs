/*
 * Carries one reply value, the modify time, as an unparsed string with no date conversion.
 */
namespace teltero.BizResponse.CustomItemResponse
{
    public class ItemcontentsModifyResponse : AZalroniaResponse
    {
        private string ModifyTiMe;

        /// <summary>
        /// 修改时间
        /// </summary>
        public string modifyTime {
            get { return this.ModifyTiMe; }
            set { this.ModifyTiMe = value; }
        }

    }
}
