/*
 * Carries the outcome of cancelling a return-to-factory request as one string on an
 * AZalroniaResponse subclass.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomSwlModel;

namespace teltero.BizResponse.CustomSwlResponse
{
    /// <summary>
    ///撤销退单返厂请求响应
    ///</summary>
    public class CancelRefundWorkInfoResponse : AZalroniaResponse
    {
        /// <summary>
        /// The status is text, so success must be told by comparing the string's content; it is
        /// null until assigned.
        /// </summary>
        private string Status;
        /// <summary>
        ///取消状态（成功/失败）
        ///</summary>
        public  string status
        {
            get { return Status; }
            set { Status = value; }
        }
        
    }
}
