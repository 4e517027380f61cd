/*
 * Declares the row shapes for the stock and sales statistics that the statistic responses return
 * as lists. These classes hold values only and compute nothing.
 */
namespace ELRANO.Model.Statistic
{
    /// <summary>
    /// 销售统计类模型
    /// </summary>
    public class GoodsStatistic
    {
        public string GoodsMaterial{ get; set; }
        public string GoodsStyle {get;set;}
        /// <summary>
        /// 商品在库数
        /// </summary>
        public int SumAvialiable{get;set;}
        /// <summary>
        /// 借出量
        /// </summary>
        public int SumLend {get;set;}
        /// <summary>
        /// 借出量标价总价
        /// </summary>
        public double LendLabelPrice {get;set;}
        /// <summary>
        /// 在库标价总价
        /// </summary>
        public double AvialiableLabelPrice { get; set; }
        /// <summary>
        /// 借出量批发价总价
        /// </summary>
        public double LendBuyPrice {get;set;}
        /// <summary>
        /// 在库批发价总价
        /// </summary>
        public double AvialiableBuyPrice { get; set; }
    }
    public class EmpSaleSatistic
    {
        public int ID{get;set;}
        public string Name{get;set;}
        /// <summary>
        /// Money and Count are double, so sales counts here can be fractional, unlike
        /// SaleSatistic.Count, which is an int.
        /// </summary>
        public double Money{get;set;}
        /// <summary>
        /// 销售数量
        /// </summary>
        public double Count { get; set; }
    }
    public class EmpSaleRecord
    {
        public string Account { get; set; }
        public string Name { get; set; }
        public string GoodsName { get; set; }
        public string GoodsNumber { get; set; }

        /// <summary>
        /// Price and Count are whole numbers, and Date is kept as text with no parsing.
        /// </summary>
        public int Price { get; set; }
        public int Count { get; set; }

        public string Date { get; set; }
    }
    public class SaleSatistic
    {
        public int ID{get;set;}
      public string GoodsMaterial{get;set;}
      public string GoodsStyle{get;set;}
      /// <summary>
      /// Money and BuyPrice are double, while Count is an int.
      /// </summary>
      public double Money{get;set;}
      public double BuyPrice { get; set; }
        /// <summary>
        /// 总销售量
        /// </summary>
      public int Count{get;set;}
    }
}
