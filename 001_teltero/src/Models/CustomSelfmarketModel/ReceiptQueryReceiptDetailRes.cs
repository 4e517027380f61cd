/*
 * Describes one ASN line, as held in the detail list of ReceiptQuery: its two sequence numbers,
 * the supplier SKU, and the received and rejected counts, all as strings over private fields.
 */
using Newtonsoft.Json;



namespace teltero.Models.CustomSelfmarketModel
{
   public class ReceiptQueryReceiptDetailRes
    {
       /// <summary>
       /// 序号
       /// </summary>
       private string ReceivedItem;

        public string receivedItem
        {
          get{return ReceivedItem;}
          set{ReceivedItem = value;}
        }
       /// <summary>
       /// 订单内序号
       /// </summary>
       private string OrderItem;

        public string orderItem
        {
          get{return OrderItem;}
          set{OrderItem = value;}
        }
       /// <summary>
       /// 供应商SKU编码
       /// </summary>
       private string SupplierProductCode;

        public string supplierProductCode
        {
          get{return SupplierProductCode;}
          set{SupplierProductCode = value;}
        }
       /// <summary>
       /// 收货数量
       /// </summary>
       private string RcptQty;

        /// <summary>
        /// rcptQty and rejectQty are separate strings with no check between them. With "10"
        /// received and "2" rejected, any total or net figure must be parsed and computed by the
        /// caller.
        /// </summary>
        public string rcptQty
        {
          get{return RcptQty;}
          set{RcptQty = value;}
        }
       /// <summary>
       /// 拒收数量
       /// </summary>
       private string RejectQty;

        public string rejectQty
        {
          get{return RejectQty;}
          set{RejectQty = value;}
        }
    }
}
