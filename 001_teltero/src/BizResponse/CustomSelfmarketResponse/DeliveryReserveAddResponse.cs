using System.Collections.Generic;
using teltero.Util;
using teltero.Domain;

using teltero.Models.CustomSelfmarketModel;
using teltero.Parsers;
using Newtonsoft.Json;

namespace teltero.BizResponse.CustomSelfmarketResponse
{
    /// <summary>
    /// DeliveryReserveAddResponse.
    /// </summary>
    public class DeliveryReserveAddResponse: AZalroniaResponse
    {		
    	/// <summary>
    	/// 预约单号
    	/// </summary>
    	private string AppointmentOrder;
		/// <summary>
		/// 预约单号
		/// </summary>
		public string appointmentOrder
		{
			// The appointment number is a raw string. It stays null when the response omits it.
			get { return AppointmentOrder; }
			set { AppointmentOrder = value; }
		}
		/// <summary>
		/// 校验结果代码
		/// </summary>
		private string ReturnCode;
		/// <summary>
		/// 校验结果代码
		/// </summary>
		public string returnCode
		{
			// The check code is kept as text, so callers compare it as a string and not as a
			// number.
			get { return ReturnCode; }
			set { ReturnCode = value; }
		}
		/// <summary>
		/// 校验结果描述信息
		/// </summary>
		private string ReturnMessage;
		/// <summary>
		/// 校验结果描述信息
		/// </summary>
		public string returnMessage
		{
			// This is a free-text message with no parsing.
			get { return ReturnMessage; }
			set { ReturnMessage = value; }
		}
		/// <summary>
		/// 时间段列表
		/// </summary>
		private List<DeliveryReserveAddMatchDataTimeListRes> MatchDataTimeList;
		/// <summary>
		/// 时间段列表
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<DeliveryReserveAddMatchDataTimeListRes> matchDataTimeList
		{
			// This goes through the JNListConverter under matchDataTimeList. It is null when
			// absent, whatever returnCode says.
			get { return MatchDataTimeList; }
			set { MatchDataTimeList = value; }
		}
		
    }
}
