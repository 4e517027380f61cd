/*
 * Data shapes for e-commerce orders: an order header with its sub-items, a per-line sub-item used
 * for returns, and a merchant review that splits line numbers into agreed and disagreed lists,
 * each with a reason. OrderNo repeats on header and sub-items as plain strings, and nothing here
 * checks that they match.
 */
using System;
using System.Collections.Generic;

namespace ELRANO.Model.ELRANOModel
{
    /// <summary>
    /// 电商订单
    /// </summary>
    public class HCTECOrder
    {
        public HCTECOrderIndex Order { get; set; }
        public System.Collections.Generic.List<HCTECOrderSubItemIndex> OrderSubItem { get; set; }
    }
    public class HCTECOrderIndex
    {
        public string OrderNo { get;set; }
        public string CusName { get; set; }
        public string CusAddr { get; set; }
        public string CusPhone { get; set; }
        public DateTime OrderDate { get; set; }
        /// <summary>
        /// Return and delivery states are Int32 codes rather than bool, and the same pair appears
        /// again on each sub-item, so header and lines can hold different values.
        /// </summary>
        public Int32 OrderIsReturn { get; set; }
        public Int32 OrderIsDelivery { get; set; }
    }
    /// <summary>
    /// 退货时由前端发送的电商子订单
    /// </summary>
    public class HCTECOrderSubItemIndex
    {
        public string OrderNo { get; set; }
        public string ECID { get; set; }
        public string GoodsID { get; set; }
        public int ECSaleCount { get; set; }
        /// <summary>
        /// Unit price is Single here while OrderReturnMoney below is double, so arithmetic mixing
        /// them widens the Single to double.
        /// </summary>
        public Single ECSalePrice { get; set; }
        public Int32 OrderIsReturn { get; set; }
        public Int32 OrderIsDelivery { get; set; }
        //物流号
        public string ExpressNo { get; set; }
        /// <summary>
        /// A single line-number string here, whereas ECOrderDelivery.ECOrderLine holds a list with
        /// one entry per line.
        /// </summary>
        public string ECOrderLine { get; set; }

        public Int32 ECOrderState { get; set; }
        /// <summary>
        /// 退换货金额
        /// </summary>
        public double OrderReturnMoney { get; set; }
        /// <summary>
        /// 顾客退换货备注
        /// </summary>
        public string OrderReturnMark { get; set; }
        /// <summary>
        /// 商家退换货状态描述
        /// </summary>
        public string OrderReturnStateDesc { get; set; }
    }
    /// <summary>
    /// 商家审核处理订单
    /// </summary>
    public class ECOrderRejected
    {
        public string OrderNo { get; set; }
        //收件人
        public string Person { get; set; }
        //收件人电话
        public string Phone { get; set; }
        //邮编
        public string PostCode { get; set; }
        //同意
        public List<ECOrderDetails> Agree { get; set; }
        //不同意
        public List<ECOrderDetails> DisAgree { get; set; }
    }
    /// <summary>
    /// 商品线号及原因
    /// </summary>
    public class ECOrderDetails
    {
        public string Reason { get; set; }
        public string OrderLineNumber { get; set; }
    }
}
