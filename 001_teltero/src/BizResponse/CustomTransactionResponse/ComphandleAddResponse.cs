using teltero.Attributes;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.comphandle.add
	/// 投诉处理接口
	/// </summary>
    public class ComphandleAddResponse:AZalroniaResponse
    {
        /// <summary>
        /// 描述，对下面异常原因进行描述
        /// </summary>
        private string Result;
        /// <summary>
        /// 描述，对下面异常原因进行描述
        /// </summary>
		public string result
        {
            get { return Result; }
            set { Result = value; }
        }

    }
}
