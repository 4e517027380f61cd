using System;
using teltero.BizResponse;
using System.Collections.Generic;

using teltero.Models.CustomFwsModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomFwsResponse
{
    /// <summary>
    /// HistoryOrderGetResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class HistoryOrderGetResponse : AZalroniaResponse
    {
        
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
        /// Gets or sets orderCategory. 
        /// </summary>
        private String OrderCategory;
        
        public String orderCategory
        {
            get { return this.OrderCategory;}
            set { this.OrderCategory = value; }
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
        /// Gets or sets serviceName. 
        /// </summary>
        private String ServiceName;
        
        public String serviceName
        {
            get { return this.ServiceName;}
            set { this.ServiceName = value; }
        }
        
        /// <summary>
        /// Gets or sets shopName. 
        /// </summary>
        private String ShopName;
        
        public String shopName
        {
            get { return this.ShopName;}
            set { this.ShopName = value; }
        }
        
        /// <summary>
        /// Gets or sets businessAccounts. 
        /// </summary>
        private String BusinessAccounts;
        
        public String businessAccounts
        {
            get { return this.BusinessAccounts;}
            set { this.BusinessAccounts = value; }
        }
        
        /// <summary>
        /// Gets or sets createTime. 
        /// </summary>
        private String CreateTime;
        
        /// <summary>
        /// A time kept as a string; parse it only where it is used.
        /// </summary>
        public String createTime
        {
            get { return this.CreateTime;}
            set { this.CreateTime = value; }
        }
        
        /// <summary>
        /// Gets or sets orderDetail. 
        /// </summary>
		 
        private List<HistoryOrderGetOrderDetailRes> OrderDetail;
        
        /// <summary>
        /// Detail lines come through the list converter; null when absent.
        /// </summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<HistoryOrderGetOrderDetailRes> orderDetail
        {
            get { return this.OrderDetail;}
            set { this.OrderDetail = value; }
        }
        
    }
}
