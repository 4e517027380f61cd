/*
 * Shows nine measurement fields of an ELRANOGoods record in eight text boxes and one up-down,
 * writes them back into the record, or sets them all to zero, and keeps a public dirty flag.
 * SetValues and ResetControl clear the flag after filling the boxes, and value_Changed sets it. A
 * caller can therefore check ValueChanged after user edits before calling GetValues.
 */
using System;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 彩宝规格：长宽厚、重量、圈口、珠径和主石、副石、金料重量
    /// </summary>
    public partial class ColoredStoneDataInfoControl : UserControl
    {
        /// <summary>
        /// 数据更改
        /// </summary>
        public bool ValueChanged = false;

        public ColoredStoneDataInfoControl()
        {
            InitializeComponent();
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
        }

        public void SetValues(ELRANOGoods product)
        {
            tbLength.Text = product.GoodsLength.ToString();
            tbWidth.Text = product.GoodsWidth.ToString();
            tbThickness.Text = product.GoodsThickness.ToString();
            tbWeight.Text = product.GoodsWeight.ToString();
            // NumericUpDown.Value throws for a number outside Minimum..Maximum, so the ring size
            // is clamped first; with a range of 0 to 30, a stored 40 shows as 30 and -2 as 0.
            UpDown.Value = Math.Max(UpDown.Minimum, Math.Min(UpDown.Maximum, product.GoodsRing));
            tbDiameter.Text = product.GemDiameter.ToString();
            tbMainWeight.Text = product.GemMainWeight.ToString();
            tbMateWeight.Text = product.GemMateWeight.ToString();
            tbGoldenWeight.Text = product.GemGoldenWeight.ToString();
            // The flag is cleared last, so text changes made by this method never leave the record
            // marked as edited.
            ValueChanged = false;
        }

        /// <summary>
        /// Fills the given object in place and returns that same instance; fields this control
        /// doesn't show keep their values.
        /// </summary>
        public ELRANOGoods GetValues(ELRANOGoods product)
        {
            product.GoodsLength = tbLength.GetFloatValue();
            product.GoodsWidth = tbWidth.GetFloatValue();
            product.GoodsThickness = tbThickness.GetFloatValue();
            product.GoodsWeight = tbWeight.GetFloatValue();
            product.GoodsRing = (int)UpDown.Value;
            product.GemDiameter = tbDiameter.GetFloatValue();
            product.GemMainWeight = tbMainWeight.GetFloatValue();
            product.GemMateWeight = tbMateWeight.GetFloatValue();
            product.GemGoldenWeight = tbGoldenWeight.GetFloatValue();
            return product;
        }

        public void ResetControl()
        {
            tbLength.Text = "0";
            tbWidth.Text = "0";
            tbThickness.Text = "0";
            tbWeight.Text = "0";
            UpDown.Value = 0;
            tbDiameter.Text = "0";
            tbMainWeight.Text = "0";
            tbMateWeight.Text = "0";
            tbGoldenWeight.Text = "0";
            ValueChanged = false;
        }

        private void value_Changed(object sender, EventArgs e)
        {
            ValueChanged = true;
        }
    }
}
