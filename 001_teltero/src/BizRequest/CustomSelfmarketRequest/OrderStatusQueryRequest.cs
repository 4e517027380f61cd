/*
 * Builds a status query for the remote method zalronia.fourps.orderstatus.query, typed to
 * OrderStatusQueryResponse through the ASelectZalroniaRequest base. Callers set four string
 * properties backed by private fields, and Validate hands each one to ApiValidator.checkIsNull
 * under the tag "fourps.queryorderstatus".
 */
using System;
using Newtonsoft.Json;
using teltero.Validators;
using teltero.BizResponse;
using teltero.BizResponse.CustomSelfmarketResponse;

namespace teltero.BizRequest.CustomSelfmarketRequest 
{
    /// <summary>
    /// A paged query type (ASelectZalroniaRequest) serialized as "queryOrderStatus"; all four
    /// fields are required.
    /// </summary>
    [JsonObject(Title="queryOrderStatus")]
    public class OrderStatusQueryRequest : ASelectZalroniaRequest<OrderStatusQueryResponse>
    {
        /// <summary>
        /// 1: 快递订单, 2: 服务类订单, 3: 退货订单
        /// </summary>
        private string OrderSource;
        /// <summary>
        /// 时间段查询参数
        /// </summary>
        private string StartTime;
        /// <summary>
        /// 时间段查询参数
        /// </summary>
        private string EndTime;
        /// <summary>
        /// 0: 正常订单状态，其他暂无意义
        /// </summary>
        private string QueryType;
        
        public String orderSource {
            get { return OrderSource; }
            set { this.OrderSource = value; }
        }
        
        /// <summary>
        /// startTime and endTime are passed as given: no format is imposed, and nothing checks that
        /// the end falls after the start.
        /// </summary>
        public String startTime {
            get { return StartTime; }
            set { this.StartTime = value; }
        }
        
        public String endTime {
            get { return EndTime; }
            set { this.EndTime = value; }
        }
        
        /// <summary>
        /// queryType goes to the validator even though its field note gives meaning only to 0.
        /// Other values are not rejected here.
        /// </summary>
        public String queryType {
            get { return QueryType; }
            set { this.QueryType = value; }
        }
        
        public override string GetAppMethod()
        {
            return "zalronia.fourps.orderstatus.query";
        }

        public override void Validate()
        {
            ApiValidator.checkIsNull("fourps.queryorderstatus","orderSource", orderSource);
            ApiValidator.checkIsNull("fourps.queryorderstatus","startTime", startTime);
            ApiValidator.checkIsNull("fourps.queryorderstatus","endTime", endTime);
            ApiValidator.checkIsNull("fourps.queryorderstatus","queryType", queryType);
        }
    }
}
