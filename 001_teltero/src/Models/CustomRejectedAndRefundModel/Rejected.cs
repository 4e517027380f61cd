using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomRejectedAndRefundModel
{
    /// <summary>
    /// Rejected Data Structure.
    /// </summary>
    public class Rejected
    {

        /// <summary>
        /// 退款退货状态值
        /// </summary>
        private string Returnstatusvalue;
        /// <summary>
        /// 退款退货状态值
        /// </summary>
        public string returnstatusvalue { get { return this.Returnstatusvalue; } set { this.Returnstatusvalue = value; } }
        /// <summary>
        /// 订单项号
        /// </summary>
        private string ItemNo;
        /// <summary>
        /// 订单项号
        /// </summary>
        public string itemNo { get { return this.ItemNo; } set { this.ItemNo = value; } }
        /// <summary>
        /// 退款退货类型
        /// </summary>
        private string Refundtype;
        /// <summary>
        /// 退款退货类型
        /// </summary>
        public string refundtype { get { return this.Refundtype; } set { this.Refundtype = value; } }
        /// <summary>
        /// 退货方式
        /// </summary>
        private string Returntype;
        /// <summary>
        /// 退货方式
        /// </summary>
        public string returntype { get { return this.Returntype; } set { this.Returntype = value; } }
        /// <summary>
        /// 快递单号
        /// </summary>
        private string ExpressNo;
        /// <summary>
        /// 快递单号
        /// </summary>
        public string expressNo { get { return this.ExpressNo; } set { this.ExpressNo = value; } }
        /// <summary>
        /// 快递公司代码
        /// </summary>
        private string ExpressCompanyCode;
        /// <summary>
        /// 快递公司代码
        /// </summary>
        public string expressCompanyCode { get { return this.ExpressCompanyCode; } set { this.ExpressCompanyCode = value; } }
        /// <summary>
        /// 退货原因
        /// </summary>
        private string ReturnReason;
        /// <summary>
        /// 退货原因
        /// </summary>
        public string returnReason { get { return this.ReturnReason; } set { this.ReturnReason = value; } }
        /// <summary>
        /// （退款退货）状态描述
        /// </summary>
        private string StatusDesc;
        /// <summary>
        /// （退款退货）状态描述
        /// </summary>
        public string statusDesc { get { return this.StatusDesc; } set { this.StatusDesc = value; } }
        /// <summary>
        /// 通过时间（超级退时返回）
        /// </summary>
        private string StatusPassTime;
        /// <summary>
        /// 通过时间（超级退时返回）
        /// </summary>
        public string statusPassTime { get { return this.StatusPassTime; } set { this.StatusPassTime = value; } }
        /// <summary>
        /// 快递公司代码
        /// </summary>
        private string ExprEsscompanycodE;
        /// <summary>
        /// 快递公司代码
        /// </summary>
        public string expresscompanycode { get { return this.ExprEsscompanycodE; } set { this.ExprEsscompanycodE = value; } }
        /// <summary>
        /// 客户账号
        /// </summary>
        private string Customer;
        /// <summary>
        /// 客户账号
        /// </summary>
        public string customer { get { return this.Customer; } set { this.Customer = value; } }
        /// <summary>
        /// 退款退货金额
        /// </summary>
        private string RetuRnMoney;
        /// <summary>
        /// 退款退货金额
        /// </summary>
        public string returnMoney { get { return this.RetuRnMoney; } set { this.RetuRnMoney = value; } }
        /// <summary>
        /// 退款退货状态
        /// </summary>
        private string State;
        /// <summary>
        /// 退款退货状态
        /// </summary>
        public string state { get { return this.State; } set { this.State = value; } }
        /// <summary>
        /// 成交金额
        /// </summary>
        private string DealMoney;
        /// <summary>
        /// 成交金额
        /// </summary>
        public string dealMoney { get { return this.DealMoney; } set { this.DealMoney = value; } }
        /// <summary>
        /// 退货申请时间
        /// </summary>
        private string ApplyTime;
        /// <summary>
        /// 退货申请时间
        /// </summary>
        public string applyTime { get { return this.ApplyTime; } set { this.ApplyTime = value; } }
        /// <summary>
        /// 退款退货原因
        /// </summary>
        private string Reason;
        /// <summary>
        /// 退款退货原因
        /// </summary>
        public string reason { get { return this.Reason; } set { this.Reason = value; } }
        /// <summary>
        /// 单品编码
        /// </summary>
        private string ProductCode;
        /// <summary>
        /// 单品编码
        /// </summary>
        public string productCode { get { return this.ProductCode; } set { this.ProductCode = value; } }
        /// <summary>
        /// 订单号
        /// </summary>
        private string OrderCOde;
        /// <summary>
        /// 订单号
        /// </summary>
        public string orderCode { get { return this.OrderCOde; } set { this.OrderCOde = value; } }
        /// <summary>
        /// 运单编号
        /// </summary>
        private string MailNo;
        /// <summary>
        /// 运单编号
        /// </summary>
        public string mailNo { get { return this.MailNo; } set { this.MailNo = value; } }
        /// <summary>
        /// 退款倒计时，按秒计算（工作日/工作时间）
        /// </summary>
        private string CountdownTime;
        /// <summary>
        /// 退款倒计时，按秒计算（工作日/工作时间）
        /// </summary>
        public string countdownTime { get { return this.CountdownTime; } set { this.CountdownTime = value; } }
    }
}
