/*
 * A flat row of goods values for display, where each property's Display attribute supplies its
 * label; price, weight and stock counts are held as strings here, unlike the numeric fields of
 * ELRANODiamond.
 */
using System.ComponentModel.DataAnnotations;

namespace ELRANO.Model.ELRANOModel
{
    public class CheckData
    {
        public CheckData()
        {
        }
        [Display(Name = "序号")]
        public int GoodsIndex { get; set; }
        [Display(Name = "编号")]
        public string GoodsNumber { get; set; }
        [Display(Name = "名称")]
        public string GoodsName { get; set; }
        [Display(Name = "材质")]
        public string GoodsMaterial { get; set; }
        [Display(Name = "款式")]
        public string GoodsStyle { get; set; }
        [Display(Name = "价格")]
        public string LabelPrice { get; set; }
        [Display(Name = "重量")]
        public string GoodsWeight { get; set; }
        [Display(Name = "在库数")]
        public string StockAvialiableCount { get; set; }
        [Display(Name = "借出数")]
        public string StockLendCount { get; set; }
    }
}
