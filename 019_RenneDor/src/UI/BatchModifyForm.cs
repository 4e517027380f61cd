/*
 * Collects an amount and a pricing mode, then sends one batch price change for the search held in
 * saleSearch through PrisaliaStock.BatchModifyPrice. The base-price radio pair picks the mode.
 * Label mode takes a discount from 0 to 10 that scales the label price. Share mode takes a
 * percentage from 0 to 100 that moves the share price up or down. rbLabelPrice_CheckedChanged
 * swaps the spinner range and enables the direction panel to match. btnOk_Click validates the
 * amount, asks for confirmation using GetNoticeString, converts the value, calls the API, and sets
 * DialogResult.OK only on success. saleSearch is passed through unchanged, so the caller assigns
 * it before the dialog is confirmed.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ELRANO.Model;
using static RaldaRa.PrisaliaWebAPI;
using PriviTra;
using static ELRANO.Model.PrisaliaEnum;
using PrisaliaStock = RaldaRa.PrisaliaWebAPI.Stock;
using SearchView = ELRANO.Model.SearchView;

namespace RenneDor.UI
{
    public partial class BatchModifyForm : Form
    {
        public SearchView.SaleSearch saleSearch;

        public BatchModifyForm()
        {
            InitializeComponent();
            this.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            // The designer leaves both base radios unchecked, so checking one here fires
            // rbLabelPrice_CheckedChanged. That sets the 0–10 range and disables the up/down panel
            // from the start.
            this.rbLabelPrice.Checked = true;
        }

        private bool ValidateDownDiscount()
        {
            bool pass = false;
            if (this.numericUpDownDiscount.Value <= 0)
            {
                pass = false;
                return pass;
            }
            pass = true;
            return pass;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            //判断是否输入了数字
            if (this.numericUpDownDiscount.Value <= 0)
            {
                // The spinner's minimum is 0, so this branch only catches an amount of 0.
                MessageBox.Show(this, "折扣必须大于等于0", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            //提示
            if (MessageBox.Show(this.GetNoticeString(), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
            {
                // Answering No leaves the dialog open and sends nothing.
                return;
            }
            double discount = 0;
            PriceModifyType priceModifyType;
            if (this.rbLabelPrice.Checked)
            {
                // Example: 8 becomes 0.8, so the share price is the label price × 0.8.
                discount = (double)this.numericUpDownDiscount.Value / 10;
                priceModifyType = PriceModifyType.ByLabel;
            }
            else
            {
                // Example: 15 becomes 0.15. The direction travels in priceModifyType, not in the
                // sign of the value.
                discount = (double)this.numericUpDownDiscount.Value / 100;
                if (this.rbPriceUP.Checked)
                {
                    priceModifyType = PriceModifyType.ByShareDownOrPlus;
                }
                else
                {
                    priceModifyType = PriceModifyType.ByShare;
                }
            }
            // The value is narrowed to float for the API. The response's Success and Message
            // fields choose the branch below.
            var response = PrisaliaStock.BatchModifyPrice((float)discount, priceModifyType, this.saleSearch, ShopInf.UUID);
            if (response.Success)
            {
                MessageBox.Show(this, "批量修改成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Setting DialogResult closes the modal dialog. On failure it stays open so the
                // user can retry.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(this, "批量修改失败，失败原因:\n" + response.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private string GetNoticeString()
        {
            StringBuilder sb = new StringBuilder();
            decimal discount = this.numericUpDownDiscount.Value;
            if (this.rbLabelPrice.Checked)
            {
                // The prompt shows the amount as entered, before the /10 or /100 conversion.
                sb.Append("您选择在每个商品标价的基础上打 " + discount + " 折生成共享价");
            }
            else
            {
                sb.Append("您选择在每个商品共享价的基础上 " + (this.rbPriceDown.Checked ? "下调 " : "上调 ") + discount + "%");
            }
            sb.Append("\n点击是修改，点击否返回");
            return sb.ToString();
        }

        private void rbLabelPrice_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbLabelPrice.Checked)
            {
                this.panelUpOrDown.Enabled = false;
                this.rbPriceDown.Checked = false;
                this.rbPriceUP.Checked = false;
                this.lblNoteEnterDiscount.Text = "请输入折扣";
                // The value is reset on every mode switch, so an amount meant for one unit is
                // never reused in the other. The user must enter a new amount before the >0 check
                // passes.
                this.numericUpDownDiscount.Value = 0;
                this.numericUpDownDiscount.Maximum = 10;
            }
            else
            {
                this.numericUpDownDiscount.Value = 0;
                this.numericUpDownDiscount.Maximum = 100;
                this.lblNoteEnterDiscount.Text = "请输入百分比";
                this.panelUpOrDown.Enabled = true;
                // Share mode defaults to the downward direction.
                this.rbPriceDown.Checked = true;
            }
        }
    }
}
