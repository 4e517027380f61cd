/*
 * Carries whether an order's customs status was updated after declaration, as one string on an
 * AZalroniaResponse subclass.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomTransactionModel;

namespace teltero.BizResponse.CustomTransactionResponse
{
    /// <summary>
    ///报关成功后更新订单的报关状态响应
    ///</summary>
    public class BsSeaOrderDeclareAddResponse : AZalroniaResponse
    {
        /// <summary>
        /// The flag arrives as text. bool.TryParse turns true and false words into a bool and
        /// returns false for null, whereas bool.Parse would throw on null.
        /// </summary>
        private string Result;
        /// <summary>
        ///更新是否成功（成功：true，失败：false）
        ///</summary>
        public  string result
        {
            get { return Result; }
            set { Result = value; }
        }
        
    }
}
