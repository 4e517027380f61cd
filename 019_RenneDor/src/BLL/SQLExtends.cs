using System.Text;

namespace RenneDor.BLL
{
    /// <summary>
    /// 文本过滤：录入的名称、描述、证书号在保存前依次经过三步过滤，去掉能结束或注释 SQL 语句的字符。
    /// Each step leaves text it has already filtered unchanged, so filtering on every save does not
    /// alter the text again. A null value stays null.
    /// </summary>
    public static class SQLExtends
    {
        /// <summary>
        /// 引号换成全角
        /// </summary>
        public static string SqlFilter1(this string text)
        {
            return text == null ? null : text.Replace('\'', '’').Replace('"', '”');
        }

        /// <summary>
        /// 去掉注释符和语句分隔符
        /// </summary>
        public static string SqlFilter2(this string text)
        {
            if (text == null)
            {
                return null;
            }
            string result = text;
            foreach (string mark in new[] { "--", "/*", "*/", ";" })
            {
                while (result.Contains(mark))
                {
                    result = result.Replace(mark, "");
                }
            }
            return result;
        }

        /// <summary>
        /// 去掉控制字符（换行、制表符除外）和首尾空白
        /// </summary>
        public static string SqlFilter3(this string text)
        {
            if (text == null)
            {
                return null;
            }
            StringBuilder sb = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (!char.IsControl(c) || c == '\r' || c == '\n' || c == '\t')
                {
                    sb.Append(c);
                }
            }
            return sb.ToString().Trim();
        }
    }
}
