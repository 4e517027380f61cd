/*
 * Collects the filters of a goods search bar and turns them into a SaleSearch request. The
 * constructor fills the material, style and metal lists. Choosing a material swaps the style list
 * and either shows the theme box or lays the metal box over it, and choosing a style fills the
 * theme list. GetSaleSearch reads whatever is on screen when it is called, and InitControl puts
 * the fields back to their first entries. Every input shares one KeyDown handler that raises
 * PrisaliaEnterKeyDown on Enter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriviTra;

namespace RenriVik.UI
{
    public partial class OperationSearchPanel : UserControl
    {
        public OperationSearchPanel()
        {
            InitializeComponent();
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            cbMaterial.Items.AddRange(GetDataFromXML.Material);
            cbStyle.Items.AddRange(GetDataFromXML.StyleNoLetter);
            // Filled before any material choice can happen, since cbMaterial_SelectedIndexChanged
            // sets cbMetal.SelectedIndex to 0, which needs at least one item in the list.
            cbMetal.Items.Clear();
            cbMetal.Items.AddRange(GetDataFromXML.Metal_MaterialNoLetter);
        }

        /// <summary>
        /// The event below is raised by tbName_KeyDown, with the original sender and key arguments,
        /// when Enter is pressed in any search field or on the panel itself.
        /// </summary>
        public delegate void StockSearchControl_KeyDownHandler(object sender, KeyEventArgs e);
        /// <summary>
        /// 回车敲下予以响应
        /// </summary>
        public event StockSearchControl_KeyDownHandler PrisaliaEnterKeyDown;


        /// <summary>
        /// Builds a new SaleSearch on each call from the current control values. Blank fields and
        /// the 所有 entries leave their property unset, and the page size is fixed at 15.
        /// </summary>
        public ELRANO.Model.SearchView.SaleSearch GetSaleSearch(ELRANO.Model.PrisaliaEnum.OperationType prisaliaEnum, string param)
        {
            ELRANO.Model.SearchView.SaleSearch searchView = new ELRANO.Model.SearchView.SaleSearch();
            MyValidate myv = new MyValidate();
            searchView.ShopNumber = ShopInf.ShopNumber;
            searchView.PageSize = 15;
            // Only the 退还 operation reads param: 已售 gives GoodsState 1 and any other value, null
            // included, gives 2. Every other operation gives 0.
            if (prisaliaEnum != ELRANO.Model.PrisaliaEnum.OperationType.退还)
            {
                searchView.GoodsState = 0;
            }
            else
            {

                if (param == "已售")
                {
                    searchView.GoodsState = 1;
                }
                else
                {
                    searchView.GoodsState = 2;
                }
            }
            // Number and keyword are trimmed, upper-cased and passed through ReplaceSingleQuotes
            // before they are stored.
            if (tbNumber.Text.Trim() != "")
            {
                string strNumber = myv.ReplaceSingleQuotes(tbNumber.Text.Trim().ToUpper());
                searchView.GoodsNumber = strNumber;
            }
            if (tbName.Text.Trim() != "")
            {
                string strName = myv.ReplaceSingleQuotes(tbName.Text.Trim().ToUpper());
                searchView.KeyWords = strName;
            }
            // ModelType is set only when a material is chosen. For 贵金属, GoodsMaterial is
            // overwritten with the metal box's text, so the search filters by the specific metal
            // picked there, while 钻石 keeps its own name.
            if (this.cbMaterial.Text != "" && this.cbMaterial.Text != "所有")
            {
                searchView.GoodsMaterial = cbMaterial.Text;
                if (searchView.GoodsMaterial == "钻石" || searchView.GoodsMaterial=="贵金属")
                {

                    if (searchView.GoodsMaterial == "钻石")
                    {
                        searchView.ModelType = ELRANO.Model.Request.enumModelType.ELRANODiamond;
                    }
                    if (searchView.GoodsMaterial == "贵金属")
                    {
                        searchView.GoodsMaterial = cbMetal.Text;
                        searchView.ModelType = ELRANO.Model.Request.enumModelType.ELRANOMetal;
                    }
                }
                else
                {
                    searchView.ModelType = ELRANO.Model.Request.enumModelType.ELRANOGoods;
                }
            }
            if (this.cbStyle.Text != "" && this.cbStyle.Text != "所有")
            {
                searchView.GoodsStyle = cbStyle.Text;
            }
            // cbTheme is emptied whenever the style is back at index 0, so its Text is then blank
            // and no theme filter is added.
            if (cbTheme.Text != "" && cbTheme.Text != "所有")
            {
                searchView.GoodsTheme = cbTheme.Text;
            }
            // MaxLength 8 caps each price at 99,999,999, which is inside int range. Non-digit text
            // is cleared on Leave; text not yet checked is skipped here.
            int lowPrice;
            if (tbLowPrice.Text.Trim() != "" && int.TryParse(myv.ReplaceSingleQuotes(tbLowPrice.Text.Trim()), out lowPrice))
            {
                searchView.LowPrice =  lowPrice;
            }
            int highPrice;
            if (tbHighPrice.Text.Trim() != "" && int.TryParse(myv.ReplaceSingleQuotes(tbHighPrice.Text.Trim()), out highPrice))
            {
                searchView.HighPrice = highPrice;
            }

            return searchView;
        }
        /// <summary>
        /// 重置控件
        /// </summary>
        public void InitControl()
        {
            cbMaterial.SelectedIndex = 0;
            cbStyle.SelectedIndex = 0;
            tbNumber.Text = "";
            tbName.Text = "";
            tbLowPrice.Text = "";
            tbHighPrice.Text = "";
        }
        /// <summary>
        /// 款式下拉列表变化触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 disables and empties the theme box. Any other style enables it and loads
            // themes: for a material containing 彩宝 the list comes from the style text, otherwise
            // from the style name, and a style not in the switch leaves the list empty.
            if (cbStyle.SelectedIndex != 0)
            {
                this.cbTheme.Enabled = true;
                cbTheme.Items.Clear();
                if (this.cbMaterial.Text.Contains("彩宝"))
                {
                    //是彩宝，筛选彩宝的图库
                    cbTheme.Items.AddRange(GetDataFromXML.GetCaiBaoThemeByStyle(cbStyle.Text));

                }

                else
                    switch (cbStyle.SelectedItem.ToString())
                    {
                        case "戒指":
                            cbTheme.Items.AddRange(GetDataFromXML.jiezhi_Theme);
                            break;
                        case "手镯":
                            cbTheme.Items.AddRange(GetDataFromXML.shouzhuo_Theme);
                            break;
                        case "挂件":
                            cbTheme.Items.AddRange(GetDataFromXML.guajian_Theme);
                            break;
                        case "耳饰":
                            cbTheme.Items.AddRange(GetDataFromXML.ershi_Theme);
                            break;
                        case "其它":
                            cbTheme.Items.AddRange(GetDataFromXML.qita_Theme);
                            break;
                        case "珠串":
                            cbTheme.Items.AddRange(GetDataFromXML.zhuchuan_Theme);
                            break;
                        default: break;
                    }
            }
            else
            {
                cbTheme.Items.Clear();
                this.cbTheme.Enabled = false;
            }
        }
        /// <summary>
        /// 检查价格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbLowPrice_Leave(object sender, EventArgs e)
        {
            // Shared by both price boxes, which is why the box is taken from sender.
            TextBox tb = (TextBox)sender;
            if (tb.Text.Trim() != "")
            {
                MyValidate myv = new MyValidate();
                if (!myv.ValidateDigital(tb.Text.Trim()))
                {
                    MessageBox.Show(this, "请输入数字", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    tb.Text = "";
                    return;
                }
            }
        }

        /// <summary>
        /// 进行回车的处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbName_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared KeyDown handler for every input and the panel itself. Only Return is
            // forwarded, and nothing happens when there is no subscriber.
            if (this.PrisaliaEnterKeyDown != null && e.KeyCode == Keys.Return)
            {
               this.PrisaliaEnterKeyDown(sender, e);
            }
        }

        private void cbMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The metal box and label are hidden and reset first, so only the 贵金属 branch shows
            // them again.
            this.cbMetal.Visible = false;
            this.cbMetal.SelectedIndex = 0;
            this.lblMetal.Visible = false;
            // The Contains checks run in this order, and each branch replaces the whole style
            // list. 钻石 and 贵金属 hide the theme box, while the other two branches show it.
            if (cbMaterial.Text.Contains("彩宝"))
            {
                lbTheme.Visible = true;
                cbTheme.Visible = true;
                cbStyle.Items.Clear();
                cbStyle.Items.AddRange(GetDataFromXML.CaiBao_StyleNoletter);
            }
            else if (cbMaterial.Text.Contains("钻石"))
            {
                cbStyle.Items.Clear();
                cbStyle.Items.AddRange(GetDataFromXML.Diamond_StyleNoLetter);
                cbTheme.Visible = false;
                lbTheme.Visible = false;
            }
            else if (cbMaterial.Text.Contains("贵金属"))
            {
                cbStyle.Items.Clear();
                cbStyle.Items.AddRange(GetDataFromXML.Metal_StyleNoLetter);

                //下拉选着金属具体形式k金，铂金 足金等
                cbMetal.Location = cbTheme.Location;
                // The metal box takes the theme box's place and size, so the two share one slot
                // and only one of them is visible.
                lblMetal.Location = lbTheme.Location;
                cbMetal.Size = cbTheme.Size;
                cbMetal.Visible = true;
                lblMetal.Visible = true;
                this.cbMetal.SelectedIndex = 0;

                lbTheme.Visible = false;
                cbTheme.Visible = false;
            }
            else
            {
                lbTheme.Visible = true;
                cbTheme.Visible = true;
                cbStyle.Items.Clear();
                cbStyle.Items.AddRange(GetDataFromXML.StyleNoLetter);
            }
        }
    }
}
