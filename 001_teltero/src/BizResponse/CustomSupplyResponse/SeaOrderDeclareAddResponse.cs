/*
 * Carries whether an import order's declaration status was updated, as one string on an
 * AZalroniaResponse subclass.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomSupplyModel;

namespace teltero.BizResponse.CustomSupplyResponse
{
    /// <summary>
    ///申报成功后更新订单的申报状态（仅进口订单）响应
    ///</summary>
    public class SeaOrderDeclareAddResponse : AZalroniaResponse
    {
        /// <summary>
        /// The outcome flag arrives as text, not a bool, so test it with a string comparison;
        /// bool.Parse accepts only true or false words and would throw on a digit.
        /// </summary>
        private string Result;
        /// <summary>
        ///更新是否成功（成功：1，失败：0）
        ///</summary>
        public  string result
        {
            get { return Result; }
            set { Result = value; }
        }
        
    }
}
