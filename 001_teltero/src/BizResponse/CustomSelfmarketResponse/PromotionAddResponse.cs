using teltero.Util;
using teltero.Domain;

using teltero.Models.CustomSelfmarketModel;
namespace teltero.BizResponse.CustomSelfmarketResponse
{
    /// <summary>
    /// PromotionAddResponse.
    /// </summary>
    public class PromotionAddResponse: AZalroniaResponse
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
			// The application code binds by its public name only.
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
			// The supplier code is echoed as sent.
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
			// The result flag is kept as text.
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
			// This can be null whatever the flag says.
			get { return ErrorReason; }
			set { ErrorReason = value; }
		}
		
    }
}
