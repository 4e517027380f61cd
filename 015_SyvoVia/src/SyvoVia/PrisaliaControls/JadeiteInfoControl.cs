/*
 * Edits species, transparency and color of an ELRANOGoods; color offers the
 * GetDataFromXML.feicui_se list but, as a default-style combo box, also takes typed text.
 * SetValues loads a product and clears ValueChanged, and any later edit to one of the three inputs
 * sets it again through their TextChanged handler. GetValues copies the trimmed text back into the
 * same product it returns.
 */
using System;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;
using PriviTra;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 翡翠属性：种、水、色
    /// </summary>
    public partial class JadeiteInfoControl : UserControl
    {
        /// <summary>
        /// 数据更改
        /// </summary>
        public bool ValueChanged = false;

        public JadeiteInfoControl()
        {
            InitializeComponent();
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            cbColor.Items.AddRange(GetDataFromXML.feicui_se);
        }

        public void SetValues(ELRANOGoods product)
        {
            tbSpecies.Text = product.GemSpecies;
            tbTransparent.Text = product.GemTransparent;
            cbColor.Text = product.GemColor;
            ValueChanged = false;
        }

        public ELRANOGoods GetValues(ELRANOGoods product)
        {
            product.GemSpecies = tbSpecies.Text.Trim();
            product.GemTransparent = tbTransparent.Text.Trim();
            product.GemColor = cbColor.Text.Trim();
            return product;
        }

        public void ResetControl()
        {
            tbSpecies.Text = "";
            tbTransparent.Text = "";
            cbColor.Text = "";
            // This comes last because blanking the three fields raises TextChanged, which sets the
            // flag.
            ValueChanged = false;
        }

        private void value_Changed(object sender, EventArgs e)
        {
            ValueChanged = true;
        }
    }
}
