/*
 * Search filter for goods with paging and a price band, written out as a JSON object by
 * GetJsonData. Reflection walks every public property; Int32 and Single values above zero and
 * non-empty strings other than 所有 become members, so unset filters are left out, and EscapeJson
 * escapes string values.
 */
using System;
using System.Reflection;

namespace ELRANO.Model.SearchView
{
    /// <summary>
    /// Marked Serializable, so binary or session serialization can copy the whole filter with its
    /// property values.
    /// </summary>
    [Serializable()] 
    public class ELRANOGoodsSearchView
    {
        public ELRANOGoodsSearchView() { }

        /// <summary>
        /// 货品种类
        /// </summary>
        public ELRANO.Model.Request.enumModelType ModelType { get; set; }
        /// <summary>
        /// 切工
        /// </summary>
        public string GemCutGrade { get; set; }
        /// <summary>
        /// 洁净度
        /// </summary>
        public string GemNeatness { get; set; }
        /// <summary>
        /// 形状
        /// </summary>
        public string GemShape { get; set; }
        /// <summary>
        /// 金料名称
        /// </summary>
        public string GoodsName { get; set; }
        /// <summary>
        /// 金料材质
        /// </summary>
        public string GoodsMaterial { get; set; }
        /// <summary>
        /// 款式
        /// </summary>
        public string GoodsStyle { get; set; }
        /// <summary>
        /// 主题
        /// </summary>
        public string GoodsTheme { get; set; }
        /// <summary>
        /// 主石产地
        /// </summary>
        public string GemOriginalPlace { get; set; }
        /// <summary>
        /// 主石优化处理
        /// </summary>
        public string GemMaterialType { get; set; }
      
        /// <summary>
        /// 主石品种
        /// </summary>
        public string GemSpecies { get; set; }
        /// <summary>
        /// 透明度
        /// </summary>
        public string GemTransparent { get; set; }
        /// <summary>
        /// 主石颜色
        /// </summary>
        public string GemColor { get; set; }
        /// <summary>
        /// 货品描述
        /// </summary>
        public string GoodsDescription { get; set; }
        /// <summary>
        /// 环号
        /// </summary>
        public Int32 GoodsRing { get; set; }
        /// <summary>
        /// 货品编号
        /// </summary>
        public Int32 GoodsShopNumber { get; set; }
        /// <summary>
        /// 证书1号
        /// </summary>
        public string  GoodsNumber { get; set; }
        /// <summary>
        /// 价格下限
        /// </summary>
        public Int32 LowPrice { get; set; }
        /// <summary>
        /// 价格上限
        /// </summary>
        public Int32 HeighPrice { get; set; }
        
        
        /// <summary>
        /// 每页记录数
        /// </summary>
        public Int32 PageSize { get; set; }
        /// <summary>
        /// 当前页数
        /// </summary>
        public Int32 PageIndex { get; set; }

        /// <summary>
        /// PC端必传,当前登录用户编号
        /// </summary>
        public Int32 CurrentUser { get; set; }

        /// <summary>
        /// 价格参考方案
        /// </summary>
        public Int32 PriceMode { get; set; }

        public string KeyWords { get; set; }

        /// <summary>
        /// 主石重量
        /// </summary>
        public Single MainGemWeight { get; set; }

        /// <summary>
        /// 生成Json数据格式
        /// </summary>
        /// <returns></returns>
        public string GetJsonData()
        {
            string result = "{";
            // Order follows what GetProperties returns, which the runtime does not guarantee;
            // property names are written unescaped since they are C# identifiers.
            foreach (PropertyInfo item in this.GetType().GetProperties())
            {
                // ModelType is an enum, not Int32, so it takes the string branch and is written as
                // quoted ToString text.
                if (item.PropertyType == typeof(Single) || item.PropertyType == typeof(Int32))
                {
                    // Numbers pass through text and float; for example PageSize 20 writes
                    // "PageSize":20 and MainGemWeight 1.5 writes 1.5 under a dot-decimal culture.
                    float ss = float.Parse(item.GetValue(this, null).ToString());
                    // Zero and negative values are dropped, so a filter such as LowPrice 0 is
                    // treated like unset and not written.
                    if (ss > 0)
                        result += "\"" + item.Name + "\":" + ss+",";
                }
                else
                {
                    var v = item.GetValue(this, null);
                    // Null, empty and the 所有 value are skipped, so choosing 所有 in a list sends no
                    // filter for that field.
                    if (v != null && !string.IsNullOrEmpty(v.ToString()) && v.ToString()!="所有")
                    {
                        result += "\"" + item.Name + "\":\"" + EscapeJson(v.ToString()) + "\",";
                    }
                }
            }
            // Removes the comma left by the last member before closing the object.
            result = result.Substring(0, result.Length - 1);
            result += "}";
            return result;
        }

        private static string EscapeJson(string s)
        {
            var sb = new System.Text.StringBuilder(s.Length);
            foreach (char c in s)
            {
                if (c == '"') sb.Append("\\\"");
                else if (c == '\\') sb.Append("\\\\");
                else if (c < ' ') sb.Append("\\u").Append(((int)c).ToString("x4"));
                else sb.Append(c);
            }
            return sb.ToString();
        }
    }



    
}
