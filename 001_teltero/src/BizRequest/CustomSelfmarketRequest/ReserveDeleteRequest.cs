/*
 * Builds a cancellation for zalronia.reserve.cancel under the JSON title "reserveCancel", typed to
 * ReserveDeleteResponse through AZalroniaRequest. It carries an appointment number, a delivery
 * number and a supplier code, and only supplierCode goes to the validator.
 */
using System;
using Newtonsoft.Json;
using teltero.Validators;
using teltero.BizResponse;
using teltero.BizResponse.CustomSelfmarketResponse;

namespace teltero.BizRequest.CustomSelfmarketRequest 
{
    [JsonObject(Title="reserveCancel")]
    public class ReserveDeleteRequest : AZalroniaRequest<ReserveDeleteResponse>
    {
        /// <summary>
        /// 预约单号
        /// </summary>
        private string AppointmentOrder;
        /// <summary>
        /// 物流单号
        /// </summary>
        private string DeliveryNo;
        /// <summary>
        /// 供应商编码
        /// </summary>
        private string SupplierCode;
        
        public String appointmentOrder {
            get { return AppointmentOrder; }
            set { this.AppointmentOrder = value; }
        }
        
        public String deliveryNo {
            get { return DeliveryNo; }
            set { this.DeliveryNo = value; }
        }
        
        public String supplierCode {
            get { return SupplierCode; }
            set { this.SupplierCode = value; }
        }
        
        public override string GetAppMethod()
        {
            return "zalronia.reserve.cancel";
        }

        /// <summary>
        /// Neither appointmentOrder nor deliveryNo is checked, so a request that names no booking
        /// at all still gets through Validate.
        /// </summary>
        public override void Validate()
        {
            ApiValidator.checkIsNull("selfmarket.deletereserve","supplierCode", supplierCode);
        }
    }
}
