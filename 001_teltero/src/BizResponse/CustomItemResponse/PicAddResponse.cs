/*
 * Reports the result of adding a picture: the new picture address and the operation time, both raw
 * strings over private fields. No parsing or validation is applied.
 */
namespace teltero.BizResponse.CustomItemResponse
{
    public class PicAddResponse : AZalroniaResponse
    {
        private string PicUrl;
        private string OperateTime;

        /// <summary>
        /// 操作时间
        /// </summary>
        public string operateTime {
            get { return this.OperateTime; }
            set { this.OperateTime = value; }
        }

        /// <summary>
        /// 新增图片地址
        /// </summary>
        public string picUrl {
            get { return this.PicUrl; }
            set { this.PicUrl = value; }
        }

    }
}
