/*
 * Groups a query reply into one order-level record plus two lists, one of item lines and one of
 * customer records. Only the two lists carry the JNListConverter attribute, so Newtonsoft.Json
 * hands them to that converter. feedBackImformation has no converter attribute of its own. All
 * three start null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.Models.CustomLogisticsModel
{
    public class QueryLogisticsCrossbuyTask
    {

        /// <summary>
        /// 返回对象
        /// </summary>
        private QueryLogisticsCrossbuyTaskFeedBackImformationRes FeedBackImformation;


        /// <summary>
        ///订单商品返回对象
        /// </summary>
        private List<QueryLogisticsCrossbuyTaskFeedBackOrderItemsRes> FeedBackOrderItems;
        /// <summary>
        ///订单客户返回对象
        /// </summary>
        private List<QueryLogisticsCrossbuyTaskFeedBackOrderCustomersRes> FeedBackOrderCustomers;

        public QueryLogisticsCrossbuyTaskFeedBackImformationRes feedBackImformation
        {
            get { return FeedBackImformation; }
            set { FeedBackImformation = value; }
        }

        /// <summary>
        /// The item and customer lists are independent. Nothing here checks that their counts or
        /// order numbers match each other or the order-level record.
        /// </summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<QueryLogisticsCrossbuyTaskFeedBackOrderItemsRes> feedBackOrderItems
        {
            get { return FeedBackOrderItems; }
            set { FeedBackOrderItems = value; }
        }

        [JsonConverter(typeof(JNListConverter))]
        public List<QueryLogisticsCrossbuyTaskFeedBackOrderCustomersRes> feedBackOrderCustomers
        {
            get { return FeedBackOrderCustomers; }
            set { FeedBackOrderCustomers = value; }
        }

    }
}
