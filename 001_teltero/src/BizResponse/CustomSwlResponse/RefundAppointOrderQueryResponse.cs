/*
 * Holds the return appointments from the batch query as a list of QueryRefundAppointOrder, on a
 * class derived from ASelectZalroniaResponse.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomSwlModel;

namespace teltero.BizResponse.CustomSwlResponse
{
    /// <summary>
    ///批量查询退货预约单列表响应
    ///</summary>
    public class RefundAppointOrderQueryResponse : ASelectZalroniaResponse
    {
        /// <summary>
        /// The list is null until assigned, and Json.NET hands this member to JNListConverter
        /// because of the attribute on its property.
        /// </summary>
        private List<QueryRefundAppointOrder> QueryRefundAppointOrder;
        /// <summary>
        ///批量查询退货预约单信息列表
        ///</summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<QueryRefundAppointOrder> queryRefundAppointOrder
        {
            get { return QueryRefundAppointOrder; }
            set { QueryRefundAppointOrder = value; }
        }
        
    }
}
