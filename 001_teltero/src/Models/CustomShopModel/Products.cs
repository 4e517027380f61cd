/*
 * Wraps a list of first-level category codes as strings. The list is null, not empty, until it is
 * set.
 */
using System.Collections.Generic;
using Newtonsoft.Json;



namespace teltero.Models.CustomShopModel
{
   public class Products
    {
       /// <summary>
       /// 一级目录编码集合
       /// </summary>
       private List<string> ProductCode;

        public List<string> productCode
        {
          get{return ProductCode;}
          set{ProductCode = value;}
        }
    }
}
