using teltero.Util;
using teltero.Domain;

using teltero.Models.CustomSelfmarketModel;
namespace teltero.BizResponse.CustomSelfmarketResponse
{
    /// <summary>
    /// FactoryServiceAddResponse.
    /// </summary>
    public class FactoryServiceAddResponse: AZalroniaResponse
    {			
    	/// <summary>
    	/// 售后服务订单号
    	/// </summary>
    	private string SrvOrdId;
		/// <summary>
		/// 售后服务订单号
		/// </summary>
		public string srvOrdId
		{
			// The order id is a raw string and is null if absent.
			get { return SrvOrdId; }
			set { SrvOrdId = value; }
		}
		/// <summary>
		/// 售后服务具体商品GUID
		/// </summary>
		private string ItemGuId;
		/// <summary>
		/// 售后服务具体商品GUID
		/// </summary>
		public string itemGuId
		{
			// The GUID is kept as a string and is not parsed into System.Guid, so any format
			// passes through.
			get { return ItemGuId; }
			set { ItemGuId = value; }
		}
		/// <summary>
		/// 售后服务记录GUID
		/// </summary>
		private string RecordGuId;
		/// <summary>
		/// 售后服务记录GUID
		/// </summary>
		public string recordGuId
		{
			// This is a string with no GUID parsing, the same as itemGuId.
			get { return RecordGuId; }
			set { RecordGuId = value; }
		}
		/// <summary>
		/// 厂商接收时间
		/// </summary>
		private string CreateTime;
		/// <summary>
		/// 厂商接收时间
		/// </summary>
		public string createTime
		{
			// The time is a string and is not parsed into DateTime, so callers handle the format
			// themselves.
			get { return CreateTime; }
			set { CreateTime = value; }
		}
		/// <summary>
		/// 售后服务订单状态
		/// </summary>
		private string OrderStatus;
		/// <summary>
		/// 售后服务订单状态
		/// </summary>
		public string orderStatus
		{
			// The status is raw text. There is no enum mapping.
			get { return OrderStatus; }
			set { OrderStatus = value; }
		}
		
    }
}
