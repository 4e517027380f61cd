using teltero.Util;
using teltero.Domain;

using teltero.Models.CustomSelfmarketModel;
namespace teltero.BizResponse.CustomSelfmarketResponse
{
    /// <summary>
    /// DiscountApplyAddResponse.
    /// </summary>
    public class DiscountApplyAddResponse: AZalroniaResponse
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
			// The application code is bound by the public name. It is null if the key is missing.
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
			// The supplier code is echoed as sent, for matching against the request.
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
			// The flag is kept as text. Callers interpret its values themselves.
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
			// No check links this to resultFlag. It can be null.
			get { return ErrorReason; }
			set { ErrorReason = value; }
		}
		
    }
}
