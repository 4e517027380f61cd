using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.Models.CustomLogisticsModel
{
    // The task query returns the same parts as the task get.
    public class QueryLogisticsCrossbuyTaskFeedBackImformationRes : GetLogisticsCrossbuyTaskFeedBackImformationRes { }

    public class QueryLogisticsCrossbuyTaskFeedBackOrderItemsRes : GetLogisticsCrossbuyTaskFeedBackOrderItemsRes { }

    public class QueryLogisticsCrossbuyTaskFeedBackOrderCustomersRes : GetLogisticsCrossbuyTaskFeedBackOrderCustomersRes { }

    /// <summary>
    /// One row of the outsourced-task query, made of the parts written for it.
    /// </summary>
    public class QueryLogisticsOutsourceTask
    {
        public LogisticsOutsourcetaskQueryFeedBackImformationRes feedBackImformation { get; set; }

        [JsonConverter(typeof(JNListConverter))]
        public List<LogisticsOutsourcetaskQueryFeedBackOrderItemsRes> feedBackOrderItems { get; set; }

        [JsonConverter(typeof(JNListConverter))]
        public List<LogisticsOutsourcetaskQueryFeedBackOrderCustomersRes> feedBackOrderCustomers { get; set; }
    }

    // Named by the logistics order and status queries; no caller reads a member.
    public class QueryLogisticsOrder { }

    public class QueryLogisticStatus { }
}
