/*
 * Describes one first-level shop category by its name, code, image, sort value and product-set
 * flag, plus the list of its second-level categories. The list property goes through the
 * JNListConverter named in its JsonConverter attribute instead of the default list handling of
 * Newtonsoft.Json, and its backing field is null until set.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Parsers;


namespace teltero.Models.CustomShopModel
{
   public class ShopCategoryQuery
    {
       /// <summary>
       /// 一级目录分类名称
       /// </summary>
       private string FirstCategoryName;

        public string firstCategoryName
        {
          get{return FirstCategoryName;}
          set{FirstCategoryName = value;}
        }
       /// <summary>
       /// 一级目录分类编码
       /// </summary>
       private string FirstCategoryCode;

        public string firstCategoryCode
        {
          get{return FirstCategoryCode;}
          set{FirstCategoryCode = value;}
        }
       /// <summary>
       /// 一级目录分类图片Url
       /// </summary>
       private string FirstCategoryImg;

        public string firstCategoryImg
        {
          get{return FirstCategoryImg;}
          set{FirstCategoryImg = value;}
        }
       /// <summary>
       /// 一级目录排序
       /// </summary>
       private string FirstCategorySort;

        public string firstCategorySort
        {
          get{return FirstCategorySort;}
          set{FirstCategorySort = value;}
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
       /// 二级目录列表
       /// </summary>
       private List<SecondCategory> SecondCategory;

       /// <summary>
       /// The private field has the same name as the SecondCategory type, which C# allows. JSON
       /// sees only the public list, under the key secondCategory.
       /// </summary>
       [JsonConverter(typeof(JNListConverter))]
       public List<SecondCategory> secondCategory
        {
          get{return SecondCategory;}
          set{SecondCategory = value;}
        }
    }
}
