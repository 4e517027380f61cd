using teltero.Util;
using teltero.Domain;

using teltero.Models.CustomSelfmarketModel;
namespace teltero.BizResponse.CustomSelfmarketResponse
{
    /// <summary>
    /// PurchaseOrderAddResponse.
    /// </summary>
    public class PurchaseOrderAddResponse: AZalroniaResponse
    {		
    	/// <summary>
    	/// 提交结果
    	/// </summary>
    	private string SuccessFlag;
		/// <summary>
		/// 提交结果
		/// </summary>
		public string successFlag
		{
			// The success flag is text and not a bool. Callers compare its values.
			get { return SuccessFlag; }
			set { SuccessFlag = value; }
		}
		/// <summary>
		/// 收单确认时间
		/// </summary>
		private string ConfirmTime;
		/// <summary>
		/// 收单确认时间
		/// </summary>
		public string confirmTime
		{
			// The confirm time is a string and is not parsed into DateTime.
			get { return ConfirmTime; }
			set { ConfirmTime = value; }
		}
		/// <summary>
		/// 校验说明
		/// </summary>
		private string ReturnMessage;
		/// <summary>
		/// 校验说明
		/// </summary>
		public string returnMessage
		{
			// The check message is free text.
			get { return ReturnMessage; }
			set { ReturnMessage = value; }
		}
		
    }
}
