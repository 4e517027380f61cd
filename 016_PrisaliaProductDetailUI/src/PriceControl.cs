using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;
using SyvoVia.PrisaliaSimpleClass;

namespace Prisalia.ProductDetail.UI
{
    /// <summary>
    /// The staff price panel of the detail windows (PriceControlSimple is the customer's): label,
    /// buy and share price, and the stock counts.
    /// </summary>
    public class PriceControl : UserControl
    {
        ELRANOGoodsBaseToOne toOne = new ELRANOGoodsBaseToOne();
        TextBox tbLabelPrice, tbBuyPrice, tbSharePrice, tbStockCount, tbStockSaleCount, tbStockLendCount;

        public PriceControl()
        {
            GroupBox gbPrice = ReadOnlyFields.Group(this, "价格");
            tbLabelPrice = ReadOnlyFields.Add(gbPrice, "标价", 0, 0);
            tbBuyPrice = ReadOnlyFields.Add(gbPrice, "进价", 1, 0);
            tbSharePrice = ReadOnlyFields.Add(gbPrice, "共享价", 2, 0);
            tbStockCount = ReadOnlyFields.Add(gbPrice, "入库数", 0, 1);
            tbStockSaleCount = ReadOnlyFields.Add(gbPrice, "销售数", 1, 1);
            tbStockLendCount = ReadOnlyFields.Add(gbPrice, "借出数", 2, 1);
        }

        public void SetValues(ELRANOGoodsBase product)
        {
            toOne.SetELRANOGoodsBase(product);
            tbLabelPrice.Text = toOne.LabelPrice.ToString();
            // Every goods class has BuyPrice, the one-class adapter does not.
            tbBuyPrice.Text = ((dynamic)product).BuyPrice.ToString();
            tbSharePrice.Text = toOne.SharePrice.ToString();
            tbStockCount.Text = toOne.StockCount.ToString();
            tbStockSaleCount.Text = toOne.StockSaleCount.ToString();
            tbStockLendCount.Text = toOne.StockLendCount.ToString();
        }
    }
}
