using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomRejectedAndRefundModel
{
    /// <summary>
    /// BatchQueryRejected Data Structure.
    /// </summary>
    public class BatchQueryRejected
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
        /// 退款类型:
        /// 01:订单取消退款 
        /// 03:订单退货退款
        /// </summary>
        private string Refundtype;
        /// <summary>
        /// 退款类型:
        /// 01:订单取消退款 
        /// 03:订单退货退款
        /// </summary>
        public string refundtype { get { return this.Refundtype; } set { this.Refundtype = value; } }
        /// <summary>
        /// 退货方式:
        /// 0:直送退货
        /// 1:快递退货
        /// 8:上门退货
        /// </summary>
        private string Returntype;
        /// <summary>
        /// 退货方式:
        /// 0:直送退货
        /// 1:快递退货
        /// 8:上门退货
        /// </summary>
        public string returntype { get { return this.Returntype; } set { this.Returntype = value; } }
        /// <summary>
        /// 退款退货金额
        /// </summary>
        private string RetuRnMoney;
        /// <summary>
        /// 退款退货金额
        /// </summary>
        public string returnMoney { get { return this.RetuRnMoney; } set { this.RetuRnMoney = value; } }
        /// <summary>
        /// 客户账号
        /// </summary>
        private string Customer;
        /// <summary>
        /// 客户账号
        /// </summary>
        public string customer { get { return this.Customer; } set { this.Customer = value; } }
        /// <summary>
        /// 退货申请时间
        /// </summary>
        private string ApplyTime;
        /// <summary>
        /// 退货申请时间
        /// </summary>
        public string applyTime { get { return this.ApplyTime; } set { this.ApplyTime = value; } }
        /// <summary>
        /// 订单号
        /// </summary>
        private string OrderCOde;
        /// <summary>
        /// 订单号
        /// </summary>
        public string orderCode { get { return this.OrderCOde; } set { this.OrderCOde = value; } }
        /// <summary>
        /// 产品编码
        /// </summary>
        private string ProductCode;
        /// <summary>
        /// 产品编码
        /// </summary>
        public string productCode { get { return this.ProductCode; } set { this.ProductCode = value; } }
        /// <summary>
        /// 通过时间
        /// </summary>
        private string StatuSPaSSTime;
        /// <summary>
        /// 通过时间
        /// </summary>
        public string statusPassTime { get { return this.StatuSPaSSTime; } set { this.StatuSPaSSTime = value; } }
        /// <summary>
        /// 库存地点修改时间
        /// </summary>
        private string OrderStatusChangeTime;
        /// <summary>
        /// 库存地点修改时间
        /// </summary>
        public string orderStatusChangeTime { get { return this.OrderStatusChangeTime; } set { this.OrderStatusChangeTime = value; } }
        /// <summary>
        /// （退款退货）状态描述
        /// </summary>
        private string StatuSDeSc;
        /// <summary>
        /// （退款退货）状态描述
        /// </summary>
        public string statusDesc { get { return this.StatuSDeSc; } set { this.StatuSDeSc = value; } }
        /// <summary>
        /// 退货原因描述
        /// </summary>
        private string RetuRnReason;
        /// <summary>
        /// 退货原因描述
        /// </summary>
        public string returnReason { get { return this.RetuRnReason; } set { this.RetuRnReason = value; } }
        /// <summary>
        /// 快递公司代码
        /// </summary>
        private string ExprEssCompanyCodE;
        /// <summary>
        /// 快递公司代码
        /// </summary>
        public string expressCompanyCode { get { return this.ExprEssCompanyCodE; } set { this.ExprEssCompanyCodE = value; } }
        /// <summary>
        /// 商品sku内码（字段预留）
        /// </summary>
        private string ItemCode;
        /// <summary>
        /// 商品sku内码（字段预留）
        /// </summary>
        public string itemCode { get { return this.ItemCode; } set { this.ItemCode = value; } }
        /// <summary>
        /// 订单行项号（三位）
        /// </summary>
        private string OrderLineNumber;
        /// <summary>
        /// 订单行项号（三位）
        /// </summary>
        public string orderLineNumber { get { return this.OrderLineNumber; } set { this.OrderLineNumber = value; } }
        /// <summary>
        /// 快递单号
        /// </summary>
        private string ExprEssNo;
        /// <summary>
        /// 快递单号
        /// </summary>
        public string expressNo { get { return this.ExprEssNo; } set { this.ExprEssNo = value; } }
        /// <summary>
        /// 成交金额
        /// </summary>
        private string DealMoney;
        /// <summary>
        /// 成交金额
        /// </summary>
        public string dealMoney { get { return this.DealMoney; } set { this.DealMoney = value; } }
    }
}
