/*
 * Carries the outcome of linking goods to a shop category as one free-text string on an
 * AZalroniaResponse subclass.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomShopModel;

namespace teltero.BizResponse.CustomShopResponse
{
    /// <summary>
    ///添加分类货品关联响应
    ///</summary>
    public class ShopcategoryitemAddResponse : AZalroniaResponse
    {
        /// <summary>
        /// Success and failure share this one text field; a caller decides which it is by examining
        /// the string, and an unset field reads as null.
        /// </summary>
        private string Result;
        /// <summary>
        ///操作结果，成功返回：操作成功，失败返回具体原因
        ///</summary>
        public  string result
        {
            get { return Result; }
            set { Result = value; }
        }
        
    }
}
