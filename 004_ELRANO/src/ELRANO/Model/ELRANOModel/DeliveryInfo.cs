/*
 * Plain data holders for delivering an e-commerce order: an order number, an express number, a
 * self-delivery flag with an optional name-and-phone object, and line numbers as a list of
 * strings.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ELRANO.Model.ELRANOModel
{
    public class SelfDeliveryInfo
    {
        public string name { get; set; }
        public string phone { get; set; }
    }

    public class ECOrderDelivery
    {
        public string OrderNo { get; set; }
        public string ExpressNo { get; set; }
        public SelfDeliveryInfo SelfDeliveryInfo { get; set; }
        /// <summary>
        /// 是否自提
        /// </summary>
        public bool IsSelfDelivery { get; set; }
        /// <summary>
        /// 线号列表，一行为一条记录
        /// </summary>
        public List<string> ECOrderLine { get; set; }
    }
}
