/*
 * Pairs one receipt header with its list of goods rows, the pair being the result of a purchase
 * receipt number query; the list goes through the custom JNListConverter when Newtonsoft.Json
 * reads or writes it.
 */
using Newtonsoft.Json;
namespace teltero.Models.CustomSelfmarketModel
{
	/// <summary>
	/// PurchaseOrder 查询采购入库单单号返回结果
	/// </summary>
    public class PurchaseOrder{

        private PurchaseOrderQueryOrderHeadRes OrderHead;

        private System.Collections.Generic.List<PurchaseOrderQueryOrderDetailRes> OrderDetail;

		/// <summary>
		/// 入库单头接口
		/// </summary>
        public PurchaseOrderQueryOrderHeadRes orderHead
        {
            set
            {
                OrderHead = value;
            }
            get
            {
                return OrderHead;
            }
        }

		/// <summary>
		/// 商品明细信息
		/// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public System.Collections.Generic.List<PurchaseOrderQueryOrderDetailRes> orderDetail
        {
            set
            {
                // Stores the list reference itself, so later changes made through that list show
                // up here.
                OrderDetail = value;
            }
            get
            {
                return OrderDetail;
            }
        }

    }
}
