/*
 * Describes one second-level category by its name, code, image URL and sort value, all as strings
 * over private fields. ShopCategoryQuery holds a list of these.
 */
using Newtonsoft.Json;



namespace teltero.Models.CustomShopModel
{
   public class SecondCategory
    {
       /// <summary>
       /// 二级目录分类名称
       /// </summary>
       private string SecondCategoryName;

        public string secondCategoryName
        {
          get{return SecondCategoryName;}
          set{SecondCategoryName = value;}
        }
       /// <summary>
       /// 二级目录分类编码
       /// </summary>
       private string SecondCategoryCode;

        public string secondCategoryCode
        {
          get{return SecondCategoryCode;}
          set{SecondCategoryCode = value;}
        }
       /// <summary>
       /// 二级目录分类图片Url
       /// </summary>
       private string SecondCategoryImg;

        public string secondCategoryImg
        {
          get{return SecondCategoryImg;}
          set{SecondCategoryImg = value;}
        }
       /// <summary>
       /// 二级目录排序
       /// </summary>
       private string SecondCategorySort;

        /// <summary>
        /// The sort value is text, so ordering by it as a string puts "10" before "9". It must be
        /// parsed to a number before sorting.
        /// </summary>
        public string secondCategorySort
        {
          get{return SecondCategorySort;}
          set{SecondCategorySort = value;}
        }
    }
}
