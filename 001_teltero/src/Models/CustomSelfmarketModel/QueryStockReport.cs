/*
 * Carries one row of a stock report as thirteen string properties over private backing fields:
 * supplier code and name, coCode and coName, store code and name, kwCode and kwName, a quantity, a
 * category, two product codes and a creation time. By default, Newtonsoft.Json maps the row
 * through the public camelCase properties, so a key such as coCode fills the CoCode field through
 * its setter. Every value, counts and times included, stays text with no parsing or checks.
 */
using Newtonsoft.Json;



namespace teltero.Models.CustomSelfmarketModel
{
   public class QueryStockReport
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
       /// 编码（总部、门店编码）
       /// </summary>
       private string CoCode;

        public string coCode
        {
          get{return CoCode;}
          set{CoCode = value;}
        }
       /// <summary>
       /// 名称（总部、门店型）
       /// </summary>
       private string CoName;

        public string coName
        {
          get{return CoName;}
          set{CoName = value;}
        }
       /// <summary>
       /// The store pair has no doc comment and is kept next to coCode and coName, so one row can
       /// carry a head-office code and a store code at the same time.
       /// </summary>
       private string StoreCode;

        public string storeCode
        {
          get{return StoreCode;}
          set{StoreCode = value;}
        }
       private string StoreName;

        public string storeName
        {
          get{return StoreName;}
          set{StoreName = value;}
        }
       /// <summary>
       /// 凯位编码（门店）
       /// </summary>
       private string KwCode;

        public string kwCode
        {
          get{return KwCode;}
          set{KwCode = value;}
        }
       /// <summary>
       /// 凯位名称（门店）
       /// </summary>
       private string KwName;

        public string kwName
        {
          get{return KwName;}
          set{KwName = value;}
        }
       private string Qty;

        /// <summary>
        /// The quantity is text, not a number. A value such as "12" must be parsed by the caller
        /// before any sum, and a null or non-numeric string is kept as it is.
        /// </summary>
        public string qty
        {
          get{return Qty;}
          set{Qty = value;}
        }
       /// <summary>
       /// 一级品类
       /// </summary>
       private string Category;

        public string category
        {
          get{return Category;}
          set{Category = value;}
        }
       /// <summary>
       /// 商品编码（苏宁统编号）产品集传该字段
       /// </summary>
       private string ProductCode;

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
