/*
 * Carries the fields for adding a test form to a sampling order: the sampling code, the order
 * detail it belongs to, and the test item's code, name and note. Validate requires qtOrderCode and
 * orderDetailId only.
 */
using teltero.Validators;
using teltero.BizResponse.CustomFwsResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomFwsRequest
{
    	/// <summary>
	/// 新建检测添加检测单
	/// </summary>
	[JsonObject(Title = "addDetectionForm")]
    	
   	public class DetectionFormAddRequest : AZalroniaRequest<DetectionFormAddResponse>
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
		/// 订单详情Id
		/// </summary>
		private string OrderDetailId;
		public string orderDetailId
		{
		 	set { OrderDetailId = value; }
		 	get { return OrderDetailId; }
		}

		 /// <summary>
		/// 检测项目编码
		/// </summary>
		private string ItemCode;
		/// <summary>
		/// Item code, name and note are optional here. No check ties itemName to itemCode, so a
		/// name can be sent without a code.
		/// </summary>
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
		/// 项目备注
		/// </summary>
		private string ItemDesc;
		public string itemDesc
		{
		 	set { ItemDesc = value; }
		 	get { return ItemDesc; }
		}

        public override string GetAppMethod()
        {
            return "zalronia.fws.detectionform.add";
        }

        public override void Validate()
        {
             // qtOrderCode is checked before orderDetailId; the item fields are never passed to
             // checkIsNull.
             ApiValidator.checkIsNull("addDetectionForm", "qtOrderCode", this.qtOrderCode); 
             ApiValidator.checkIsNull("addDetectionForm", "orderDetailId", this.orderDetailId);
        }
   	}
}
