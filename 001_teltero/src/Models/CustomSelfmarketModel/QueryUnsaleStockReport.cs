/*
 * Carries one row of a slow-selling stock report: supplier, store and coCode pairs, the product
 * codes, a stock quantity, a day count and two dates, each as a string property over a private
 * backing field. Under Newtonsoft.Json defaults, the JSON keys follow the public camelCase
 * property names. Nothing converts or checks the values.
 */
using Newtonsoft.Json;



namespace teltero.Models.CustomSelfmarketModel
{
   public class QueryUnsaleStockReport
    {
       /// <summary>
       /// 供应商代码
       /// </summary>
       private string SupplierCode;

        public string supplierCode
        {
          get{return SupplierCode;}
          set{SupplierCode = value;}
        }
       /// <summary>
       /// 供应商名称
       /// </summary>
       private string SupplierName;

        public string supplierName
        {
          get{return SupplierName;}
          set{SupplierName = value;}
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
       /// 门店名称
       /// </summary>
       private string StoreName;

        public string storeName
        {
          get{return StoreName;}
          set{StoreName = value;}
        }
       /// <summary>
       /// 采购中心编码
       /// </summary>
       private string CoCode;

        public string coCode
        {
          get{return CoCode;}
          set{CoCode = value;}
        }
       /// <summary>
       /// 采购中心名称
       /// </summary>
       private string CoName;

        public string coName
        {
          get{return CoName;}
          set{CoName = value;}
        }
       /// <summary>
       /// 商品编码（苏宁统编号）产品集传该字段
       /// </summary>
       private string ProductCode;

        /// <summary>
        /// productCode and supplierProductCode are independent strings. The class does not require
        /// either one, and it does not check that one of them is empty.
        /// </summary>
        public string productCode
        {
          get{return ProductCode;}
          set{ProductCode = value;}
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
       /// 库存数量
       /// </summary>
       private string Qty;

        /// <summary>
        /// qty and dayNum are both text. A report of "3" units idle for "45" days arrives as the
        /// strings "3" and "45" and must be parsed before any comparison, because string order puts
        /// "100" before "45".
        /// </summary>
        public string qty
        {
          get{return Qty;}
          set{Qty = value;}
        }
       /// <summary>
       /// 滞销天数
       /// </summary>
       private string DayNum;

        public string dayNum
        {
          get{return DayNum;}
          set{DayNum = value;}
        }
       /// <summary>
       /// 收货日期
       /// </summary>
       private string AccountDate;

        /// <summary>
        /// accountDate and createTime are separate strings with no format enforced here, so they
        /// must be parsed before they can be compared.
        /// </summary>
        public string accountDate
        {
          get{return AccountDate;}
          set{AccountDate = value;}
        }
       /// <summary>
       /// 创建时间
       /// </summary>
       private string CreateTime;

        public string createTime
        {
          get{return CreateTime;}
          set{CreateTime = value;}
        }
    }
}
