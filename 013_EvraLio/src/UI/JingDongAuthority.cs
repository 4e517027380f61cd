/*
 * Logs the shop in, then shows the e-commerce page inside this window. A click checks the input,
 * calls PrisaliaWebAPI.User.UserLogin, copies the reply into the static ShopInf, QueryELRANOGoods
 * and SystemService, reads the JD token, and places EvraLioForm over the login panel. Replies
 * raised by the page's OnResponse come back here: a login timeout hides the page and brings the
 * login panel back, while any other reply only shows a message box. The constructor's setup has to
 * run before the first login's web call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EC.SDK.JingDong;
using ELRANO.Model.Response;
using PriviTra;
using RaldaRa;

namespace EvraLio.UI
{
    /// <summary>
    /// 电商通的主窗口（京东授权）：用输入的账号、密码登录，取京东店铺的授权（JDApi.AccessToken），
    /// 然后在窗口里显示电商页面 EvraLioForm；页面报登录失效时回到登录。关闭它就结束程序。
    /// </summary>
    public class JingDongAuthority : Form
    {
        /// <summary>
        /// The e-commerce page, made at the first login and kept through later ones.
        /// </summary>
        private EvraLioForm evraLioForm;
        /// <summary>
        /// 京东已授权 / 京东未授权, shown in the title.
        /// </summary>
        private string jingDongState = "京东未授权";

        public JingDongAuthority()
        {
            InitializeComponent();
            // The JD data layer that InterfaceRegister hands out (006) works on the database that
            // the program's configuration names.
            ELRANO.PRISALIA.WEBAPI.Models.DBHelper.UseConfiguredDatabase();
            // Under Mono the first web call replaces the configuration with machine.config's, so
            // the provider of that database (DbProviderFactories) is read now, before the login.
            System.Data.Common.DbProviderFactories.GetFactoryClasses();
            // Without a saved token the shop owner authorises the JD shop in the browser.
            JDApi.OnGetAccessToken += JDApi.ConsoleWindowGetAccessToken;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            int account;
            // The account must parse as an int after trimming, so " 1234 " is accepted and "12a"
            // is refused; the password is not trimmed and is only checked for being empty.
            if (!int.TryParse(tbAccount.Text.Trim(), out account) || tbPassword.Text.Length == 0)
            {
                lblMessage.Text = "请输入账号和密码";
                return;
            }
            btnLogin.Enabled = false;
            // ShopInf.UUID is passed by ref, so the login can replace the stored UUID that later
            // calls read.
            ELRANOLoginResponse resp = PrisaliaWebAPI.User.UserLogin(account, tbPassword.Text, ref ShopInf.UUID);
            btnLogin.Enabled = true;
            if (!resp.Success)
            {
                lblMessage.Text = "登录失败：" + resp.Message;
                return;
            }
            // This has to come before ShowPage, because ShowPage builds the title from
            // ShopInf.ShopName.
            SetValuesAfterLogin(resp);
            tbPassword.Text = "";
            lblMessage.Text = "";
            Authorise();
            ShowPage();
        }

        /// <summary>
        /// 登录之后保存账号信息，供各页面查询使用（同共享货品的登录）
        /// </summary>
        private static void SetValuesAfterLogin(ELRANOLoginResponse resp)
        {
            // The lambda reads ShopInf.UUID each time it runs, so it uses whatever UUID is current
            // then.
            SystemService.KeepAlive += () => PrisaliaWebAPI.KeepAlive(ShopInf.UUID);
            ShopInf.SeverDate = resp.ServerTime;
            ShopInf.LoginSerialNumber = resp.NumOfToday;
            ShopInf.AccountInfo = resp.AccountInfo;
            ShopInf.LoginUserName = resp.AccountInfo.UserName;
            ShopInf.Coefficient = resp.AccountInfo.ShopCoefficient;
            QueryELRANOGoods.accessToken = resp.AccountInfo.UUID;
            SystemService.SystemStatus = 1;
            ShopInf.ShopNumber = resp.AccountInfo.ShopNumber;
            ShopInf.ShopName = resp.AccountInfo.ShopName;
            ShopInf.ShopOrder = resp.AccountInfo.ShopOrder;
        }

        /// <summary>
        /// 京东授权: the token saved by the last authorisation, else a new one. Without it the JD
        /// platform can't be used; the other platforms can.
        /// </summary>
        private void Authorise()
        {
            // A failure here leaves the state 京东未授权 and shows a message, but the login still goes
            // on to show the page.
            try
            {
                jingDongState = JDApi.AccessToken != null ? "京东已授权" : "京东未授权";
            }
            catch (Exception ex)
            {
                jingDongState = "京东未授权";
                MessageBox.Show(this, "京东授权失败：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void ShowPage()
        {
            // The page is created only once, so the OnResponse handler is attached only once, even
            // after later logins.
            if (evraLioForm == null)
            {
                evraLioForm = new EvraLioForm();
                // A form must stop being top-level before it can be added to another control's
                // Controls.
                evraLioForm.TopLevel = false;
                evraLioForm.Dock = DockStyle.Fill;
                evraLioForm.OnResponse += evraLioForm_OnResponse;
                this.Controls.Add(evraLioForm);
            }
            panelLogin.Visible = false;
            // For example, shop "A店" with a token gives "电商通 - A店 京东已授权".
            this.Text = "电商通 - " + ShopInf.ShopName + " " + jingDongState;
            evraLioForm.Show();
            evraLioForm.BringToFront();
        }

        /// <summary>
        /// The page hands on the replies that need a new login (the session has expired or was taken
        /// by another login); it may do so from a worker thread.
        /// </summary>
        private void evraLioForm_OnResponse(ELRANOResponse resp)
        {
            if (InvokeRequired)
            {
                // BeginInvoke queues the call on the UI thread without making the worker thread
                // wait.
                BeginInvoke(new Action<ELRANOResponse>(evraLioForm_OnResponse), resp);
                return;
            }
            if (resp.ErrorCode != enumErrorCode.登陆超时)
            {
                MessageBox.Show(this, "非常抱歉，" + resp.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The page is only hidden, not disposed, so the next login shows the same instance.
            evraLioForm.Hide();
            panelLogin.Visible = true;
            panelLogin.BringToFront();
            lblMessage.Text = "登录已失效，请重新登录：" + resp.Message;
            // The account box keeps its text and the password was cleared after the last login, so
            // focus goes to the password box.
            tbPassword.Focus();
        }

        private Panel panelLogin;
        private Label lblAccount;
        private TextBox tbAccount;
        private Label lblPassword;
        private TextBox tbPassword;
        private Button btnLogin;
        private Label lblMessage;

        private void InitializeComponent()
        {
            this.panelLogin = new Panel();
            this.lblAccount = new Label();
            this.tbAccount = new TextBox();
            this.lblPassword = new Label();
            this.tbPassword = new TextBox();
            this.btnLogin = new Button();
            this.lblMessage = new Label();
            this.panelLogin.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLogin
            // 
            this.panelLogin.Controls.Add(this.lblAccount);
            this.panelLogin.Controls.Add(this.tbAccount);
            this.panelLogin.Controls.Add(this.lblPassword);
            this.panelLogin.Controls.Add(this.tbPassword);
            this.panelLogin.Controls.Add(this.btnLogin);
            this.panelLogin.Controls.Add(this.lblMessage);
            this.panelLogin.Dock = DockStyle.Fill;
            this.panelLogin.Name = "panelLogin";
            // 
            // lblAccount
            // 
            this.lblAccount.Location = new Point(370, 200);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new Size(60, 20);
            this.lblAccount.Text = "账号";
            // 
            // tbAccount
            // 
            this.tbAccount.Location = new Point(440, 198);
            this.tbAccount.Name = "tbAccount";
            this.tbAccount.Size = new Size(200, 21);
            this.tbAccount.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new Point(370, 240);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(60, 20);
            this.lblPassword.Text = "密码";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new Point(440, 238);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new Size(200, 21);
            this.tbPassword.TabIndex = 1;
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new Point(440, 280);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(200, 28);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = Color.Red;
            this.lblMessage.Location = new Point(300, 320);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(440, 40);
            this.lblMessage.TextAlign = ContentAlignment.TopCenter;
            // 
            // JingDongAuthority
            // 
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new Size(1024, 580);
            this.Controls.Add(this.panelLogin);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "JingDongAuthority";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "电商通 - 登录";
            this.panelLogin.ResumeLayout(false);
            this.panelLogin.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
