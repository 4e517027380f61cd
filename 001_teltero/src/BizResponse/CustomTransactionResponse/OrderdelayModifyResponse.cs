/*
 * Reply for the order delay change: a single result string on top of the AZalroniaResponse base
 * members.
 */
using teltero.Attributes;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.orderdelay.modify
	/// 订单延期修改接口
	/// </summary>
    public class OrderdelayModifyResponse:AZalroniaResponse
    {
        private string Result;
		public string result
        {
            get { return Result; }
            set { Result = value; }
        }

    }
}
