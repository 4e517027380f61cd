/*
 * Describes a book item status query, based on ASelectZalroniaRequest and paired with
 * BookItemQueryResponse, filtering by category, status, brand and a start and end time.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.BizResponse.CustomItemResponse;
using System.Xml.Serialization;

namespace teltero.BizRequest.CustomItemRequest
{
	/// <summary>
	/// 苏宁图书子商品状态查询接口
	///业务说明：
	///供应商可通过此接口查询各种状态的子商品时间等详细信息
	/// </summary>
    [JsonObject(Title = "item")]
	public class BookItemQueryRequest: ASelectZalroniaRequest<BookItemQueryResponse>
	{
		private string CategoryCode;
		/// <summary>
		///类目编码，传入的类目编码必须与苏宁图书类目树中的编码保持一致
		/// </summary>
		public string categoryCode { get{ return this.CategoryCode;} set{ this.CategoryCode = value;} }
		/// <summary>
		/// Stored as a string, so this class passes the status code through unchanged and does not
		/// restrict it to the listed codes.
		/// </summary>
		private string StatuS;
		/// <summary>
		///子商品状态，传入的状态必须与苏宁图书类目树中的编码保持一致 销售中状态为1003、1005 冻结中状态为1000、2000 审核不通过状态为 3000
		/// </summary>
		public string status { get{ return this.StatuS;} set{ this.StatuS = value;} }
		private string BrandCode;
		/// <summary>
		///商品品牌编码
		/// </summary>
		public string brandCode { get{ return this.BrandCode;} set{ this.BrandCode = value;} }
		/// <summary>
		/// Both times are plain strings; nothing here parses them against yyyy-MM-dd or checks that
		/// startTime comes before endTime.
		/// </summary>
		private string StartTime;
		/// <summary>
		///开始时间 yyyy-MM-dd格式
		/// </summary>
		public string startTime { get{ return this.StartTime;} set{ this.StartTime = value;} }
		private string EndTime;
		/// <summary>
		///结束时间 yyyy-MM-dd格式
		/// </summary>
		public string endTime { get{ return this.EndTime;} set{ this.EndTime = value;} }
		public override string GetAppMethod()
		{
		    return "zalronia.custom.book.item.query";
		}
		public override void Validate()
		{
		}

	}
}
