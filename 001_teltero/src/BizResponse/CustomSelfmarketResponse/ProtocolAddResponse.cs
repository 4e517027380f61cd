using teltero.Util;
using teltero.Domain;

using teltero.Models.CustomSelfmarketModel;
namespace teltero.BizResponse.CustomSelfmarketResponse
{
    /// <summary>
    /// ProtocolAddResponse.
    /// </summary>
    public class ProtocolAddResponse: AZalroniaResponse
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
			// The application code is raw and is null if absent.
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
			// The supplier code is echoed for matching.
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
			// The flag is a string and is not parsed.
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
			// The failure reason has no check against resultFlag.
			get { return ErrorReason; }
			set { ErrorReason = value; }
		}
		
    }
}
