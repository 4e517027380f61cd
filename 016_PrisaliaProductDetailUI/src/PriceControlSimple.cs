/*
 * Shows a product's label price, stock, sale and lend counts in read-only boxes, and ticks the
 * disabled share box from GoodsIsShare. SetValues loads the product into the reused toOne helper,
 * then reads each figure back from it.
 */
using System.Drawing;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;
using SyvoVia.PrisaliaSimpleClass;

namespace Prisalia.ProductDetail.UI
{
    public partial class PriceControlSimple : UserControl
    {
        ELRANOGoodsBaseToOne toOne = new ELRANOGoodsBaseToOne();

        public PriceControlSimple()
        {
            InitializeComponent();
            Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
        }

        //显示价格和库存数据
        public void SetValues(ELRANOGoodsBase product)
        {
            toOne.SetELRANOGoodsBase(product);
            tbLabelPrice.Text = toOne.LabelPrice.ToString();
            tbStockCount.Text = toOne.StockCount.ToString();
            tbStockSaleCount.Text = toOne.StockSaleCount.ToString();
            tbStockLendCount.Text = toOne.StockLendCount.ToString();
            // Any value other than 1, including 0, leaves the box unticked.
            if (toOne.GoodsIsShare == 1)
            {
                cbIsOpen.Checked = true;
            }
            else
            {
                cbIsOpen.Checked = false;
            }
        }
    }
}
