/*
 * Carries the outcome of changing a return booking time as one string on an AZalroniaResponse
 * subclass.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomSwlModel;

namespace teltero.BizResponse.CustomSwlResponse
{
    /// <summary>
    ///更改退货预约时间响应
    ///</summary>
    public class RefundAppointModifyResponse : AZalroniaResponse
    {
        /// <summary>
        /// The update status is untyped text with no default, so the caller must handle null and
        /// know which values mean success.
        /// </summary>
        private string Result;
        /// <summary>
        ///更新状态
        ///</summary>
        public  string result
        {
            get { return Result; }
            set { Result = value; }
        }
        
    }
}
