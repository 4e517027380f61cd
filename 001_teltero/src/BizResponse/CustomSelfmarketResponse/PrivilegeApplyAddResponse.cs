using teltero.Util;
using teltero.Domain;

using teltero.Models.CustomSelfmarketModel;
namespace teltero.BizResponse.CustomSelfmarketResponse
{
    /// <summary>
    /// PrivilegeApplyAddResponse.
    /// </summary>
    public class PrivilegeApplyAddResponse: AZalroniaResponse
    {			
    	/// <summary>
    	/// 申请单编码
    	/// </summary>
    	private string ApplicationCode;
		/// <summary>
		/// 申请单编码
		/// </summary>
		public string applicationCode
		{
			// The application code is raw text and is null when absent.
			get { return ApplicationCode; }
			set { ApplicationCode = value; }
		}
		/// <summary>
		/// 厂商系统申请编码
		/// </summary>
		private string SupplierApplicationCode;
		/// <summary>
		/// 厂商系统申请编码
		/// </summary>
		public string supplierApplicationCode
		{
			// The supplier code is echoed back for matching against the request.
			get { return SupplierApplicationCode; }
			set { SupplierApplicationCode = value; }
		}
		/// <summary>
		/// 结果标识
		/// </summary>
		private string ResultFlag;
		/// <summary>
		/// 结果标识
		/// </summary>
		public string resultFlag
		{
			// The flag is a string that callers interpret themselves.
			get { return ResultFlag; }
			set { ResultFlag = value; }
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
			// This is not tied to resultFlag by any check.
			get { return ErrorReason; }
			set { ErrorReason = value; }
		}
		
    }
}
