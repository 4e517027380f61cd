/*
 * Holds the head of one ASN for ReceiptQuery: its own number, the source delivery number, the
 * order number and type, the receive date, and the store, coCode and supplier codes. Each value is
 * a string property over a private field, keyed in JSON by the camelCase property name under
 * Newtonsoft.Json defaults.
 */
using Newtonsoft.Json;



namespace teltero.Models.CustomSelfmarketModel
{
   public class ReceiptQueryReceiptHeadRes
    {
       /// <summary>
       /// ASN单号
       /// </summary>
       private string ReceivedCode;

        public string receivedCode
        {
          get{return ReceivedCode;}
          set{ReceivedCode = value;}
        }
       /// <summary>
       /// ASN单来源单据号，对应苏宁送货单号
       /// </summary>
       private string VendorRefNo;

        public string vendorRefNo
        {
          get{return VendorRefNo;}
          set{VendorRefNo = value;}
        }
       /// <summary>
       /// 订单号
       /// </summary>
       private string OrderCode;

        public string orderCode
        {
          get{return OrderCode;}
          set{OrderCode = value;}
        }
       /// <summary>
       /// 订单类型、0：常规订单、7：备件订单
       /// </summary>
       private string OrderType;

        /// <summary>
        /// orderType keeps the code as text. The listed values 0 and 7 are not enforced, so any
        /// other string is stored unchanged.
        /// </summary>
        public string orderType
        {
          get{return OrderType;}
          set{OrderType = value;}
        }
       /// <summary>
       /// 收货日期
       /// </summary>
       private string ReceivedDate;

        /// <summary>
        /// The receive date has no format rule here and is never parsed.
        /// </summary>
        public string receivedDate
        {
          get{return ReceivedDate;}
          set{ReceivedDate = value;}
        }
       /// <summary>
       /// 门店编码
       /// </summary>
       private string StoreCode;

        public string storeCode
        {
          get{return StoreCode;}
          set{StoreCode = value;}
        }
       /// <summary>
       /// 总部采购中心编码
       /// </summary>
       private string CoCode;

        public string coCode
        {
          get{return CoCode;}
          set{CoCode = value;}
        }
       /// <summary>
       /// 供应商编码
       /// </summary>
       private string SupplierCode;

        public string supplierCode
        {
          get{return SupplierCode;}
          set{SupplierCode = value;}
        }
    }
}
