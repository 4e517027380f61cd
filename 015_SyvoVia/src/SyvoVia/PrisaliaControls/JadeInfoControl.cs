/*
 * Edits three gem attributes of an ELRANOGoods: origin and color through combo boxes filled from
 * GetDataFromXML lists, and material type through a text box. A caller loads a product with
 * SetValues, reads ValueChanged to learn whether the user edited anything, and writes the trimmed
 * text back with GetValues. ResetControl blanks all three fields.
 */
using System;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;
using PriviTra;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 和田玉属性：产地、料型、色
    /// </summary>
    public partial class JadeInfoControl : UserControl
    {
        /// <summary>
        /// 数据更改
        /// </summary>
        public bool ValueChanged = false;

        public JadeInfoControl()
        {
            InitializeComponent();
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            cbOriginalPlace.Items.AddRange(GetDataFromXML.baiyu_home);
            cbColor.Items.AddRange(GetDataFromXML.baiyu_se);
        }

        public void SetValues(ELRANOGoods product)
        {
            cbOriginalPlace.Text = product.GemOriginalPlace;
            tbMaterialType.Text = product.GemMaterialType;
            cbColor.Text = product.GemColor;
            // The flag is cleared after the assignments because setting Text can run
            // value_Changed, which would leave the control marked as edited by the load itself.
            ValueChanged = false;
        }

        public ELRANOGoods GetValues(ELRANOGoods product)
        {
            product.GemOriginalPlace = cbOriginalPlace.Text.Trim();
            product.GemMaterialType = tbMaterialType.Text.Trim();
            product.GemColor = cbColor.Text.Trim();
            return product;
        }

        public void ResetControl()
        {
            cbOriginalPlace.Text = "";
            tbMaterialType.Text = "";
            cbColor.Text = "";
            ValueChanged = false;
        }

        private void value_Changed(object sender, EventArgs e)
        {
            ValueChanged = true;
        }
    }
}
