/*
 * Carries the outcome of changing a shop category as one free-text string, derived from
 * AZalroniaResponse.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomShopModel;

namespace teltero.BizResponse.CustomShopResponse
{
    /// <summary>
    ///修改店铺分类响应
    ///</summary>
    public class ShopcategoryModifyResponse : AZalroniaResponse
    {
        /// <summary>
        /// No boolean is kept alongside this text, so code that needs a yes or no must derive it
        /// from the string itself; unassigned means null.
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
