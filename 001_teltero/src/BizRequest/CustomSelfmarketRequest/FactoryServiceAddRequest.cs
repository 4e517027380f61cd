/*
 * Carries one return-visit or after-sales service work order record. It holds the record and item
 * IDs, the order number and type, the order and service statuses, an installation order ID, and an
 * optional site name, site phone and incomplete reason. GetAppMethod returns
 * "zalronia.facservice.add". Validate runs ApiValidator.checkIsNull on seven of the ten properties
 * under "selfmarket.addfacservice". The three left unchecked are facSiteName, facSiteTel and
 * inCompleteReason.
 */
using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSelfmarketResponse;


namespace teltero.BizRequest.CustomSelfmarketRequest
{
    /// <summary>
    /// 回访/售后工单信息添加
    /// </summary>
    [JsonObject(Title = "facserviceadd")]
    public class FactoryServiceAddRequest: AZalroniaRequest<FactoryServiceAddResponse>
    {
        /// <summary>
        /// All ten values are strings, including the IDs and statuses, so the types enforce no
        /// numeric or enumerated range.
        /// </summary>
        private string RecordGuId;
        private string ItemGuId;
        private string SrvOrdId;
        private string SrvOrdType;
        private string OrderStatus;
        private string FacSiteName;
        private string FacSiteTel;
        /// <summary>
        /// srvStatus holds the work order's service status, separate from orderStatus. Validate
        /// requires both.
        /// </summary>
        private string SrvStatus;
        /// <summary>
        /// Optional in Validate whatever the two status values are; no cross-field rule ties it to
        /// them.
        /// </summary>
        private string InCompleteReason;
        private string InstalledId;
        /// <summary>
        /// 维修记录ID(必须)
        /// </summary> 
        public string recordGuId { get { return this.RecordGuId; } set { this.RecordGuId = value; } }

        /// <summary>
        /// 维修item的ID(必须)
        /// </summary> 
        public string itemGuId { get { return this.ItemGuId; } set { this.ItemGuId = value; } }

        /// <summary>
        /// 订单号(必须)
        /// </summary> 
        public string srvOrdId { get { return this.SrvOrdId; } set { this.SrvOrdId = value; } }

        /// <summary>
        /// 类型(必须)
        /// </summary> 
        public string srvOrdType { get { return this.SrvOrdType; } set { this.SrvOrdType = value; } }

        /// <summary>
        /// 订单状态(必须)
        /// </summary> 
        public string orderStatus { get { return this.OrderStatus; } set { this.OrderStatus = value; } }

        /// <summary>
        /// 厂商办名称
        /// </summary> 
        public string facSiteName { get { return this.FacSiteName; } set { this.FacSiteName = value; } }

        /// <summary>
        /// 厂商办电话
        /// </summary> 
        public string facSiteTel { get { return this.FacSiteTel; } set { this.FacSiteTel = value; } }

        /// <summary>
        /// 售后工单状态(必须)
        /// </summary> 
        public string srvStatus { get { return this.SrvStatus; } set { this.SrvStatus = value; } }

        /// <summary>
        /// 未完成原因
        /// </summary> 
        public string inCompleteReason { get { return this.InCompleteReason; } set { this.InCompleteReason = value; } }

        /// <summary>
        /// sap初始化装机单(必须)
        /// </summary> 
        public string installedId { get { return this.InstalledId; } set { this.InstalledId = value; } }


        public override string GetAppMethod()
        {
            return "zalronia.facservice.add";
        }

        public override void Validate() {
        // Checks follow the order in which the properties are declared, skipping the three
        // optional ones.
        ApiValidator.checkIsNull("selfmarket.addfacservice", "recordGuId", recordGuId);
        ApiValidator.checkIsNull("selfmarket.addfacservice", "itemGuId", itemGuId);
        ApiValidator.checkIsNull("selfmarket.addfacservice", "srvOrdId", srvOrdId);
        ApiValidator.checkIsNull("selfmarket.addfacservice", "srvOrdType", srvOrdType);
        ApiValidator.checkIsNull("selfmarket.addfacservice", "orderStatus", orderStatus);
        ApiValidator.checkIsNull("selfmarket.addfacservice", "srvStatus", srvStatus);
        ApiValidator.checkIsNull("selfmarket.addfacservice", "installedId", installedId);
        }

    }
}
