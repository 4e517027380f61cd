/*
 * Runs the Pages start program in a fresh application domain for each test and reads back one line
 * describing what it showed. The API's base URL, the page name and a callback reach that domain
 * through its data slots. A Windows Forms timer there waits for a visible form and its loader
 * thread, runs the callback, and records the form type and the shop number and name. It also
 * records whether the session token matches and the league list loads, and whether the token is
 * unchanged, then closes the form.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PriviTra;
using RaldaRa;
using Xunit;

namespace Tests.Pages
{
    /// <summary>
    /// The start (Pages.exe) runs in a domain of its own, as in its own process: Mono's System.Web
    /// replaces the reading of the program's .config once used, and the start reads its login first.
    /// </summary>
    public class PagesTests : IClassFixture<Tests.RaldaRa.StandIn>
    {
        readonly Tests.RaldaRa.StandIn _api;

        public PagesTests(Tests.RaldaRa.StandIn api)
        {
            _api = api;
        }

        /// <summary>
        /// The domain shares this one's base directory and config file, and it is unloaded in the
        /// finally block even when the callback or Main throws.
        /// </summary>
        string Start(string page, CrossAppDomainDelegate whenShown)
        {
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            AppDomain program = AppDomain.CreateDomain("Pages", null, setup);
            try
            {
                program.SetData("baseurl", ApiUrls.baseurl);
                program.SetData("page", page);
                // The callback must be a CrossAppDomainDelegate so it can be stored here and
                // invoked inside the other domain.
                program.SetData("whenShown", whenShown);
                program.DoCallBack(RunProgram);
                return (string)program.GetData("seen");
            }
            finally
            {
                AppDomain.Unload(program);
            }
        }

        static void RunProgram()
        {
            var domain = AppDomain.CurrentDomain;
            ApiUrls.baseurl = (string)domain.GetData("baseurl");
            var timer = new Timer { Interval = 100 };
            int ticks = 0;
            timer.Tick += (o, e) =>
            {
                Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible);
                // StockForm and Dealings load their first page on a thread of their own, which must end before the page closes.
                var loader = shown?.GetType().GetField("thread", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(shown) as System.Threading.Thread;
                // Waits at least five 100 ms ticks, and also until the form's private "thread"
                // field, if it has one, holds no live thread.
                if (shown == null || ++ticks < 5 || loader != null && loader.IsAlive)
                    return;
                timer.Stop();
                // The token is read before the callback so the last field shows whether the
                // callback replaced it.
                string token = ShopInf.UUID;
                ((CrossAppDomainDelegate)domain.GetData("whenShown"))();
                domain.SetData("seen", string.Join(" ", shown.GetType().FullName, ShopInf.ShopNumber, ShopInf.ShopName,
                    ShopInf.UUID == QueryELRANOGoods.accessToken && PrisaliaWebAPI.LeagueWebApi.LeagueList(ShopInf.UUID).Success, token == ShopInf.UUID));
                shown.Close();
            };
            timer.Start();
            global::Pages.Program.Main(new[] { (string)domain.GetData("page") });
            // After Main returns, the current upload helper task is killed before the domain is
            // unloaded.
            GoodsUploadHelper.CurrentTask.Kill();
        }

        [Theory]
        [InlineData("Prisalia.ShareProduct.BLL.UI.FormLeagueProduct")]
        [InlineData("RenneDor.UI.StockForm")]
        [InlineData("RenriVik.UI.Dealings")]
        public void StartLogsInWithTheAccountOfItsSettingsAndShowsThePage(string page)
        {
            // The page name passed in is the class name after the last dot, for example
            // "StockForm" from "RenneDor.UI.StockForm".
            Assert.Equal(page + " 100201 示例一店 True True", Start(page.Substring(page.LastIndexOf('.') + 1), () => { }));
        }

        [Fact]
        public void ASessionTakenByAnotherLoginIsLoggedInAgainWhenThePageHandsItOn()
        {
            // The callback logs in again, so the token differs from the one read before it and the
            // last field is False, while the new token still loads the league list.
            Assert.Equal("Prisalia.ShareProduct.BLL.UI.FormLeagueProduct 100201 示例一店 True False", Start("FormLeagueProduct", TakeTheSessionAndReloadTheLeague));
        }

        static void TakeTheSessionAndReloadTheLeague()
        {
            string elsewhere = null;
            PrisaliaWebAPI.User.UserLogin(100201, "a100201", ref elsewhere);
            var page = Application.OpenForms.OfType<Prisalia.ShareProduct.BLL.UI.FormLeagueProduct>().Single();
            using (Tests.ShareProduct.ShareStandIn.Answer(f => { }))
            {
                typeof(Prisalia.ShareProduct.BLL.UI.FormLeagueProduct).GetMethod("getLeagueList", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, null);
            }
        }
    }
}
