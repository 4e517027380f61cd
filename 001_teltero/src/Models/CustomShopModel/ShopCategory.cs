/*
 * Describes one shop category by its parent code, its own code, its name, a sort value, a
 * product-set flag and an image, each a string over a private field.
 */
using Newtonsoft.Json;



namespace teltero.Models.CustomShopModel
{
   public class ShopCategory
    {
       /// <summary>
       /// 父目录编码（一级目录编码填写-1）
       /// </summary>
       private string ParentCategoryCode;

        /// <summary>
        /// The first-level marker is the string "-1", not a number. The class never resolves a
        /// parent, so the link to the parent exists only as this code string.
        /// </summary>
        public string parentCategoryCode
        {
          get{return ParentCategoryCode;}
          set{ParentCategoryCode = value;}
        }
       /// <summary>
       /// 目录编码
       /// </summary>
       private string CategoryCode;

        public string categoryCode
        {
          get{return CategoryCode;}
          set{CategoryCode = value;}
        }
       /// <summary>
       /// 目录名称
       /// </summary>
       private string CategoryName;

        public string categoryName
        {
          get{return CategoryName;}
          set{CategoryName = value;}
        }
       /// <summary>
       /// 目录排序
       /// </summary>
       private string CategorySort;

        /// <summary>
        /// Like the other sort fields, categorySort is text, so "10" sorts before "2" unless the
        /// values are parsed.
        /// </summary>
        public string categorySort
        {
          get{return CategorySort;}
          set{CategorySort = value;}
        }
       /// <summary>
       /// 是否指定商品
       /// </summary>
       private string CategorySet;

        public string categorySet
        {
          get{return CategorySet;}
          set{CategorySet = value;}
        }
       /// <summary>
       /// 分类图片
       /// </summary>
       private string CategoryImg;

        public string categoryImg
        {
          get{return CategoryImg;}
          set{CategoryImg = value;}
        }
    }
}
