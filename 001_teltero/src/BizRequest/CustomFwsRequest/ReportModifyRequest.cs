/*
 * Carries a full test report record for maintenance. It holds the identifiers tying the report to
 * a sampling order, a test form and an order line, the tested item's code, name and description,
 * the test type and result, the report file and its name, an expiry, a status code, a pass flag, a
 * failure reason and a memo. Validate requires eight of the fifteen fields. itemDesc, qtStandard,
 * qtFile, fileName, qtExpiry, described and memo are never passed to checkIsNull.
 */
using teltero.Validators;
using teltero.BizResponse.CustomFwsResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomFwsRequest
{
    	/// <summary>
	/// 维护检测报告信息接口
	/// </summary>
	[JsonObject(Title = "modifyReport")]
    	
   	public class ReportModifyRequest : AZalroniaRequest<ReportModifyResponse>
   	{
		 /// <summary>
		/// 取样检测编号
		/// </summary>
		private string QtOrderCode;
		public string qtOrderCode
		{
		 	set { QtOrderCode = value; }
		 	get { return QtOrderCode; }
		}

		 /// <summary>
		/// 取样检测单编号
		/// </summary>
		private string QtCode;
		public string qtCode
		{
		 	set { QtCode = value; }
		 	get { return QtCode; }
		}

		 /// <summary>
		/// 订单详情ID
		/// </summary>
		private string OrderDetailId;
		public string orderDetailId
		{
		 	set { OrderDetailId = value; }
		 	get { return OrderDetailId; }
		}

		 /// <summary>
		/// 业务检测项目编码
		/// </summary>
		private string ItemCode;
		public string itemCode
		{
		 	set { ItemCode = value; }
		 	get { return ItemCode; }
		}

		 /// <summary>
		/// 检测项目名称
		/// </summary>
		private string ItemName;
		public string itemName
		{
		 	set { ItemName = value; }
		 	get { return ItemName; }
		}

		 /// <summary>
		/// 检测描述
		/// </summary>
		private string ItemDesc;
		public string itemDesc
		{
		 	set { ItemDesc = value; }
		 	get { return ItemDesc; }
		}

		 /// <summary>
		/// 检测类型
		/// </summary>
		private string QtType;
		public string qtType
		{
		 	set { QtType = value; }
		 	get { return QtType; }
		}

		 /// <summary>
		/// 检测结果
		/// </summary>
		private string QtStandard;
		public string qtStandard
		{
		 	set { QtStandard = value; }
		 	get { return QtStandard; }
		}

		 /// <summary>
		/// 检测报告文件
		/// </summary>
		private string QtFile;
		/// <summary>
		/// Held as a string with no format or size check, and nothing here requires fileName to be
		/// set along with it.
		/// </summary>
		public string qtFile
		{
		 	set { QtFile = value; }
		 	get { return QtFile; }
		}

		 /// <summary>
		/// 文件名称
		/// </summary>
		private string FileName;
		public string fileName
		{
		 	set { FileName = value; }
		 	get { return FileName; }
		}

		 /// <summary>
		/// 报告有效期
		/// </summary>
		private string QtExpiry;
		/// <summary>
		/// The expiry is free text; this class applies no date check and does not compare it with
		/// any other field.
		/// </summary>
		public string qtExpiry
		{
		 	set { QtExpiry = value; }
		 	get { return QtExpiry; }
		}

		 /// <summary>
		/// 状态码
		/// </summary>
		private string QtOrderStatus;
		public string qtOrderStatus
		{
		 	set { QtOrderStatus = value; }
		 	get { return QtOrderStatus; }
		}

		 /// <summary>
		/// 检测结果
		/// </summary>
		private string IsPass;
		/// <summary>
		/// The pass flag is kept as text. The code does not tie described to it, so a failure
		/// reason is neither required when the flag shows a failure nor rejected when it shows a
		/// pass.
		/// </summary>
		public string isPass
		{
		 	set { IsPass = value; }
		 	get { return IsPass; }
		}

		 /// <summary>
		/// 不通过原因
		/// </summary>
		private string Described;
		public string described
		{
		 	set { Described = value; }
		 	get { return Described; }
		}

		 /// <summary>
		/// 备注
		/// </summary>
		private string Memo;
		public string memo
		{
		 	set { Memo = value; }
		 	get { return Memo; }
		}

        public override string GetAppMethod()
        {
            return "zalronia.fws.report.modify";
        }

        public override void Validate()
        {
             // Checks go in order: the three identifiers, then the item code and name, then type,
             // status and pass flag. This order decides which missing field is checked first.
             ApiValidator.checkIsNull("modifyReport", "qtOrderCode", this.qtOrderCode); 
             ApiValidator.checkIsNull("modifyReport", "qtCode", this.qtCode); 
             ApiValidator.checkIsNull("modifyReport", "orderDetailId", this.orderDetailId); 
             ApiValidator.checkIsNull("modifyReport", "itemCode", this.itemCode); 
             ApiValidator.checkIsNull("modifyReport", "itemName", this.itemName); 
             ApiValidator.checkIsNull("modifyReport", "qtType", this.qtType); 
             ApiValidator.checkIsNull("modifyReport", "qtOrderStatus", this.qtOrderStatus);
             ApiValidator.checkIsNull("modifyReport", "isPass", this.isPass);
        }
   	}
}
