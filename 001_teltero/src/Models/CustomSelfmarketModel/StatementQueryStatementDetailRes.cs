/*
 * Holds one detail line of a queried statement: the org, item, warehouse and shop codes, the
 * purchase amount, the quantity and the taxed sales, three fee balances, a charge-off date, a
 * return date and a sales order number. Thirteen string properties wrap private fields, and by
 * default Newtonsoft.Json maps them by their camelCase names. No value is parsed or checked.
 */
using Newtonsoft.Json;



namespace teltero.Models.CustomSelfmarketModel
{
   public class StatementQueryStatementDetailRes
    {
       /// <summary>
       /// 对账单模型
       /// </summary>
       private string RelatedOrgCode;

        public string relatedOrgCode
        {
          get{return RelatedOrgCode;}
          set{RelatedOrgCode = value;}
        }
       /// <summary>
       /// 商品编码
       /// </summary>
       private string ItemCode;

        public string itemCode
        {
          get{return ItemCode;}
          set{ItemCode = value;}
        }
       /// <summary>
       /// 采购金额
       /// </summary>
       private string Amount;

        /// <summary>
        /// amount, qty and sellAmount are separate strings, and nothing here derives one from the
        /// others.
        /// </summary>
        public string amount
        {
          get{return Amount;}
          set{Amount = value;}
        }
       /// <summary>
       /// 数量
       /// </summary>
       private string Qty;

        public string qty
        {
          get{return Qty;}
          set{Qty = value;}
        }
       /// <summary>
       /// 含税销售额
       /// </summary>
       private string SellAmount;

        public string sellAmount
        {
          get{return SellAmount;}
          set{SellAmount = value;}
        }
       /// <summary>
       /// 相关库编码
       /// </summary>
       private string RelatedWareHouse;

        public string relatedWareHouse
        {
          get{return RelatedWareHouse;}
          set{RelatedWareHouse = value;}
        }
       /// <summary>
       /// 相关店编码
       /// </summary>
       private string RelatedShop;

        public string relatedShop
        {
          get{return RelatedShop;}
          set{RelatedShop = value;}
        }
       /// <summary>
       /// 总费用余额
       /// </summary>
       private string TotalAmount;

        /// <summary>
        /// totalAmount, specialAmount and ruleBuckle are three stored balances. The class does not
        /// check that the special and rule balances add up to the total, so a line with "100", "30"
        /// and "60" is kept as given.
        /// </summary>
        public string totalAmount
        {
          get{return TotalAmount;}
          set{TotalAmount = value;}
        }
       /// <summary>
       /// 特殊费用余额
       /// </summary>
       private string SpecialAmount;

        public string specialAmount
        {
          get{return SpecialAmount;}
          set{SpecialAmount = value;}
        }
       /// <summary>
       /// 规则费用余额
       /// </summary>
       private string RuleBuckle;

        public string ruleBuckle
        {
          get{return RuleBuckle;}
          set{RuleBuckle = value;}
        }
       /// <summary>
       /// 核销日期
       /// </summary>
       private string ChargeOffDate;

        /// <summary>
        /// chargeOffDate and backDate are free-form strings, and a line may carry either one, both
        /// or neither.
        /// </summary>
        public string chargeOffDate
        {
          get{return ChargeOffDate;}
          set{ChargeOffDate = value;}
        }
       /// <summary>
       /// 退货日期
       /// </summary>
       private string BackDate;

        public string backDate
        {
          get{return BackDate;}
          set{BackDate = value;}
        }
       /// <summary>
       /// 销售单号
       /// </summary>
       private string SailOrderCode;

        public string sailOrderCode
        {
          get{return SailOrderCode;}
          set{SailOrderCode = value;}
        }
    }
}
