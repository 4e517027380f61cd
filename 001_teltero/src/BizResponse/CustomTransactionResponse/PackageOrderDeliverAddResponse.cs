/*
 * Reply for the package order delivery call: one result string on the AZalroniaResponse base.
 */
using teltero.Attributes;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.packageorderdeliver.add
	/// 组合订单发货接口
	/// </summary>
    public class PackageOrderDeliverAddResponse:AZalroniaResponse
    {
        private string Result;
		public string result
        {
            get { return Result; }
            set { Result = value; }
        }

    }
}
