/*
 * Builds a receipt search for zalronia.receipt.query under the JSON title "receiptQuery", typed to
 * ReceiptQueryResponse through ASelectZalroniaRequest. Receipts can be filtered by receipt code,
 * received-date range, purchase order code or vendorRefNo, and every filter is an optional string.
 */
using System;
using Newtonsoft.Json;
using teltero.Validators;
using teltero.BizResponse;
using teltero.BizResponse.CustomSelfmarketResponse;

namespace teltero.BizRequest.CustomSelfmarketRequest 
{
    [JsonObject(Title="receiptQuery")]
    public class ReceiptQueryRequest : ASelectZalroniaRequest<ReceiptQueryResponse>
    {
        /// <summary>
        /// 收货单号
        /// </summary>
        private string ReceivedCode;
        /// <summary>
        /// 开始收货日期
        /// </summary>
        private string StartReceivedDate;
        /// <summary>
        /// 结束收货日期
        /// </summary>
        private string EndReceivedDate;
        /// <summary>
        /// 采购订单号
        /// </summary>
        private string OrderCode;
        /// <summary>
        /// 预约单号
        /// </summary>
        private string VendorRefNo;
        
        public String receivedCode {
            get { return ReceivedCode; }
            set { this.ReceivedCode = value; }
        }
        
        /// <summary>
        /// The received-date bounds are independent: either may be set alone, and nothing checks
        /// their order.
        /// </summary>
        public String startReceivedDate {
            get { return StartReceivedDate; }
            set { this.StartReceivedDate = value; }
        }
        
        public String endReceivedDate {
            get { return EndReceivedDate; }
            set { this.EndReceivedDate = value; }
        }
        
        public String orderCode {
            get { return OrderCode; }
            set { this.OrderCode = value; }
        }
        
        public String vendorRefNo {
            get { return VendorRefNo; }
            set { this.VendorRefNo = value; }
        }
        
        public override string GetAppMethod()
        {
            return "zalronia.receipt.query";
        }

        /// <summary>
        /// The empty body leaves every filter optional, so all five may be null.
        /// </summary>
        public override void Validate()
        {
        }
    }
}
