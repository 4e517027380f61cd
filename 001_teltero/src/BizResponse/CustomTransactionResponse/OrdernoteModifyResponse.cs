/*
 * Reply for the order note change, with one result string besides the AZalroniaResponse base
 * members.
 */
using teltero.Attributes;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.ordernote.modify
	/// 订单备注修改接口
	/// </summary>
    public class OrdernoteModifyResponse:AZalroniaResponse
    {
        private string Result;
		public string result
        {
            get { return Result; }
            set { Result = value; }
        }

    }
}
