/*
 * Edits origin, transparency and color of an ELRANOGoods, with the origin and color combo boxes
 * filled from GetDataFromXML.o_home and qita_se. Each input's TextChanged goes to value_Changed,
 * so any edit marks ValueChanged. SetValues and ResetControl clear the flag only after their own
 * assignments, since those assignments also raise TextChanged.
 */
using System;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;
using PriviTra;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 其它材质属性：产地、透明度、色
    /// </summary>
    public partial class OtherInfoControl : UserControl
    {
        /// <summary>
        /// 数据更改
        /// </summary>
        public bool ValueChanged = false;

        public OtherInfoControl()
        {
            InitializeComponent();
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            cbOriginalPlace.Items.AddRange(GetDataFromXML.o_home);
            cbColor.Items.AddRange(GetDataFromXML.qita_se);
        }

        public void SetValues(ELRANOGoods product)
        {
            cbOriginalPlace.Text = product.GemOriginalPlace;
            tbTransparent.Text = product.GemTransparent;
            cbColor.Text = product.GemColor;
            ValueChanged = false;
        }

        public ELRANOGoods GetValues(ELRANOGoods product)
        {
            // Text is trimmed, so a field holding only spaces is stored as an empty string. The
            // product passed in is changed in place and returned, not copied.
            product.GemOriginalPlace = cbOriginalPlace.Text.Trim();
            product.GemTransparent = tbTransparent.Text.Trim();
            product.GemColor = cbColor.Text.Trim();
            return product;
        }

        public void ResetControl()
        {
            cbOriginalPlace.Text = "";
            tbTransparent.Text = "";
            cbColor.Text = "";
            ValueChanged = false;
        }

        private void value_Changed(object sender, EventArgs e)
        {
            ValueChanged = true;
        }
    }
}
