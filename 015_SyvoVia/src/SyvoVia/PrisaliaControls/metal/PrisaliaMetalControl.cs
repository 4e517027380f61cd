/*
 * Edits one precious-metal goods: SetValues fills the inputs from an ELRANOMetal, Check validates
 * them and GetValues writes them back into an object the caller passes in. The AddGoods mode
 * decides which material and style lists are loaded. It also decides whether the number gets a
 * letter prefix from the chosen material and style, so a stored number is that prefix plus the
 * typed digits. The loading flag, set around SetValues and ResetControl, keeps ValueIfChanged
 * quiet while the code fills the inputs. PrisaliaStyleChange still fires during loading, because
 * it does not check that flag.
 */
using System;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;
using PriviTra;

namespace SyvoVia.PrisaliaControls.metal
{
    /// <summary>
    /// 贵金属录入：材质、款式、编号、重量和尺寸、定价方式和工费、价格、货源。
    /// 入库时（AddGoods）编号前面是材质和款式的字母，如黄金(HJ)、戒指(JZ)、0001 得 HJJZ0001；修改时编号只读。
    /// </summary>
    public partial class PrisaliaMetalControl : UserControl
    {
        public delegate void PrisaliaMetalControl_StyleChangeHandler(object sender, PrisaliaStyleChangeEventArgs e);
        /// <summary>
        /// 材质、款式或编号改变，带新的产品ID（店铺号+编号）
        /// </summary>
        public event PrisaliaMetalControl_StyleChangeHandler PrisaliaStyleChange;

        public delegate void MetalControlDelegate(bool ifChanged);
        /// <summary>
        /// 用户改了数据
        /// </summary>
        public event MetalControlDelegate ValueIfChanged;

        /// <summary>
        /// Starts in add mode, which matches the constructor's LoadStyles call that loads the lists
        /// with letters.
        /// </summary>
        bool addGoods = true;
        /// <summary>
        /// SetValues and ResetControl fill the fields without reporting a change.
        /// </summary>
        bool loading = false;

        public PrisaliaMetalControl()
        {
            InitializeComponent();
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            // In the order of PrisaliaEnum.PriceType, whose position is the goods' PriceType.
            cbPriceType.Items.AddRange(new object[] { "简单", "详细计算" });
            // Index 0 is the default for both lists, so a new control reads as simple pricing and
            // 经销.
            cbPriceType.SelectedIndex = 0;
            cbSource.Items.AddRange(new object[] { "经销", "代销" });
            cbSource.SelectedIndex = 0;
            LoadStyles();
        }

        /// <summary>
        /// true: 入库，材质和款式带字母，编号加上字母前缀；false: 修改，编号只读
        /// </summary>
        public bool AddGoods
        {
            get { return addGoods; }
            set
            {
                addGoods = value;
                // Edit mode locks the number; Check only validates the number's format when
                // adding.
                tbNumber.ReadOnly = !value;
                // Reloading swaps the lists between the with-letter and no-letter sets and
                // refreshes the prefix label.
                LoadStyles();
            }
        }

        public string GetGoodsNumber()
        {
            // In add mode with HJ and JZ chosen and 0001 typed, this returns HJJZ0001. In edit
            // mode the prefix is empty and the trimmed text is returned as is.
            return Prefix() + tbNumber.Text.Trim();
        }

        /// <summary>
        /// 检查必填项和价格，通过时返回空串
        /// </summary>
        public string Check()
        {
            // The checks run in this order and the first failure's message is returned, so the
            // user sees one problem at a time.
            if (cbMaterial.SelectedIndex < 0)
            {
                return "请选择材质";
            }
            if (cbStyle.SelectedIndex < 0)
            {
                return "请选择款式";
            }
            string number = tbNumber.Text.Trim();
            if (number == "")
            {
                return "请输入编号";
            }
            // The number format is only enforced when adding; an edited goods keeps its stored
            // number.
            if (addGoods && !new MyValidate().ValidateProductNumber(number))
            {
                return "编号只能是16位以内的数字";
            }
            if (tbWeight.GetFloatValue() <= 0)
            {
                return "请输入重量";
            }
            return PriceControl.CheckPrice(tbLabelPrice.Text, tbBuyPrice.Text, tbSharePrice.Text, chbIsShare.Checked);
        }

        public ELRANOMetal GetValues(ELRANOMetal goods)
        {
            goods.GoodsMaterial = BasicInfoControl.NameOf(cbMaterial.Text);
            goods.GoodsStyle = BasicInfoControl.NameOf(cbStyle.Text);
            goods.GoodsNumber = GetGoodsNumber();
            goods.GoodsName = tbName.Text.Trim();
            goods.GoodsCerNumber = tbCerNumber.Text.Trim();
            goods.GoodsWeight = tbWeight.GetFloatValue();
            goods.GoodsLength = tbLength.GetFloatValue();
            goods.GoodsWidth = tbWidth.GetFloatValue();
            goods.GoodsHeight = tbHeight.GetFloatValue();
            goods.GoodsRing = (int)nudRing.Value;
            // An unselected list has index -1, which is stored as 0.
            goods.PriceType = Math.Max(cbPriceType.SelectedIndex, 0);
            goods.ProcessCost = tbProcessCost.GetFloatValue();
            goods.LabelPrice = tbLabelPrice.GetIntValue();
            goods.BuyPrice = tbBuyPrice.GetIntValue();
            goods.SharePrice = tbSharePrice.GetIntValue();
            goods.GoodsIsShare = chbIsShare.Checked ? 1 : 0;
            goods.Source = Math.Max(cbSource.SelectedIndex, 0);
            goods.SourcePerson = tbSourcePerson.Text.Trim();
            goods.GoodsDescription = tbDescription.Text.Trim();
            return goods;
        }

