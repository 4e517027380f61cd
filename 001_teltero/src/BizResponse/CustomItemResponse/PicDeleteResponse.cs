/*
 * Carries one reply value, the operation time of a picture delete, as an unparsed string.
 */
namespace teltero.BizResponse.CustomItemResponse
{
    public class PicDeleteResponse : AZalroniaResponse
    {
        private string OperateTime;

        /// <summary>
        /// 操作时间
        /// </summary>
        public string operateTime {
            get { return this.OperateTime; }
            set { this.OperateTime = value; }
        }

    }
}
