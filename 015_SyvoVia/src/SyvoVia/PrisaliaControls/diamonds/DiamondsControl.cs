/*
 * Edits one diamond goods record. The constructor fills the option lists. SetValues copies a
 * record into the fields, Check validates them, and GetValues writes them back onto a record the
 * caller passes in. AddGoods picks which style list is loaded and whether the number can be
 * edited; in add mode the selected style's letter is shown in lbPrefix and placed in front of the
 * number. Edits raise ValueIfChanged unless loading is set, while style or number edits also raise
 * PrisaliaStyleChange. Set AddGoods before SetValues, because the prefix stripped there depends on
 * the mode and the selected style.
 */
using System;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;
using PriviTra;

namespace SyvoVia.PrisaliaControls.diamonds
{
    /// <summary>
    /// 钻石录入：款式、编号、主石和副石、4C、价格、货源。
    /// 入库时（AddGoods）编号前面是款式的字母，如戒指(JZ)、0001 得 JZ0001；修改时编号只读。
    /// </summary>
    public partial class DiamondsControl : UserControl
    {
        /// <summary>
        /// Written into GoodsMaterial on every GetValues call, whatever the selected style.
        /// </summary>
        const string material = "钻石";

        public delegate void DiamondsControl_StyleChangeHandler(object sender, PrisaliaStyleChangeEventArgs e);
        /// <summary>
        /// 款式或编号改变，带新的产品ID（店铺号+编号）
        /// </summary>
        public event DiamondsControl_StyleChangeHandler PrisaliaStyleChange;

        public delegate void DiamondsControlDelegate(bool ifChanged);
        /// <summary>
        /// 用户改了数据
        /// </summary>
        public event DiamondsControlDelegate ValueIfChanged;

        /// <summary>
        /// Starts true, so the constructor's LoadStyles call loads the lettered style list.
        /// </summary>
        bool addGoods = true;
        /// <summary>
        /// SetValues and InitControl fill the fields without reporting a change.
        /// </summary>
        bool loading = false;

        public DiamondsControl()
        {
            InitializeComponent();
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            cbMainMetal.Items.AddRange(GetDataFromXML.Diamond_GoodsMainMetal);
            cbShape.Items.AddRange(GetDataFromXML.Diamond_GemShape);
            cbColor.Items.AddRange(GetDataFromXML.Diamond_GemColor);
            cbNeatness.Items.AddRange(GetDataFromXML.Diamond_GemNeetness);
            cbFRSValue.Items.AddRange(GetDataFromXML.Diamond_GemFRSValue);
            cbCutGrade.Items.AddRange(GetDataFromXML.Diamond_GemCutGrade_GemSymmetric_GemPolishing);
            cbSymmetric.Items.AddRange(GetDataFromXML.Diamond_GemCutGrade_GemSymmetric_GemPolishing);
            cbPolishing.Items.AddRange(GetDataFromXML.Diamond_GemCutGrade_GemSymmetric_GemPolishing);
            // Index 0 and 1 are stored as Source 0 and 1 by GetValues and read back by SetValues.
            cbSource.Items.AddRange(new object[] { "经销", "代销" });
            cbSource.SelectedIndex = 0;
            LoadStyles();
        }

        /// <summary>
        /// true: 入库，款式带字母，编号加上字母前缀；false: 修改，编号只读
        /// </summary>
        public bool AddGoods
        {
            get { return addGoods; }
            set
            {
                addGoods = value;
                // Reloading the styles here keeps the style list, lbPrefix and the number box's
                // position in step with the new mode.
                tbNumber.ReadOnly = !value;
                LoadStyles();
            }
        }

        public string GetGoodsNumber()
        {
            // In edit mode Prefix is empty, so the number is returned exactly as typed, minus
            // surrounding spaces.
            return Prefix() + tbNumber.Text.Trim();
        }

        /// <summary>
        /// 检查必填项和价格，通过时返回空串
        /// </summary>
        public string Check()
        {
            if (cbStyle.SelectedIndex < 0)
            {
                return "请选择款式";
            }
            string number = tbNumber.Text.Trim();
            if (number == "")
            {
                return "请输入编号";
            }
            // The digit check runs only when adding. In edit mode SetValues leaves the stored
            // number whole, prefix letters included, so it must not be rejected here.
            if (addGoods && !new MyValidate().ValidateProductNumber(number))
            {
                return "编号只能是16位以内的数字";
            }
            // Zero or negative main-stone weights are refused.
            if (tbMainGemWeight.GetFloatValue() <= 0)
            {
                return "请输入主石重";
            }
            return PriceControl.CheckPrice(tbLabelPrice.Text, tbBuyPrice.Text, tbSharePrice.Text, chbIsShare.Checked);
        }

