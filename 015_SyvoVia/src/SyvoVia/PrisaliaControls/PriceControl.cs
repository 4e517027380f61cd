using System;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;
using PriviTra;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 价格录入：标价、进价、共享价和是否共享
    /// </summary>
    public partial class PriceControl : UserControl
    {
        /// <summary>
        /// 数据更改
        /// </summary>
        public bool ValueChanged = false;

        public PriceControl()
        {
            InitializeComponent();
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
        }

        public void SetValues(ELRANOGoods product)
        {
            // The label price goes first: typing it may copy it into the share price, which is
            // set after it.
            tbLabelPrice.Text = product.LabelPrice.ToString();
            tbBuyPrice.Text = product.BuyPrice.ToString();
            tbSharePrice.Text = product.SharePrice.ToString();
            cbIsShare.Checked = product.GoodsIsShare == 1;
            ValueChanged = false;
        }

        public ELRANOGoods GetValues(ELRANOGoods product)
        {
            product.LabelPrice = tbLabelPrice.GetIntValue();
            product.BuyPrice = tbBuyPrice.GetIntValue();
            product.SharePrice = tbSharePrice.GetIntValue();
            product.GoodsIsShare = cbIsShare.Checked ? 1 : 0;
            return product;
        }

        /// <summary>
        /// 检查价格，通过时返回空串
        /// </summary>
        public string Check()
        {
            return CheckPrice(tbLabelPrice.Text, tbBuyPrice.Text, tbSharePrice.Text, cbIsShare.Checked);
        }

        /// <summary>
        /// The label price is required and not 0; every price given is a whole number of at
        /// most 9 digits; goods that are shared need a share price.
        /// </summary>
        internal static string CheckPrice(string labelPrice, string buyPrice, string sharePrice, bool isShare)
        {
            MyValidate myv = new MyValidate();
            labelPrice = labelPrice.Trim();
            buyPrice = buyPrice.Trim();
            sharePrice = sharePrice.Trim();
            if (labelPrice == "")
            {
                return "请输入标价";
            }
            if (!myv.ValidateDigital(labelPrice) || (buyPrice != "" && !myv.ValidateDigital(buyPrice)) || (sharePrice != "" && !myv.ValidateDigital(sharePrice)))
            {
                return "价格只能是整数";
            }
            if (int.Parse(labelPrice) == 0)
            {
                return "标价不能为0";
            }
            if (isShare && (sharePrice == "" || int.Parse(sharePrice) == 0))
            {
                return "共享的产品请输入共享价";
            }
            return "";
        }

        public void ResetControl()
        {
            tbLabelPrice.Text = "";
            tbBuyPrice.Text = "";
            tbSharePrice.Text = "";
            cbIsShare.Checked = false;
            ValueChanged = false;
        }

        /// <summary>
        /// With ShopInf.LabelPriceToSharePrice on, the share price follows the label price as it
        /// is typed; it can be changed afterwards.
        /// </summary>
        private void tbLabelPrice_TextChanged(object sender, EventArgs e)
        {
            if (ShopInf.LabelPriceToSharePrice)
            {
                tbSharePrice.Text = tbLabelPrice.Text;
            }
            ValueChanged = true;
        }

        private void value_Changed(object sender, EventArgs e)
        {
            ValueChanged = true;
        }
    }
}
