/*
 * Builds a query for service work orders that takes a time window and may be narrowed by record
 * ID, item ID or order number. GetAppMethod returns "zalronia.facservice.get". Validate checks
 * only startTime and endTime, under "selfmarket.queryfacservice".
 */
using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSelfmarketResponse;


namespace teltero.BizRequest.CustomSelfmarketRequest
{
    /// <summary>
    /// 回访/售后工单查询
    /// </summary>
    [JsonObject(Title = "facserviceget")]
    public class FactoryServiceQueryRequest: ASelectZalroniaRequest<FactoryServiceQueryResponse>
    {
        /// <summary>
        /// These three ID filters match the first three properties of FactoryServiceAddRequest, but
        /// here Validate does not check them.
        /// </summary>
        private string RecordGuId;
        private string ItemGuId;
        private string SrvOrdId;
        /// <summary>
        /// The window bounds are strings and are only handed to checkIsNull. No format check is
        /// made here, and nothing checks that startTime precedes endTime.
        /// </summary>
        private string StartTime;
        private string EndTime;
        /// <summary>
        /// 维修记录ID
        /// </summary> 
        public string recordGuId { get { return this.RecordGuId; } set { this.RecordGuId = value; } }

        /// <summary>
        /// 维修item的ID
        /// </summary> 
        public string itemGuId { get { return this.ItemGuId; } set { this.ItemGuId = value; } }

        /// <summary>
        /// 订单号
        /// </summary> 
        public string srvOrdId { get { return this.SrvOrdId; } set { this.SrvOrdId = value; } }

        /// <summary>
        /// 开始时间(必须)
        /// </summary> 
        public string startTime { get { return this.StartTime; } set { this.StartTime = value; } }

        /// <summary>
        /// 结束时间(必须)
        /// </summary> 
        public string endTime { get { return this.EndTime; } set { this.EndTime = value; } }


        public override string GetAppMethod()
        {
            return "zalronia.facservice.get";
        }

        public override void Validate() {
        ApiValidator.checkIsNull("selfmarket.queryfacservice", "startTime", startTime);
        ApiValidator.checkIsNull("selfmarket.queryfacservice", "endTime", endTime);
        }

    }
}