        public void SetValues(ELRANOMetal goods)
        {
            loading = true;
            // Material and style must be selected before the number is set, because Prefix reads
            // them to strip the prefix from the stored number.
            BasicInfoControl.SelectStyle(cbMaterial, goods.GoodsMaterial);
            BasicInfoControl.SelectStyle(cbStyle, goods.GoodsStyle);
            string number = goods.GoodsNumber ?? "";
            // With HJ and JZ selected in add mode, HJJZ0001 shows as 0001. A number without that
            // prefix, or any number in edit mode, is shown whole.
            tbNumber.Text = Prefix() != "" && number.StartsWith(Prefix()) ? number.Substring(Prefix().Length) : number;
            tbName.Text = goods.GoodsName;
            tbCerNumber.Text = goods.GoodsCerNumber;
            tbWeight.Text = goods.GoodsWeight.ToString();
            tbLength.Text = goods.GoodsLength.ToString();
            tbWidth.Text = goods.GoodsWidth.ToString();
            tbHeight.Text = goods.GoodsHeight.ToString();
            // NumericUpDown throws when Value is outside Minimum to Maximum, so the stored ring
            // size is clamped first.
            nudRing.Value = Math.Max(nudRing.Minimum, Math.Min(nudRing.Maximum, goods.GoodsRing));
            // Any PriceType other than 1 falls back to the first entry, and Source below is
            // handled the same way.
            cbPriceType.SelectedIndex = goods.PriceType == 1 ? 1 : 0;
            tbProcessCost.Text = goods.ProcessCost.ToString();
            tbLabelPrice.Text = goods.LabelPrice.ToString();
            tbBuyPrice.Text = goods.BuyPrice.ToString();
            tbSharePrice.Text = goods.SharePrice.ToString();
            chbIsShare.Checked = goods.GoodsIsShare == 1;
            cbSource.SelectedIndex = goods.Source == 1 ? 1 : 0;
            tbSourcePerson.Text = goods.SourcePerson;
            tbDescription.Text = goods.GoodsDescription;
            loading = false;
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        public void ResetControl()
        {
            loading = true;
            cbMaterial.SelectedIndex = -1;
            cbStyle.SelectedIndex = -1;
            // Only direct children of gbInfo that are TextBox, including derived types, are
            // cleared; inputs in other containers keep their text.
            foreach (Control control in gbInfo.Controls)
            {
                if (control is TextBox)
                {
                    control.Text = "";
                }
            }
            nudRing.Value = 0;
            cbPriceType.SelectedIndex = 0;
            chbIsShare.Checked = false;
            cbSource.SelectedIndex = 0;
            loading = false;
        }

        string Prefix()
        {
            // Each part of the prefix is the letter code taken from the selected item's text; in
            // edit mode there is no prefix.
            return addGoods ? BasicInfoControl.LetterOf(cbMaterial.Text) + BasicInfoControl.LetterOf(cbStyle.Text) : "";
        }

        void LoadStyles()
        {
            BasicInfoControl.ReplaceItems(cbMaterial, addGoods ? GetDataFromXML.Metal_MaterialWithLetter : GetDataFromXML.Metal_MaterialNoLetter);
            BasicInfoControl.ReplaceItems(cbStyle, addGoods ? GetDataFromXML.Metal_StyleWithLetter : GetDataFromXML.Metal_StyleNoLetter);
            ShowPrefix();
        }

        void ShowPrefix()
        {
            lbPrefix.Text = Prefix();
            // The number box moves right past the prefix label plus a 2-pixel gap, or sits where
            // the label starts when there is no prefix.
            tbNumber.Left = lbPrefix.Left + (lbPrefix.Text == "" ? 0 : lbPrefix.Width + 2);
        }

        /// <summary>
        /// Shared by the material and style lists, whose letters make the number's prefix.
        /// </summary>
        private void cbStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowPrefix();
            // A new material or style changes the full number, so the same notification as a
            // number edit is sent.
            tbNumber_TextChanged(sender, e);
        }

        private void tbNumber_TextChanged(object sender, EventArgs e)
        {
            if (PrisaliaStyleChange != null)
            {
                // The product ID sent is the shop number followed by the full goods number, prefix
                // included.
                PrisaliaStyleChange(this, new PrisaliaStyleChangeEventArgs(ShopInf.ShopNumber + GetGoodsNumber()));
            }
            value_Changed(sender, e);
        }

        private void value_Changed(object sender, EventArgs e)
        {
            // Skipped while loading, so only user edits report a change.
            if (!loading && ValueIfChanged != null)
            {
                ValueIfChanged(true);
            }
        }
    }
}
