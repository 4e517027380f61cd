using System;
using teltero.BizResponse;
using System.Collections.Generic;

using teltero.Models.CustomFwsModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomFwsResponse
{
    /// <summary>
    /// ReportGetResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class ReportGetResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets orderDetail. 
        /// </summary>
		 
        private List<ReportGetOrderDetailRes> OrderDetail;
        
        /// <summary>
        /// Only this list uses the converter; the string fields below bind directly.
        /// </summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<ReportGetOrderDetailRes> orderDetail
        {
            get { return this.OrderDetail;}
            set { this.OrderDetail = value; }
        }
        
        /// <summary>
        /// Gets or sets chargeId. 
        /// </summary>
        private String ChargeId;
        
        public String chargeId
        {
            get { return this.ChargeId;}
            set { this.ChargeId = value; }
        }
        
        /// <summary>
        /// Gets or sets gmtCreate. 
        /// </summary>
        private String GmtCreate;
        
        /// <summary>
        /// A timestamp kept as text, not converted.
        /// </summary>
        public String gmtCreate
        {
            get { return this.GmtCreate;}
            set { this.GmtCreate = value; }
        }
        
        /// <summary>
        /// Gets or sets qtCode. 
        /// </summary>
        private String QtCode;
        
        public String qtCode
        {
            get { return this.QtCode;}
            set { this.QtCode = value; }
        }
        
        /// <summary>
        /// Gets or sets chargeName. 
        /// </summary>
        private String ChargeName;
        
        public String chargeName
        {
            get { return this.ChargeName;}
            set { this.ChargeName = value; }
        }
        
        /// <summary>
        /// Gets or sets serverId. 
        /// </summary>
        private String ServerId;
        
        public String serverId
        {
            get { return this.ServerId;}
            set { this.ServerId = value; }
        }
        
        /// <summary>
        /// Gets or sets orderId. 
        /// </summary>
        private String OrderId;
        
        public String orderId
        {
            get { return this.OrderId;}
            set { this.OrderId = value; }
        }
        
        /// <summary>
        /// Gets or sets buyerName. 
        /// </summary>
        private String BuyerName;
        
        public String buyerName
        {
            get { return this.BuyerName;}
            set { this.BuyerName = value; }
        }
        
        /// <summary>
        /// Gets or sets serviceName. 
        /// </summary>
        private String ServiceName;
        
        public String serviceName
        {
            get { return this.ServiceName;}
            set { this.ServiceName = value; }
        }
        
    }
}
