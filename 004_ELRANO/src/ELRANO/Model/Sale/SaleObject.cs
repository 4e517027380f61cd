/*
 * Defines plain data holders for sales. GoodsStockInfo is the per-item stock breakdown that
 * ELRANOGoodsStockInfoResponse lists, and SaleObject describes one sold line with buyer contact
 * and a remark.
 */
using ELRANO.Model.Request;
namespace ELRANO.Model.Sale
{
    /// <summary>
    /// 库存商品统计模型
    /// </summary>
    public class GoodsStockInfo
    {
        /// <summary>
        /// 模型ID
        /// </summary>
        public string ID
        {
            get;set;
        }

        /// <summary>
        /// 库存总量
        /// </summary>
        public virtual int StockCount
        {
            get;set;
        }

        /// <summary>
        /// 借货库存数量
        /// </summary>
        public virtual int StockLendCount
        {
            get;set;
        }

        /// <summary>
        /// 已销售数量
        /// </summary>
        public virtual int StockSaleCount
        {
            get;set;
        }

        /// <summary>
        /// 可销售数量
        /// </summary>
        public virtual int StockAvialiableCount
        {
            get;set;
        }
    }

    /// <summary>
    /// 借货商品模型
    /// </summary>
    public class SaleLendGoods
    {

    }

    public class SaleObject
    {
        public string GoodsId { get; set; }
        public int SaleCount { get; set; }
        /// <summary>
        /// The price is an int, so it holds whole units only.
        /// </summary>
        public int UnitPrice { get; set; }
        public string Phone { get; set; }
        public string Name { get; set; }
        public string Remark { get; set; }
    }
}
