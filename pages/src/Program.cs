using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using ELRANO.Model.Response;
using PriviTra;
using RaldaRa;
using SyvoVia;

namespace Pages
{
    /// <summary>
    /// 页面启动：用设置（或参数）里的账号、密码登录，然后运行参数指定的页面（没有主程序打开的页面）。
    /// Pages.exe 页面 [账号 密码]; the page is named by its class, with or without its namespace.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The pages this start opens, by their full class names.
        /// </summary>
        public static readonly Dictionary<string, Func<Form>> Pages = new Dictionary<string, Func<Form>>
        {
            { "Prisalia.ShareProduct.BLL.UI.FormLeagueProduct", () => new Prisalia.ShareProduct.BLL.UI.FormLeagueProduct() },
            { "VelmeVik.UI.StatisticForm", () => new VelmeVik.UI.StatisticForm() },
            { "RenneDor.UI.StockForm", () => new RenneDor.UI.StockForm() },
            { "RenriVik.UI.Dealings", () => new RenriVik.UI.Dealings() },
        };

        static int account;
        static string password;
        static Form page;

        [STAThread]
        public static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var name = Pages.Keys.FirstOrDefault(k => args.Length > 0 && (k == args[0] || k.EndsWith("." + args[0])));
            // The settings are read before the first web call: under Mono, System.Web's first use puts
            // its own configuration in place of the program's.
            var settings = ConfigurationManager.AppSettings;
            if (name == null || !int.TryParse(args.Length > 2 ? args[1] : settings["Account"], out account))
            {
                Console.Error.WriteLine("Pages.exe " + string.Join("|", Pages.Keys) + " [account password]");
                return 1;
            }
            password = args.Length > 2 ? args[2] : settings["Password"];
            var ret = Login();
            if (!ret.Success)
            {
                Console.Error.WriteLine("登录失败：" + ret.Message);
                return 2;
            }
            // The handler reads ShopInf.UUID each time it fires, so it follows a later login.
            SystemService.KeepAlive += () => PrisaliaWebAPI.KeepAlive(ShopInf.UUID);
            GoodsUploadHelper.CurrentTask.ReStart();

            page = Pages[name]();
            page.FormBorderStyle = FormBorderStyle.FixedSingle;
            // A page's MaximumSize (StockForm's) is its borderless size: with the title bar it would cut the page.
            page.MaximumSize = System.Drawing.Size.Empty;
            page.MaximizeBox = false;
            page.StartPosition = FormStartPosition.CenterScreen;
            page.Text = page.Text + " - " + ShopInf.ShopName;
            ((IFormInterface)page).OnResponse += Page_OnResponse;
            Application.Run(page);
            return 0;
        }

        /// <summary>
        /// 登录之后保存账号信息，供各页面查询使用（同共享货品的登录）
        /// </summary>
        static ELRANOLoginResponse Login()
        {
            var ret = PrisaliaWebAPI.User.UserLogin(account, password, ref ShopInf.UUID);
            if (ret.Success)
            {
                ShopInf.SeverDate = ret.ServerTime;
                ShopInf.LoginSerialNumber = ret.NumOfToday;
                Prisalia.ShareProduct.BLL.testShareProduct.SetValuesAfterLogin(ret.AccountInfo, "在线");
            }
            return ret;
        }

        /// <summary>
        /// The page hands on the replies it can't deal with, maybe from a worker thread: an ended
        /// session (timed out, taken by another login, the owner deleted) is logged in again with the
        /// same account; anything else is shown.
        /// </summary>
        static void Page_OnResponse(ELRANOResponse resp)
        {
            if (page.InvokeRequired)
            {
                page.BeginInvoke(new Action<ELRANOResponse>(Page_OnResponse), resp);
                return;
            }
            if (resp.ErrorCode != enumErrorCode.登陆超时)
            {
                MessageBox.Show(page, "非常抱歉，" + resp.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            var ret = Login();
            if (ret.Success)
            {
                MessageBox.Show(page, "登录已失效，已重新登录，请再操作一次", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            MessageBox.Show(page, "登录已失效，重新登录失败：" + ret.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            page.Close();
        }
    }
}
