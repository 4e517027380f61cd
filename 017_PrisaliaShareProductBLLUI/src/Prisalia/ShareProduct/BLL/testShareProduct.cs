using System;

using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;
using RaldaRa;
using Prisalia.ShareProduct.BLL.UI;
using PriteRo;
using PriviTra;

namespace Prisalia.ShareProduct.BLL
{
    public class testShareProduct
    {

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // UUID is passed by ref so the login call can fill ShopInf.UUID; the keep-alive
            // handler and the query token both rely on it being set here.
            // The account and password are the program's settings (app.config).
            var login = System.Configuration.ConfigurationManager.AppSettings;
            var ret = PrisaliaWebAPI.User.UserLogin(int.Parse(login["Account"]), login["Password"], ref ShopInf.UUID);
            if (ret.Success)
            {
                // The handler reads ShopInf.UUID each time it fires, so it follows any later
                // change to the stored session id.
                SystemService.KeepAlive += () => PrisaliaWebAPI.KeepAlive(ShopInf.UUID);
                ShopInf.SeverDate = ret.ServerTime;
                ShopInf.LoginSerialNumber = ret.NumOfToday;
                // The upload task restarts only after a successful login, because it needs the
                // session and shop fields stored here.
                GoodsUploadHelper.CurrentTask.ReStart();
                SetValuesAfterLogin(ret.AccountInfo, "在线");

            }
            // The search window opens even when login fails, with the shop fields left unset.
            Application.Run(new FormSearchProduct());
        }

        #region TestCode

        /// <summary>
        /// 登录操作之后部分属性要保存，供查询使用
        /// </summary>
        public static void SetValuesAfterLogin(ELRANOAccountInfo info, string onLineOrNotNoLine)
        {
            ShopInf.AccountInfo = info;
            ShopInf.LoginUserName = info.UserName;

            ShopInf.Coefficient = info.ShopCoefficient; //得到我们在会员中心设置的调价系数
            QueryELRANOGoods.accessToken = info.UUID;
            SystemService.SystemStatus = 1;
            ShopInf.ShopNumber = info.ShopNumber;
            ShopInf.ShopName = info.ShopName;
            ShopInf.ShopOrder = info.ShopOrder;
        }
        #endregion
    }
}
