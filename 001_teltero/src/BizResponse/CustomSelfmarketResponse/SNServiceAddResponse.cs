using teltero.Util;
using teltero.Domain;

using teltero.Models.CustomSelfmarketModel;
namespace teltero.BizResponse.CustomSelfmarketResponse
{
    /// <summary>
    /// SNServiceAddResponse.
    /// </summary>
    public class SNServiceAddResponse: AZalroniaResponse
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
			// The GUID is a string and is not parsed into System.Guid.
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
			// This is kept as string text, the same as itemGuId.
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
			// The time is a string with no DateTime parsing.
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
			// The status is raw text with no enum.
			get { return OrderStatus; }
			set { OrderStatus = value; }
		}
		
    }
}
