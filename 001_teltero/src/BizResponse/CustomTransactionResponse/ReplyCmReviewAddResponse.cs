using teltero.Attributes;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.replycomreview.add
	/// 追加评论接口
	/// </summary>
    public class ReplyCmReviewAddResponse:AZalroniaResponse
    {
        /// <summary>
        /// Response Code
        /// </summary>
        private string ReturnCode;
        /// <summary>
        /// Response Code
        /// </summary>
		public string returnCode
        {
            // The return code and message are plain strings, separate from any base response
            // fields.
            get { return ReturnCode; }
            set { ReturnCode = value; }
        }
        /// <summary>
        /// Response Message
        /// </summary>
        private string ReturnMsg;
        /// <summary>
        /// Response Message
        /// </summary>
		public string returnMsg
        {
            get { return ReturnMsg; }
            set { ReturnMsg = value; }
        }

    }
}
