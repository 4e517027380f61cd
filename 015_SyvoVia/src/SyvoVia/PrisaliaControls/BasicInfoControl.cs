/*
 * Collects a goods item's basic fields and copies them to and from an ELRANOGoods. The Material
 * property and WantLetter choose which style list fills cbStyle. Together with the chosen style
 * they build the letter prefix, which is shown beside the number box and put in front of the
 * number by GetGoodsNumber. Style and number edits set ValueChanged and raise PrisaliaStyleChange
 * with the shop number plus the full goods number. Set Material and WantLetter before SetValues,
 * because reloading the styles replaces the items and drops the chosen style. Call Check before
 * GetValues.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;
using PriviTra;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 基本信息录入：材质、款式、主题、编号、名称、证书、货源、描述。
    /// 入库时（WantLetter(true)）编号前面是材质和款式的字母，如翡翠F、戒指(JZ)、0001 得 FJZ0001；
    /// 修改时（WantLetter(false)）编号不能改。
    /// </summary>
    public partial class BasicInfoControl : UserControl
    {
        public delegate void BasicInfoControl_StyleChangeHandler(object sender, PrisaliaStyleChangeEventArgs e);
        /// <summary>
        /// 款式或编号改变，带新的产品ID（店铺号+编号）
        /// </summary>
        public event BasicInfoControl_StyleChangeHandler PrisaliaStyleChange;

        /// <summary>
        /// 数据更改
        /// </summary>
        public bool ValueChanged = false;

        /// <summary>
        /// Material name without its letters; "彩宝" switches to the colored-stone style and theme
        /// lists.
        /// </summary>
        string material = "";
        /// <summary>
        /// First part of the prefix; empty when the Material value carries no letters.
        /// </summary>
        string materialLetter = "";
        /// <summary>
        /// Starts true, so a new control lists lettered styles and shows a prefix until
        /// WantLetter(false) is called.
        /// </summary>
        bool wantLetter = true;

        public BasicInfoControl()
        {
            InitializeComponent();
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            // In the order of PrisaliaEnum.GoodsSource, whose position is the goods' Source.
            cbSource.Items.AddRange(new object[] { "经销", "代销" });
            cbSource.SelectedIndex = 0;
            // Material is still empty here, so the general lettered style list is loaded until
            // Material is set.
            LoadStyles();
        }

        /// <summary>
        /// 材质，后面可带编号字母，如"翡翠F"；只有名称时没有材质字母
        /// </summary>
        public string Material
        {
            set
            {
                material = NameOf(value);
                materialLetter = LetterOf(value);
                lbMaterialValue.Text = material;
                // Each new material reloads cbStyle, which clears the style chosen before.
                LoadStyles();
            }
        }

        /// <summary>
        /// true: 入库，款式带字母，编号加上字母前缀；false: 修改，编号只读
        /// </summary>
        public void WantLetter(bool want)
        {
            wantLetter = want;
            tbNumber.ReadOnly = !want;
            // Entry and edit modes use different style lists, with and without letters, so the
            // list is reloaded.
            LoadStyles();
        }

        /// <summary>
        /// 编号：入库时是字母前缀加输入的数字
        /// </summary>
        public string GetGoodsNumber()
        {
            // Prefix is empty in edit mode, so the number is the box text alone.
            return Prefix() + tbNumber.Text.Trim();
        }

        /// <summary>
        /// The numbers for count goods entered from startNumber. One number when each number
        /// keeps the whole count (inputPattern false); otherwise count numbers counting up from
        /// the digits at the end, keeping their width: FJZ098, 3 gives FJZ098, FJZ099, FJZ100.
        /// </summary>
        public List<string> GetNumberList(int count, bool inputPattern, string startNumber)
        {
            List<string> numberList = new List<string>();
            if (!inputPattern)
            {
                numberList.Add(startNumber);
                return numberList;
            }
            // The lazy first group takes everything before the trailing digit run. For "FJZ098"
            // the prefix is "FJZ", the digits are "098" and first is 98. With no trailing digits,
            // counting starts at 1 with no padding, so "AB" and 2 give AB1 and AB2.
            Match match = Regex.Match(startNumber, @"^(.*?)(\d*)$");
            string prefix = match.Groups[1].Value;
            string digits = match.Groups[2].Value;
            long first = digits == "" ? 1 : long.Parse(digits);
            for (int i = 0; i < count; i++)
            {
                // PadLeft only widens and never cuts, so a number that outgrows the width keeps
                // all its digits: "9" and 2 give 9 and 10. A count of zero or less gives an empty
                // list.
                numberList.Add(prefix + (first + i).ToString().PadLeft(digits.Length, '0'));
            }
            return numberList;
        }

        /// <summary>
        /// 检查必填项，通过时返回空串
        /// </summary>
        public string Check()
        {
            // Returns only the first failing message: style first, then number.
            if (cbStyle.SelectedIndex < 0)
            {
                return "请选择款式";
            }
            string number = tbNumber.Text.Trim();
            if (number == "")
            {
                return "请输入编号";
            }
            // Only entry mode checks the typed text, which excludes the prefix. In edit mode the
            // box is read-only and its value passes unchecked.
            if (wantLetter && !new MyValidate().ValidateProductNumber(number))
            {
                return "编号只能是16位以内的数字";
            }
            return "";
        }

        public ELRANOGoods GetValues(ELRANOGoods product)
        {
            product.GoodsMaterial = material;
            // The style is stored by name only, so "戒指(JZ)" is saved as 戒指.
            product.GoodsStyle = NameOf(cbStyle.Text);
            product.GoodsTheme = cbTheme.Text.Trim();
            product.GoodsNumber = GetGoodsNumber();
            product.GoodsName = tbName.Text.Trim();
            product.GoodsCertificateNumber = tbCertificate.Text.Trim();
            // Maps -1 (nothing selected) to the first source.
            product.Source = Math.Max(cbSource.SelectedIndex, 0);
            product.SourcePerson = tbSourcePerson.Text.Trim();
            product.GoodsDescription = tbDescription.Text.Trim();
            return product;
        }

        public void SetValues(ELRANOGoods product)
        {
            SelectStyle(cbStyle, product.GoodsStyle);
            cbTheme.Text = product.GoodsTheme;
            string number = product.GoodsNumber ?? "";
            // The style must be selected first, because Prefix reads it. With prefix "FJZ",
            // "FJZ0001" shows as 0001; in edit mode the prefix is empty and the whole number
            // shows.
            tbNumber.Text = Prefix() != "" && number.StartsWith(Prefix()) ? number.Substring(Prefix().Length) : number;
            tbName.Text = product.GoodsName;
            tbCertificate.Text = product.GoodsCertificateNumber;
            // Any Source other than 1 shows as the first item.
            cbSource.SelectedIndex = product.Source == 1 ? 1 : 0;
            tbSourcePerson.Text = product.SourcePerson;
            tbDescription.Text = product.GoodsDescription;
            // Cleared last, so change handlers run by the assignments above do not leave the
            // control marked as changed.
            ValueChanged = false;
        }

        public void ResetControl()
        {
            // Material and mode are kept; only the entered values are cleared.
            cbStyle.SelectedIndex = -1;
            cbTheme.Text = "";
            tbNumber.Text = "";
            tbName.Text = "";
            tbCertificate.Text = "";
            cbSource.SelectedIndex = 0;
            tbSourcePerson.Text = "";
            tbDescription.Text = "";
            ValueChanged = false;
        }

        /// <summary>
        /// The name before the letters: "戒指(JZ)" and "翡翠F" give 戒指 and 翡翠.
        /// </summary>
        internal static string NameOf(string item)
        {
            // Null is treated as an empty string.
            item = item ?? "";
            int bracket = item.IndexOf('(');
            return bracket >= 0 ? item.Substring(0, bracket) : new GetDataFromXML().GetHanZi(item);
        }

        /// <summary>
        /// The letters: "戒指(JZ)" gives JZ, "翡翠F" gives F, a name alone gives "".
        /// </summary>
        internal static string LetterOf(string item)
        {
            item = item ?? "";
            int bracket = item.IndexOf('(');
            return bracket >= 0 ? item.Substring(bracket + 1).TrimEnd(')') : new GetDataFromXML().GetZiMu(item);
        }

        /// <summary>
        /// Selects the item named name (with or without letters), adding it when the list lacks it.
        /// </summary>
        internal static void SelectStyle(ComboBox comboBox, string name)
        {
            // An empty or null name clears the selection instead of adding an empty item.
            if (string.IsNullOrEmpty(name))
            {
                comboBox.SelectedIndex = -1;
                return;
            }
            for (int i = 0; i < comboBox.Items.Count; i++)
            {
                // Matches by name, so "戒指" selects "戒指(JZ)" in the lettered list.
                if (NameOf(comboBox.Items[i].ToString()) == name)
                {
                    comboBox.SelectedIndex = i;
                    return;
                }
            }
            // Items.Add returns the new item's index, so a style missing from the current list is
            // appended and selected.
            comboBox.SelectedIndex = comboBox.Items.Add(name);
        }

        string Prefix()
        {
            // Material letters come first, then style letters: F + JZ gives FJZ.
            return wantLetter ? materialLetter + LetterOf(cbStyle.Text) : "";
        }

        void LoadStyles()
        {
            if (material == "彩宝")
            {
                ReplaceItems(cbStyle, wantLetter ? GetDataFromXML.CaiBao_StyleWithletter : GetDataFromXML.CaiBao_StyleNoletter);
            }
            else
            {
                ReplaceItems(cbStyle, wantLetter ? GetDataFromXML.StyleWithLetter : GetDataFromXML.StyleNoLetter);
            }
            ShowPrefix();
        }

        internal static void ReplaceItems(ComboBox comboBox, string[] items)
        {
            comboBox.Items.Clear();
            comboBox.Items.AddRange(items);
        }

        void ShowPrefix()
        {
            lbPrefix.Text = Prefix();
            // Moves the number box to just after the prefix label with a 2-pixel gap. With no
            // prefix, the box sits where the label starts.
            tbNumber.Left = lbPrefix.Left + (lbPrefix.Text == "" ? 0 : lbPrefix.Width + 2);
        }

        void RaiseStyleChange()
        {
            if (PrisaliaStyleChange != null)
            {
                // The product ID is the shop number followed by the full goods number, prefix
                // included.
                PrisaliaStyleChange(this, new PrisaliaStyleChangeEventArgs(ShopInf.ShopNumber + GetGoodsNumber()));
            }
        }

        private void cbStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            string style = NameOf(cbStyle.Text);
            cbTheme.Items.Clear();
            if (style != "")
            {
                // The themes depend on the style and material; with no style the theme list stays
                // empty.
                cbTheme.Items.AddRange(material == "彩宝" ? GetDataFromXML.GetCaiBaoThemeByStyle(style) : GetDataFromXML.GetThemeByStyle(style));
            }
            // The style letters are part of the prefix, so the label and the box position are
            // refreshed.
            ShowPrefix();
            ValueChanged = true;
            RaiseStyleChange();
        }

        private void tbNumber_TextChanged(object sender, EventArgs e)
        {
            ValueChanged = true;
            RaiseStyleChange();
        }

        private void value_Changed(object sender, EventArgs e)
        {
            ValueChanged = true;
        }
    }
}