        /// <summary>
        /// Fills and returns the same instance, so fields this control does not set keep their
        /// existing values.
        /// </summary>
        public ELRANODiamond GetValues(ELRANODiamond goods)
        {
            goods.GoodsMaterial = material;
            goods.GoodsStyle = BasicInfoControl.NameOf(cbStyle.Text);
            goods.GoodsNumber = GetGoodsNumber();
            goods.GoodsName = tbName.Text.Trim();
            goods.GoodsCerNumber = tbCerNumber.Text.Trim();
            goods.GoodsMainMetal = cbMainMetal.Text.Trim();
            goods.GemShape = cbShape.Text.Trim();
            goods.MainGemWeight = tbMainGemWeight.GetFloatValue();
            goods.GemColor = cbColor.Text.Trim();
            goods.MateGem = tbMateGem.Text.Trim();
            goods.MateGemWeight = tbMateGemWeight.GetFloatValue();
            goods.MetalWeight = tbMetalWeight.GetFloatValue();
            goods.GoodsRing = (int)nudRing.Value;
            goods.GemNeatness = cbNeatness.Text.Trim();
            goods.GemFRSValue = cbFRSValue.Text.Trim();
            goods.GemCutGrade = cbCutGrade.Text.Trim();
            goods.GemSymmetric = cbSymmetric.Text.Trim();
            goods.GemPolishing = cbPolishing.Text.Trim();
            goods.GoodsIsShare = chbIsShare.Checked ? 1 : 0;
            goods.LabelPrice = tbLabelPrice.GetIntValue();
            goods.BuyPrice = tbBuyPrice.GetIntValue();
            goods.SharePrice = tbSharePrice.GetIntValue();
            // No selection (-1) is stored as 0.
            goods.Source = Math.Max(cbSource.SelectedIndex, 0);
            goods.SourcePerson = tbSourcePerson.Text.Trim();
            goods.GoodsDescription = tbDescription.Text.Trim();
            return goods;
        }

        public void SetValues(ELRANODiamond goods)
        {
            // Set first so the assignments below do not raise ValueIfChanged. PrisaliaStyleChange
            // is not guarded and still fires when the style or number changes.
            loading = true;
            BasicInfoControl.SelectStyle(cbStyle, goods.GoodsStyle);
            string number = goods.GoodsNumber ?? "";
            // The style must already be selected on the line above, because Prefix reads
            // cbStyle.Text. With a two-letter prefix, a stored number of prefix+"0012" shows
            // "0012". A number that does not start with the prefix is shown whole.
            tbNumber.Text = Prefix() != "" && number.StartsWith(Prefix()) ? number.Substring(Prefix().Length) : number;
            tbName.Text = goods.GoodsName;
            tbCerNumber.Text = goods.GoodsCerNumber;
            cbMainMetal.Text = goods.GoodsMainMetal;
            cbShape.Text = goods.GemShape;
            tbMainGemWeight.Text = goods.MainGemWeight.ToString();
            cbColor.Text = goods.GemColor;
            tbMateGem.Text = goods.MateGem;
            tbMateGemWeight.Text = goods.MateGemWeight.ToString();
            tbMetalWeight.Text = goods.MetalWeight.ToString();
            // Clamped to the control's range, because NumericUpDown.Value throws on values outside
            // Minimum..Maximum.
            nudRing.Value = Math.Max(nudRing.Minimum, Math.Min(nudRing.Maximum, goods.GoodsRing));
            cbNeatness.Text = goods.GemNeatness;
            cbFRSValue.Text = goods.GemFRSValue;
            cbCutGrade.Text = goods.GemCutGrade;
            cbSymmetric.Text = goods.GemSymmetric;
            cbPolishing.Text = goods.GemPolishing;
            chbIsShare.Checked = goods.GoodsIsShare == 1;
            tbLabelPrice.Text = goods.LabelPrice.ToString();
            tbBuyPrice.Text = goods.BuyPrice.ToString();
            tbSharePrice.Text = goods.SharePrice.ToString();
            // Any Source other than 1 is shown as the first item.
            cbSource.SelectedIndex = goods.Source == 1 ? 1 : 0;
            tbSourcePerson.Text = goods.SourcePerson;
            tbDescription.Text = goods.GoodsDescription;
            loading = false;
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        public void InitControl()
        {
            loading = true;
            cbStyle.SelectedIndex = -1;
            // Only direct children of gbInfo are visited, and DropDownList combos are skipped, so
            // the style and source boxes are reset by index instead.
            foreach (Control control in gbInfo.Controls)
            {
                if (control is TextBox || (control is ComboBox && ((ComboBox)control).DropDownStyle != ComboBoxStyle.DropDownList))
                {
                    control.Text = "";
                }
            }
            nudRing.Value = 0;
            chbIsShare.Checked = false;
            cbSource.SelectedIndex = 0;
            loading = false;
        }

        string Prefix()
        {
            return addGoods ? BasicInfoControl.LetterOf(cbStyle.Text) : "";
        }

        void LoadStyles()
        {
            BasicInfoControl.ReplaceItems(cbStyle, addGoods ? GetDataFromXML.Diamond_StyleWithLetter : GetDataFromXML.Diamond_StyleNoLetter);
            ShowPrefix();
        }

        void ShowPrefix()
        {
            lbPrefix.Text = Prefix();
            // Keeps a 2-pixel gap after the prefix label. For example, a label at Left 54 with
            // Width 14 puts the box at 70. With an empty prefix the box moves to the label's own
            // Left.
            tbNumber.Left = lbPrefix.Left + (lbPrefix.Text == "" ? 0 : lbPrefix.Width + 2);
        }

        private void cbStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowPrefix();
            // A new style changes the prefix and so the full number, so the number-change path is
            // rerun to report the new ID.
            tbNumber_TextChanged(sender, e);
        }

        private void tbNumber_TextChanged(object sender, EventArgs e)
        {
            if (PrisaliaStyleChange != null)
            {
                // The ID sent out is the shop number followed by the prefixed goods number.
                PrisaliaStyleChange(this, new PrisaliaStyleChangeEventArgs(ShopInf.ShopNumber + GetGoodsNumber()));
            }
            value_Changed(sender, e);
        }

        private void value_Changed(object sender, EventArgs e)
        {
            if (!loading && ValueIfChanged != null)
            {
                ValueIfChanged(true);
            }
        }
    }
}
