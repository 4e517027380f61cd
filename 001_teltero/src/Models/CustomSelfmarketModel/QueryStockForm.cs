/*
 * Holds the filters of a stock query as nine string properties, each a plain get/set over a
 * private field with the same name in PascalCase. By default, Newtonsoft.Json reads and writes
 * public properties, so the JSON keys are the camelCase names such as placeCode and the private
 * fields stay out of the JSON. No setter checks or converts its value, and every field is null
 * until it is set.
 */
using Newtonsoft.Json;



namespace teltero.Models.CustomSelfmarketModel
{
   public class QueryStockForm
    {
       /// <summary>
       /// 地点编码
       /// </summary>
       private string PlaceCode;

        public string placeCode
        {
          get{return PlaceCode;}
          set{PlaceCode = value;}
        }
       /// <summary>
       /// 地点名称
       /// </summary>
       private string PlaceName;

        public string placeName
        {
          get{return PlaceName;}
          set{PlaceName = value;}
        }
       /// <summary>
       /// 地点类型（0 总部1门店2产业公司/经营公司）
       /// </summary>
       private string PlaceType;

        /// <summary>
        /// The type code is stored as text and is not checked against the listed codes. A store is
        /// sent as the string "1", and any other string passes through as given.
        /// </summary>
        public string placeType
        {
          get{return PlaceType;}
          set{PlaceType = value;}
        }
       /// <summary>
       /// 商品名称
       /// </summary>
       private string ProductName;

        public string productName
        {
          get{return ProductName;}
          set{ProductName = value;}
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
       /// 库存状态（传空则所有状态均获取出来）
       ///0:取走 中库(在北京中心库) 
       ///1:取走 上库(从上海物流中心调拨过来了) 
       ///2:取走 在途 
       ///3:上架 中库 
       ///4:上架 上库
       /// </summary>
       private string Status;

        /// <summary>
        /// Null and the empty string are different values here. The setter keeps either one as
        /// given, and nothing in this class turns an empty value into a request for every status.
        /// </summary>
        public string status
        {
          get{return Status;}
          set{Status = value;}
        }
       /// <summary>
       /// imei
       /// </summary>
       private string Imei;

        public string imei
        {
          get{return Imei;}
          set{Imei = value;}
        }
       /// <summary>
       /// 创建时间（yyyy-MM-dd HH:mm:ss）
       /// </summary>
       private string CreatDate;

        public string creatDate
        {
          get{return CreatDate;}
          set{CreatDate = value;}
        }
    }
}
