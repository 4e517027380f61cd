using teltero.Util;
using teltero.Domain;

using teltero.Models.CustomSelfmarketModel;
using teltero.Parsers;
using Newtonsoft.Json;

namespace teltero.BizResponse.CustomSelfmarketResponse
{
    /// <summary>
    /// SignBindStatementResponse.
    /// </summary>
    public class SignBindStatementResponse: AZalroniaResponse
    {		
    	/// <summary>
    	/// 对账单编码
    	/// </summary>
    	private string CheckOrderCode;
		/// <summary>
		/// 对账单编码
		/// </summary>
		public string checkOrderCode
		{
			// The check order code is raw text.
			get { return CheckOrderCode; }
			set { CheckOrderCode = value; }
		}
		/// <summary>
		/// 厂商系统对账编码
		/// </summary>
		private string SupplierCheckOrderCode;
		/// <summary>
		/// 厂商系统对账编码
		/// </summary>
		public string supplierCheckOrderCode
		{
			// The supplier code is echoed for matching against the request.
			get { return SupplierCheckOrderCode; }
			set { SupplierCheckOrderCode = value; }
		}
		/// <summary>
		/// 对账单对接结果
		/// </summary>
		private string Result;
		/// <summary>
		/// 对账单对接结果
		/// </summary>
		public string result
		{
			// The result is a string and is not parsed.
			get { return Result; }
			set { Result = value; }
		}
		/// <summary>
		/// 失败原因
		/// </summary>
		private string ErrorReason;
		/// <summary>
		/// 失败原因
		/// </summary>
		public string errorReason
		{
			// This can be null whatever result says.
			get { return ErrorReason; }
			set { ErrorReason = value; }
		}
		
    }
}
