using System.Collections.Generic;
using teltero.Util;
using teltero.Domain;

using teltero.Models.CustomSelfmarketModel;
using teltero.Parsers;
using Newtonsoft.Json;

namespace teltero.BizResponse.CustomSelfmarketResponse
{
    /// <summary>
    /// OrderDetailGetResponse.
    /// </summary>
    public class OrderDetailGetResponse: AZalroniaResponse
    {		
    	/// <summary>
    	/// 订单来源
    	/// </summary>
    	private string OrderSource;
		/// <summary>
		/// 订单来源
		/// </summary>
		public string orderSource
		{
			// The order source is a raw string. It binds only by the name orderSource.
			get { return OrderSource; }
			set { OrderSource = value; }
		}
		/// <summary>
		/// 订单单号
		/// </summary>
		private string OrderId;
		/// <summary>
		/// 订单单号
		/// </summary>
		public string orderId
		{
			// The order id is text and is null if absent.
			get { return OrderId; }
			set { OrderId = value; }
		}
		/// <summary>
		/// 订单状态
		/// </summary>
		private string OrderStatus;
		/// <summary>
		/// 订单状态
		/// </summary>
		public string orderStatus
		{
			// The status is not mapped to an enum. Callers compare strings.
			get { return OrderStatus; }
			set { OrderStatus = value; }
		}
		/// <summary>
		/// 是否异常
		/// </summary>
		private string OrderError;
		/// <summary>
		/// 是否异常
		/// </summary>
		public string orderError
		{
			// The error flag is a string and not a bool. Callers interpret its values.
			get { return OrderError; }
			set { OrderError = value; }
		}
		/// <summary>
		/// 订单任务列表信息
		/// </summary>
		private List<OrderDetailGetJobListRes> JobList;
		/// <summary>
		/// 订单任务列表信息
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<OrderDetailGetJobListRes> jobList
		{
			// Each of the three lists binds separately through the JNListConverter, so any one of
			// them can be null.
			get { return JobList; }
			set { JobList = value; }
		}
		/// <summary>
		/// 订单商品列表信息
		/// </summary>
		private List<OrderDetailGetItemListRes> ItemList;
		/// <summary>
		/// 订单商品列表信息
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<OrderDetailGetItemListRes> itemList
		{
			// This binds under itemList. It is null when absent, apart from the other lists.
			get { return ItemList; }
			set { ItemList = value; }
		}
		/// <summary>
		/// 订单运单信息列表
		/// </summary>
		private List<OrderDetailGetTmsCodeListRes> TmsCodeList;
		/// <summary>
		/// 订单运单信息列表
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<OrderDetailGetTmsCodeListRes> tmsCodeList
		{
			// This binds under tmsCodeList. Check it for null before use.
			get { return TmsCodeList; }
			set { TmsCodeList = value; }
		}
		
    }
}
