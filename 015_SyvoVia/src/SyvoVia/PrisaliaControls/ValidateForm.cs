/*
 * Confirms the password by logging the stored account in again. On success the token that comes
 * back through the ref argument is written to ShopInf, the account info and QueryELRANOGoods, and
 * DialogResult becomes OK. Every other path leaves DialogResult unchanged.
 */
using System;
using System.Windows.Forms;
using ELRANO.Model.Response;
using PriviTra;
using RaldaRa;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 删除、调拨、批量修改前再输一次登录密码：服务器认可登录的账号和这个密码才返回OK
    /// </summary>
    public partial class ValidateForm : Form
    {
        public ValidateForm()
        {
            InitializeComponent();
            // Set after InitializeComponent so it replaces any font the designer assigned.
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the exact empty string is rejected; a password of spaces is sent to the server.
            if (tbPassword.Text == "")
            {
                MessageBox.Show(this, "请输入密码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The account name is read from AccountInfo, so without it there is nothing to check
            // the password against.
            if (ShopInf.AccountInfo == null)
            {
                MessageBox.Show(this, "请先登录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ELRANOLoginResponse response;
            // Starts as the current session token and is passed by ref. It is used only if the
            // login succeeds.
            string accessToken = ShopInf.UUID;
            try
            {
                // The password is checked by logging the logged-in account in again.
                response = PrisaliaWebAPI.User.UserLogin(ShopInf.AccountInfo.Account, tbPassword.Text, ref accessToken);
            }
            catch (Exception ex)
            {
                // Any exception, not just a network failure, is logged and shown, and the dialog
                // stays open.
                LogHelper.WriteLog(typeof(ValidateForm), ex);
                MessageBox.Show(this, "无法连接服务器：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (response.Success)
            {
                // The server keeps one session an account, so the new login's session takes the
                // place of the old one wherever the program keeps it.
                ShopInf.UUID = accessToken;
                ShopInf.AccountInfo.UUID = accessToken;
                QueryELRANOGoods.accessToken = accessToken;
                // On a modal dialog this closes it and returns OK to the caller.
                this.DialogResult = DialogResult.OK;
                return;
            }
            MessageBox.Show(this, "密码错误", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Selecting the text lets the user type over the wrong password at once.
            tbPassword.SelectAll();
            tbPassword.Focus();
        }
    }
}
