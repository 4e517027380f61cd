/*
 * Builds a supplier's reply to one purchase order line, typed to PurchaseOrderAddResponse through
 * AZalroniaRequest. The line is identified by orderCode plus itemNo, and Validate hands those two
 * and supplierCode to ApiValidator.checkIsNull under the tag "selfmarket.addpurchaseorder".
 */
using System;
using Newtonsoft.Json;
using teltero.Validators;
using teltero.BizResponse;
using teltero.BizResponse.CustomSelfmarketResponse;

namespace teltero.BizRequest.CustomSelfmarketRequest 
{
    /// <summary>
    /// Serialized as "purchaseOrderConfirm" and sent to zalronia.purchaseorder.confirm, although
    /// the class is named as an add request.
    /// </summary>
    [JsonObject(Title="purchaseOrderConfirm")]
    public class PurchaseOrderAddRequest : AZalroniaRequest<PurchaseOrderAddResponse>
    {
        /// <summary>
        /// 供应商编码
        /// </summary>
        private string SupplierCode;
        /// <summary>
        /// 订单编号
        /// </summary>
        private string OrderCode;
        /// <summary>
        /// 行号
        /// </summary>
        private string ItemNo;
        /// <summary>
        /// 回复类型（1-能发货 2-不发货）
        /// </summary>
        private string ConfirmType;
        /// <summary>
        /// 预计发货时间 yyyy-MM-dd
        /// </summary>
        private string ConfirmDeliveryDate;
        
        public String supplierCode {
            get { return SupplierCode; }
            set { this.SupplierCode = value; }
        }
        
        public String orderCode {
            get { return OrderCode; }
            set { this.OrderCode = value; }
        }
        
        public String itemNo {
            get { return ItemNo; }
            set { this.ItemNo = value; }
        }
        
        /// <summary>
        /// confirmType is not validated, so a reply can be sent with no type. Values other than the
        /// 1 and 2 in its note are not rejected here either.
        /// </summary>
        public String confirmType {
            get { return ConfirmType; }
            set { this.ConfirmType = value; }
        }
        
        /// <summary>
        /// confirmDeliveryDate is optional and a string. The yyyy-MM-dd shape in its note is not
        /// checked, and nothing ties the date to a particular confirmType, so a reply of type 2 may
        /// still carry one.
        /// </summary>
        public String confirmDeliveryDate {
            get { return ConfirmDeliveryDate; }
            set { this.ConfirmDeliveryDate = value; }
        }
        
        public override string GetAppMethod()
        {
            return "zalronia.purchaseorder.confirm";
        }

        public override void Validate()
        {
            ApiValidator.checkIsNull("selfmarket.addpurchaseorder","supplierCode", supplierCode);
            ApiValidator.checkIsNull("selfmarket.addpurchaseorder","orderCode", orderCode);
            ApiValidator.checkIsNull("selfmarket.addpurchaseorder","itemNo", itemNo);
        }
    }
}
