/*
 * Edits a colored stone's gem fields and copies them to and from an ELRANOGoods. The combo lists
 * are filled once from GetDataFromXML in the constructor, and each combo still accepts typed text
 * not in its list. Every edit sets ValueChanded through value_Changed, and SetValues and
 * ResetControl clear it after writing the fields.
 */
using System;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;
using PriviTra;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 彩宝属性：净度、透明度、色；ShowAll时还有切工、产地、种类
    /// </summary>
    public partial class ColoredStoneControl : UserControl
    {
        /// <summary>
        /// 数据更改
        /// </summary>
        public bool ValueChanded = false;

        /// <summary>
        /// Backing field for ShowAll, which decides whether the second row is visible.
        /// </summary>
        bool showAll;

        public ColoredStoneControl()
        {
            InitializeComponent();
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            cbNeatness.Items.AddRange(GetDataFromXML.CaiBao_JingDu);
            cbColor.Items.AddRange(GetDataFromXML.o_se);
            cbCutGrade.Items.AddRange(GetDataFromXML.CaiBao_QieGong);
            cbOriginalPlace.Items.AddRange(GetDataFromXML.o_home);
            cbMaterialType.Items.AddRange(GetDataFromXML.MatetialType);
            // Starts collapsed to the first row, 27 pixels high.
            ShowAll = false;
        }

        /// <summary>
        /// 显示第二行（切工、产地、种类）；隐藏时那一行的值照样读写
        /// </summary>
        public bool ShowAll
        {
            get { return showAll; }
            set
            {
                showAll = value;
                lbCutGrade.Visible = value;
                cbCutGrade.Visible = value;
                lbOriginalPlace.Visible = value;
                cbOriginalPlace.Visible = value;
                lbMaterialType.Visible = value;
                cbMaterialType.Visible = value;
                // The rows sit at 3 and 30 pixels, so 54 pixels shows both rows and 27 only the
                // first.
                this.Height = value ? 54 : 27;
            }
        }

        public void SetValues(ELRANOGoods product)
        {
            cbNeatness.Text = product.GemNeatness;
            tbTransparent.Text = product.GemTransparent;
            cbColor.Text = product.GemColor;
            cbCutGrade.Text = product.GemCutGrade;
            cbOriginalPlace.Text = product.GemOriginalPlace;
            cbMaterialType.Text = product.GemMaterialType;
            // Cleared after the assignments, because each TextChanged above sets the flag.
            ValueChanded = false;
        }

        public ELRANOGoods GetValues(ELRANOGoods product)
        {
            // All six fields are read, including those in the hidden second row.
            product.GemNeatness = cbNeatness.Text.Trim();
            product.GemTransparent = tbTransparent.Text.Trim();
            product.GemColor = cbColor.Text.Trim();
            product.GemCutGrade = cbCutGrade.Text.Trim();
            product.GemOriginalPlace = cbOriginalPlace.Text.Trim();
            product.GemMaterialType = cbMaterialType.Text.Trim();
            return product;
        }

        public void ResetControl()
        {
            // Only the text is cleared; the list items loaded in the constructor stay.
            cbNeatness.Text = "";
            tbTransparent.Text = "";
            cbColor.Text = "";
            cbCutGrade.Text = "";
            cbOriginalPlace.Text = "";
            cbMaterialType.Text = "";
            ValueChanded = false;
        }

        private void value_Changed(object sender, EventArgs e)
        {
            ValueChanded = true;
        }
    }
}
