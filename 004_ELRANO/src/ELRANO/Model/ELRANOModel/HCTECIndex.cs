using EC.SDK.Model;
using ELRANO.Model.SearchView;

namespace ELRANO.Model.ELRANOModel
{
   /// <summary>
   /// Links a local goods item (GoodsID) to its marketplace listing (ECID).
   /// </summary>
   public class HCTECIndex
    {
       /// <summary>
        /// 序号
       /// </summary>
       public int ID { get; set; }
       /// <summary>
       /// 电商ID
       /// </summary>
       public string ECID { get; set; }
       /// <summary>
       /// 电商类型
       /// </summary>
       public int ECType { get; set; }
       /// <summary>
        /// 商品名
       /// </summary>
       public string GoodsName { get; set; }
       /// <summary>
        /// 上传状态
       /// </summary>
       public int GoodsStatus { get; set; }
       /// <summary>
        /// 本地库商品Barcode
       /// </summary>
       public string GoodsID { get; set; }
       /// <summary>
        /// 库存量
       /// </summary>
       public int GoodsCount { get; set; }
       /// <summary>
       /// 所在店
       /// </summary>
       public int GoodsShop { get; set; }
    }
}
