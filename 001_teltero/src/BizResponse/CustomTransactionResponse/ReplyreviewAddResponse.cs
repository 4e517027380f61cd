using teltero.Attributes;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.replyreview.add
	/// 评论回复接口
	/// </summary>
    public class ReplyreviewAddResponse:AZalroniaResponse
    {
        /// <summary>
        /// 评论id + 回复成功|失败
        /// </summary>
        private string Result;
        /// <summary>
        /// 评论id + 回复成功|失败
        /// </summary>
		public string result
        {
            // The existing comment says it holds the review id plus success or failure text in one
            // string; split it at the point of use.
            get { return Result; }
            set { Result = value; }
        }

    }
}
