using System.Collections.Generic;
using teltero.Util;
using teltero.Domain;

using teltero.Models.CustomSelfmarketModel;
using teltero.Parsers;
using Newtonsoft.Json;

namespace teltero.BizResponse.CustomSelfmarketResponse
{
    /// <summary>
    /// ReserveDeleteResponse.
    /// </summary>
    public class ReserveDeleteResponse: AZalroniaResponse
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
			// The appointment number is a raw string.
			get { return AppointmentOrder; }
			set { AppointmentOrder = value; }
		}
		/// <summary>
		/// 结果标识：成功返回00
		/// </summary>
		private string ReturnCode;
		/// <summary>
		/// 结果标识：成功返回00
		/// </summary>
		public string returnCode
		{
			// This is compared as the string "00" and not a number, so leading zeros matter.
			get { return ReturnCode; }
			set { ReturnCode = value; }
		}
		/// <summary>
		/// 结果信息
		/// </summary>
		private string ReturnMessage;
		/// <summary>
		/// 结果信息
		/// </summary>
		public string returnMessage
		{
			// The message is free text.
			get { return ReturnMessage; }
			set { ReturnMessage = value; }
		}
		/// <summary>
		/// 送货时间列表
		/// </summary>
		private List<ReserveDeleteMatchDataTimeListRes> MatchDataTimeList;
		/// <summary>
		/// 送货时间列表
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<ReserveDeleteMatchDataTimeListRes> matchDataTimeList
		{
			get { return MatchDataTimeList; }
			set { MatchDataTimeList = value; }
		}
		
    }
}
