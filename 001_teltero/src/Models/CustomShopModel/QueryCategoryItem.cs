/*
 * Links one product to its second-level category by holding the category code and name and the
 * product code and name as four strings over private fields.
 */
using Newtonsoft.Json;



namespace teltero.Models.CustomShopModel
{
   public class QueryCategoryItem
    {
       /// <summary>
       /// 二级目录分类编码
       /// </summary>
       private string CategoryCode;

        public string categoryCode
        {
          get{return CategoryCode;}
          set{CategoryCode = value;}
        }
       /// <summary>
       /// 二级目录分类名称
       /// </summary>
       private string CategoryName;

        public string categoryName
        {
          get{return CategoryName;}
          set{CategoryName = value;}
        }
       /// <summary>
       /// 商品编码
       /// </summary>
       private string ProductCode;

        /// <summary>
        /// Each instance holds one product, so a category with many products needs one object per
        /// product, each repeating the category pair.
        /// </summary>
        public string productCode
        {
          get{return ProductCode;}
          set{ProductCode = value;}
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
    }
}
