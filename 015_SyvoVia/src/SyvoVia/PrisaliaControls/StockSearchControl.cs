/*
 * Turns the search bar's boxes into a SaleSearch request. The constructor fills the material and
 * state lists. Choosing a material refills the style list through StylesOf, and pressing Return in
 * any text box is passed on as PrisaliaEnterKeyDown. ShowStateComboBox decides whether
 * GetSaleSearch takes the goods state from the combo box or fixes it at 0. The static helpers map
 * a material's display text to a model type, a material filter and a style list, and other code in
 * the assembly can call them.
 */
using System;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.Request;
using ELRANO.Model.SearchView;
using PriviTra;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 库存查询条件：编号、关键字、材质、款式、价格和货品状态
    /// </summary>
    public partial class StockSearchControl : UserControl
    {
        /// <summary>
        /// Item 0 of both the material list and the style list, so index 0 means no filter.
        /// </summary>
        internal const string All = "所有";
        const string Diamond = "钻石";
        const string Metal = "贵金属";
        /// <summary>
        /// 入库页的材质，钻石和贵金属各是一类货品
        /// </summary>
        internal static readonly object[] Materials = { All, "翡翠", "和田玉", "彩宝", "其它", Diamond, Metal };

        /// <summary>
        /// Stays false until ShowStateComboBox(true). While it is false, GetSaleSearch sends state
        /// 0 whatever cbState holds.
        /// </summary>
        bool showState = false;

        public delegate void StockSearchControl_KeyDownHandler(object sender, KeyEventArgs e);
        /// <summary>
        /// 回车敲下予以响应
        /// </summary>
        public event StockSearchControl_KeyDownHandler PrisaliaEnterKeyDown;

        public StockSearchControl()
        {
            InitializeComponent();
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            cbMaterial.Items.AddRange(Materials);
            // Setting the index fires cbMaterial_SelectedIndexChanged, so the style list is filled
            // with "所有" plus the default styles before the control is first shown.
            cbMaterial.SelectedIndex = 0;
            // In the order of ProductState, whose first three positions are the GoodsState codes.
            cbState.Items.AddRange(new object[] { "在库", "已售", "借出" });
            // "在库" at index 0 matches the state 0 sent while the combo box is hidden.
            cbState.SelectedIndex = 0;
        }

        /// <summary>
        /// 显示货品状态（在库/已售/借出）；不显示时只查在库的
        /// </summary>
        public void ShowStateComboBox(bool show)
        {
            showState = show;
            lbState.Visible = show;
            cbState.Visible = show;
        }

        /// <summary>
        /// 按页面取条件，一页的货品数就是该页的值
        /// </summary>
        public SaleSearch GetSaleSearch(ELRANOGoods.enumModelType page)
        {
            return GetSaleSearch((int)page);
        }

        /// <summary>
        /// Builds the search from the filled fields only; empty fields and "所有" leave that
        /// filter at its default.
        /// </summary>
        public SaleSearch GetSaleSearch(int pageSize)
        {
            SaleSearch searchView = new SaleSearch();
            MyValidate myv = new MyValidate();
            searchView.ShopNumber = ShopInf.ShopNumber;
            searchView.PageSize = pageSize;
            // With the combo box shown and "已售" picked, GoodsState is 1. With it hidden,
            // GoodsState is always 0.
            searchView.GoodsState = showState ? cbState.SelectedIndex : 0;
            if (tbNumber.Text.Trim() != "")
            {
                // The number is trimmed and upper-cased before ReplaceSingleQuotes, so " ab12 " is
                // searched as "AB12". Keywords below keep their case.
                searchView.GoodsNumber = myv.ReplaceSingleQuotes(tbNumber.Text.Trim().ToUpper());
            }
            if (tbName.Text.Trim() != "")
            {
                searchView.KeyWords = myv.ReplaceSingleQuotes(tbName.Text.Trim());
            }
            // Both fields are set even for "所有": 钻石 gives ELRANODiamond and "钻石", 贵金属 gives
            // ELRANOMetal and "", 翡翠 gives ELRANOGoods and "翡翠", and 所有 gives ELRANOGoods and "".
            searchView.ModelType = ModelTypeOf(cbMaterial.Text);
            searchView.GoodsMaterial = MaterialFilterOf(cbMaterial.Text);
            // Index 0 is "所有", so only a real style is sent.
            if (cbStyle.SelectedIndex > 0)
            {
                searchView.GoodsStyle = cbStyle.Text;
            }
            if (tbLowPrice.Text.Trim() != "")
            {
                // Each bound is set on its own, so either end of the price range may stay open.
                searchView.LowPrice = tbLowPrice.GetIntValue();
            }
            if (tbHighPrice.Text.Trim() != "")
            {
                searchView.HighPrice = tbHighPrice.GetIntValue();
            }
            return searchView;
        }

        /// <summary>
        /// 钻石、贵金属各有自己的货品类，其余材质都是ELRANOGoods
        /// </summary>
        internal static enumModelType ModelTypeOf(string material)
        {
            // Matches the exact display text from Materials, so renaming an item there changes
            // which model type is chosen.
            if (material == Diamond)
            {
                return enumModelType.ELRANODiamond;
            }
            if (material == Metal)
            {
                return enumModelType.ELRANOMetal;
            }
            return enumModelType.ELRANOGoods;
        }

        /// <summary>
        /// The material to filter on: none for "所有", and none for 贵金属, whose goods carry the
        /// metal's own name (黄金, 铂金…).
        /// </summary>
        internal static string MaterialFilterOf(string material)
        {
            return material == All || material == Metal ? "" : material;
        }

        /// <summary>
        /// 材质的款式（不带字母）
        /// </summary>
        internal static string[] StylesOf(string material)
        {
            // 翡翠, 和田玉, 其它 and 所有 all fall to the default style list.
            switch (material)
            {
                case "彩宝":
                    return GetDataFromXML.CaiBao_StyleNoletter;
                case Diamond:
                    return GetDataFromXML.Diamond_StyleNoLetter;
                case Metal:
                    return GetDataFromXML.Metal_StyleNoLetter;
                default:
                    return GetDataFromXML.StyleNoLetter;
            }
        }

        private void cbMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing and then re-adding "所有" keeps index 0 as the no-filter entry that
            // GetSaleSearch skips.
            cbStyle.Items.Clear();
            cbStyle.Items.Add(All);
            cbStyle.Items.AddRange(StylesOf(cbMaterial.Text));
            cbStyle.SelectedIndex = 0;
        }

        /// <summary>
        /// Shared by the text boxes; only Return is passed on.
        /// </summary>
        private void tbName_KeyDown(object sender, KeyEventArgs e)
        {
            // The sender passed on is the text box itself, so handlers can tell which box was
            // used. Other keys are ignored.
            if (this.PrisaliaEnterKeyDown != null && e.KeyCode == Keys.Return)
            {
                this.PrisaliaEnterKeyDown(sender, e);
            }
        }
    }
}
