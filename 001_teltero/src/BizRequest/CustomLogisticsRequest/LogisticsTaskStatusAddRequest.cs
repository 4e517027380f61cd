using Newtonsoft.Json;
using teltero.BizResponse.CustomLogisticsResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomLogisticsRequest
{
    /// <summary>
    /// title:传入物流任务状态 
    /// </summary>
    [JsonObject(Title = "addLogisticsTaskStatus")]
    public class LogisticsTaskStatusAddRequest : AZalroniaRequest<LogisticsTaskStatusAddResponse>
    {

        /// <summary>
        /// 协同物流生成的物流系统订单（主物流订单）编码，长度1-20，如果该订单由两个及以上供应商/承运商共同配送，取值为该订单主配送供应商生成的订单相关信息；否则为配送供应商/承运商生成的订单相关信息。
        /// </summary>
        private string LogisticOrderId;

        /// <summary>
        /// 物流公司编码，由物流系统提供， 长度1-10
        /// </summary>
        private string LogisticExpressId;

        /// <summary>
        /// 报丢报损类型， 128002丢失 128003损坏 128005破损 128004污损 128058报损（更换商品） 128059报丢（更换商品）
        /// </summary>
        private string LogisticStation;

        /// <summary>
        /// 签收类型， 142援引WZSCC142号文，新增字段“签收类型” 类型包括：100005成功 100004拒收 100007亲友代收 132007亲签100044运单终止段，用于中止路由
        /// </summary>
        private string State;

        /// <summary>
        /// 完成日期，16位。格式： yyyyMMdd
        /// </summary>
        private string FinishedDate;

        /// <summary>
        /// 完成时间，16位。格式： hh:mm:ss
        /// </summary>
        private string FinishedTime;

        /// <summary>
        /// 收货人 
        /// </summary>
        private string Consignee;

        /// <summary>
        /// 操作人 
        /// </summary>
        private string Operator;

        /// <summary>
        /// 收货人联系电话 
        /// </summary>
        private string TelNumber;

        /// <summary>
        /// 取消托运时的滞留码
        /// </summary>
        private string ShipmentCode;

        /// <summary>
        /// 称重重量
        /// </summary>
        private string Weight;

        /// <summary>
        /// 称重重量单位，（暂时传kg）
        /// </summary>
        private string WeightUnit;

        /// <summary>
        /// 备注 
        /// </summary>
        private string Note;

        /// <summary>
        /// 航空订单号
        /// </summary>
        private string AirwayBillNo;

        /// <summary>
        /// 航班日期
        /// </summary>
        private string FlightDate;

        /// <summary>
        /// 航班号
        /// </summary>
        private string FlightNo;
        /// <summary>
        /// 协同物流生成的物流系统订单（主物流订单）编码，长度1-20，如果该订单由两个及以上供应商/承运商共同配送，取值为该订单主配送供应商生成的订单相关信息；否则为配送供应商/承运商生成的订单相关信息。
        /// </summary>
        public string logisticOrderId
        {
            // Reports a task status. Most fields are codes or fixed-format strings, and all of
            // them are sent exactly as set.
            get { return this.LogisticOrderId; }
            set { this.LogisticOrderId = value; }
        }
        /// <summary>
        /// 物流公司编码，由物流系统提供， 长度1-10
        /// </summary>
        public string logisticExpressId
        {
            get { return this.LogisticExpressId; }
            set { this.LogisticExpressId = value; }
        }
        /// <summary>
        /// 报丢报损类型， 128002丢失 128003损坏 128005破损 128004污损 128058报损（更换商品） 128059报丢（更换商品）
        /// </summary>
        public string logisticStation
        {
            // A loss or damage code from the list in the summary, such as 128002 for lost. It is
            // not checked against that list.
            get { return this.LogisticStation; }
            set { this.LogisticStation = value; }
        }
        /// <summary>
        /// 签收类型， 142援引WZSCC142号文，新增字段“签收类型” 类型包括：100005成功 100004拒收 100007亲友代收 132007亲签100044运单终止段，用于中止路由
        /// </summary>
        public string state
        {
            // A sign-off code, such as 100005 for success or 100004 for refused. 100044 ends the
            // routing.
            get { return this.State; }
            set { this.State = value; }
        }
        /// <summary>
        /// 完成日期，16位。格式： yyyyMMdd
        /// </summary>
        public string finishedDate
        {
            // The date uses yyyyMMdd and the time uses hh:mm:ss, so they are sent as two separate
            // strings.
            get { return this.FinishedDate; }
            set { this.FinishedDate = value; }
        }
        /// <summary>
        /// 完成时间，16位。格式： hh:mm:ss
        /// </summary>
        public string finishedTime
        {
            get { return this.FinishedTime; }
            set { this.FinishedTime = value; }
        }
        /// <summary>
        /// 收货人 
        /// </summary>
        public string consignee
        {
            get { return this.Consignee; }
            set { this.Consignee = value; }
        }
        /// <summary>
        /// 操作人 
        /// </summary>
        [JsonProperty(PropertyName = "operator")]
        public string operatorSec
        {
            get { return this.Operator; }
            set { this.Operator = value; }
        }
        /// <summary>
        /// 收货人联系电话 
        /// </summary>
        public string telNumber
        {
            get { return this.TelNumber; }
            set { this.TelNumber = value; }
        }
        /// <summary>
        /// 取消托运时的滞留码
        /// </summary>
        public string shipmentCode
        {
            get { return this.ShipmentCode; }
            set { this.ShipmentCode = value; }
        }
        /// <summary>
        /// 称重重量
        /// </summary>
        public string weight
        {
            get { return this.Weight; }
            set { this.Weight = value; }
        }
        /// <summary>
        /// 称重重量单位，（暂时传kg）
        /// </summary>
        public string weightUnit
        {
            // Per its summary, kg is the unit to send for now. The weight itself is a free string.
            get { return this.WeightUnit; }
            set { this.WeightUnit = value; }
        }
        /// <summary>
        /// 备注 
        /// </summary>
        public string note
        {
            get { return this.Note; }
            set { this.Note = value; }
        }
        /// <summary>
        /// 航空订单号:
        /// </summary>
        public string airwayBillNo
        {
            get { return this.AirwayBillNo; }
            set { this.AirwayBillNo = value; }
        }
        /// <summary>
        /// 航班日期:0-8
        /// </summary>
        public string flightDate
        {
            // The flight date is up to 8 characters and the flight number is 2 to 6, per the
            // summaries. Neither is checked.
            get { return this.FlightDate; }
            set { this.FlightDate = value; }
        }
        /// <summary>
        /// 航班号:2-6
        /// </summary>
        public string flightNo
        {
            get { return this.FlightNo; }
            set { this.FlightNo = value; }
        }

        public override string GetAppMethod()
        {
            // Note the "taskstatusfeedback" method name, which differs from the class name.
            return "zalronia.logistics.taskstatusfeedback.add";
        }

        /// <summary>
        /// Performs no checks, so every field may be null.
        /// </summary>
        public override void Validate()
        {
        }
    }
}
