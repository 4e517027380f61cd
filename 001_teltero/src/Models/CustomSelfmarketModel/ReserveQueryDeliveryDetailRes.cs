/*
 * Describes one line of a delivery booking, as listed in ReserveQuery: the line number, the
 * supplier product code and the delivered quantity, all as strings over private fields.
 */
using Newtonsoft.Json;



namespace teltero.Models.CustomSelfmarketModel
{
   public class ReserveQueryDeliveryDetailRes
    {
       /// <summary>
       /// 送货单中的行号
       /// </summary>
       private string DeliveryItemNo;

        public string deliveryItemNo
        {
          get{return DeliveryItemNo;}
          set{DeliveryItemNo = value;}
        }
       /// <summary>
       /// 供应商商品编码（定制商品，该字段必填。通用商品，该字段为空）
       /// </summary>
       private string SupplierProductCode;

        public string supplierProductCode
        {
          get{return SupplierProductCode;}
          set{SupplierProductCode = value;}
        }
       /// <summary>
       /// 送货数量
       /// </summary>
       private string DeliveryQty;

        /// <summary>
        /// The quantity is text, so a value such as "5" must be parsed before lines can be summed.
        /// </summary>
        public string deliveryQty
        {
          get{return DeliveryQty;}
          set{DeliveryQty = value;}
        }
    }
}
