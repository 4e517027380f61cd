using teltero.Util;
using teltero.Domain;

using teltero.Models.CustomSelfmarketModel;
namespace teltero.BizResponse.CustomSelfmarketResponse
{
    /// <summary>
    /// BalanceApplyAddResponse.
    /// </summary>
    public class BalanceApplyAddResponse: AZalroniaResponse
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
			// The application code is kept as the raw string. It binds only by the public name
			// applicationCode.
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
			// The supplier's own code comes back as sent, so it can be matched against the
			// request. It is null if the key is absent.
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
			// The flag is a string and is not turned into a bool or enum, so callers compare its
			// text themselves.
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
			// This is set alongside resultFlag. No check ties the two together, so the reason can
			// be null even when the flag shows failure.
			get { return ErrorReason; }
			set { ErrorReason = value; }
		}
		
    }
}
