/*
 * Drives the shared-goods search, the goods detail windows and the partner list against one web
 * API and image store for the whole class. That setup is built by ShareStandIn and shared through
 * IClassFixture. Forms are shown and then pumped with Pump until the asynchronous loads fill them.
 * Modal dialogs are answered by the Answer timer. The startup test runs the program's Main in a
 * separate AppDomain and returns its result as a string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.Request;
using ELRANO.Model.SearchView;
using Prisalia.ShareProduct.BLL.UI;
using PriviTra;
using PriviTra.Common;
using RaldaRa;
using SyvoVia;
using Xunit;
using static Tests.ShareProduct.ShareStandIn;

namespace Tests.ShareProduct
{
    public class ShareProductTests : IClassFixture<ShareStandIn>
    {
        /// <summary>
        /// One fixture serves every test in the class, so the store's goods and leagues carry over
        /// between tests.
        /// </summary>
        readonly ShareStandIn _s;

        public ShareProductTests(ShareStandIn s)
        {
            _s = s;
        }

        /// <summary>
        /// Walks all descendants depth first, yielding each control's children before the control
        /// itself.
        /// </summary>
        static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            return parent.Controls.Cast<Control>().SelectMany(c => All<T>(c).Concat(c is T ? new[] { (T)c } : new T[0]));
        }

        /// <summary>
        /// Hidden tiles are included, so the tests count only the visible ones.
        /// </summary>
        static List<ProductView> Tiles(Form form)
        {
            return Find<FlowLayoutPanel>(form, "flowLayoutPanel1").Controls.Cast<ProductView>().ToList();
        }

        /// <summary>
        /// Main runs in a domain of its own, as in its own process: Mono's System.Web, which the web
        /// API client and the stand-in use, puts its own configuration in place of the program's
        /// app.config once it is used, and the program reads its login before that.
        /// </summary>
        [Fact]
        public void StartLogsInWithTheAccountOfItsSettingsAndOpensTheSearch()
        {
            // The new domain shares the test's base directory and config file, so it loads the
            // same assemblies and settings.
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            AppDomain program = AppDomain.CreateDomain("testShareProduct", null, setup);
            try
            {
                // Static fields are not shared between domains, so the URL is passed in with
                // SetData. The result comes back as a string through GetData.
                program.SetData("baseurl", ApiUrls.baseurl);
                program.DoCallBack(RunProgram);
                Assert.Equal("FormSearchProduct 100201 示例一店 True", program.GetData("seen"));
            }
            finally
            {
                AppDomain.Unload(program);
            }
        }

        static void RunProgram()
        {
            ApiUrls.baseurl = (string)AppDomain.CurrentDomain.GetData("baseurl");
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // Polls for the first open form. It records the form's type name, the shop number and
            // name, and whether the session token is set and equal to the query token. Closing
            // that form lets Main return.
            timer.Tick += (o, e) =>
            {
                Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault();
                if (shown != null)
                {
                    timer.Stop();
                    AppDomain.CurrentDomain.SetData("seen", string.Join(" ", shown.GetType().Name, ShopInf.ShopNumber, ShopInf.ShopName,
                        !string.IsNullOrEmpty(ShopInf.UUID) && ShopInf.UUID == QueryELRANOGoods.accessToken));
                    shown.Close();
                }
            };
            timer.Start();
            // Main is non-public, so it is found and invoked through reflection with empty
            // arguments.
            typeof(FormSearchProduct).Assembly.GetType("Prisalia.ShareProduct.BLL.testShareProduct").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { new string[0] });
            GoodsUploadHelper.CurrentTask.Kill();
        }

        [Fact]
        public void SearchPagesThroughTheSharedGoods21AtATimeAndThePriceModeSwitchesTheirPrices()
        {
            using (var form = new FormSearchProduct())
            {
                form.Show();
                Button next = Find<Button>(form, "btnNex"), previous = Find<Button>(form, "btnPre");
                // With 23 shared 墨翠 goods, the first page shows 21, led by MC23, and the previous
                // button stays off.
                Find<Button>(form, "btQueryTPLeague").PerformClick();
                Pump(() => next.Enabled);
                Assert.Equal(21, Tiles(form).Count(t => t.Visible));
                Assert.Equal("MC23", Tiles(form)[0].GoodsBase.GetType().GetProperty("GoodsNumber").GetValue(Tiles(form)[0].GoodsBase));
                Assert.False(previous.Enabled);

                next.PerformClick();
                Pump(() => previous.Enabled);
                // The count is taken from the store, so the second page holds the rest: 23 − 21 =
                // 2 with the fixture's goods.
                int shared = _s.Api.Server.Store.Goods.Count(g => g.GoodsIsShare == 1 && g.GoodsMaterial == "墨翠");
                Assert.Equal(shared - 21, Tiles(form).Count(t => t.Visible));
                Assert.False(next.Enabled);

                previous.PerformClick();
                Pump(() => next.Enabled);
                Assert.Equal(21, Tiles(form).Count(t => t.Visible));
                Assert.False(previous.Enabled);

                var check = Find<MyCheck>(form, "myCheck1");
                Label price = Find<Label>(Tiles(form)[0], "lbPrice");
                // Checking myCheck1 gives Sale mode, so the first tile shows label price 1000+23.
                // Unchecking gives Purchase mode and share price 800+23.
                check.Checked = true;
                Assert.Equal(ePriceViewModel.Sale, PriceViewModel.PriceModel);
                Assert.Equal("标签价:1023", price.Text);
                check.Checked = false;
                Assert.Equal(ePriceViewModel.Purchase, PriceViewModel.PriceModel);
                Assert.Equal("共享价:823", price.Text);
            }
        }

        [Theory]
        [InlineData(enumModelType.ELRANOGoods, "1003019023", "墨翠", typeof(ShareShowProduct))]
        [InlineData(enumModelType.ELRANODiamond, "1003011001", "钻石", typeof(ShareShowDiamond))]
        [InlineData(enumModelType.ELRANOMetal, "1003012001", "足金", typeof(ShareShowMetal))]
        public void DoubleClickedSharedGoodsOpensItsDetailAndGivesTheSellersContact(enumModelType type, string id, string material, Type window)
        {
            // The mode is set before the form is built, since PriceModel is static and earlier
            // tests may have changed it.
            PriceViewModel.SetPriceViewModel(ePriceViewModel.Trade);
            using (var form = new FormSearchProduct())
            {
                form.Show();
                var found = PrisaliaWebAPI.ShareWebApi.ShareSearch(new ELRANOGoodsSearchView { ModelType = type, GoodsShopNumber = 100301, PageSize = 21 }, ShopInf.UUID);
                // Binds only the goods with the wanted ID, so the first tile is that goods.
                form.BindListTo(found.ConvertToGoodsList().Where(g => g.GetID() == id).ToList(), Tiles(form), CancellationToken.None);
                Tests.SyvoVia.Ui.Raise(Tiles(form)[0], "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 3, 3, 0));
                // Last picks the newest detail window opened by the double click.
                var detail = Application.OpenForms.OfType<ShowProductPattern>().Last();
                Assert.IsType(window, detail);
                Assert.Contains(All<TextBox>(detail), t => t.Text == material);

                Find<Button>(detail, "btGetContactInfo").PerformClick();
                // The contact info arrives asynchronously, so the loop pumps until the shop name
                // is filled.
                Pump(() => Find<TextBox>(detail, "tbShopName").Text != "");
                Assert.Equal("联盟一店", Find<TextBox>(detail, "tbShopName").Text);
                Assert.Equal("13900000001", Find<TextBox>(detail, "tbShopKeeperPhone").Text);
                Assert.True(Find<GroupBox>(detail, "gbContactInfo").Visible);
                // The detail window is not owned by the using block, so it is disposed here.
                detail.Dispose();
            }
        }

        [Fact]
        public void LeagueListsPartnersAddsOneBrowsesItsGoodsAndDeletesIt()
        {
            using (var form = new FormLeagueProduct())
            {
                form.Show();
                var grid = Find<DataGridView>(form, "dataGridView1");
                // The grid starts with the single partner 100301.
                Pump(() => grid.Rows.Count == 1);
                Assert.Equal("联盟一店", ((ELRANO.Model.League.LeagueContactInfoView)grid.Rows[0].DataBoundItem).FriendShopName);

                // The dialog gets shop number 100202 and its add button is clicked. Leaving the
                // using block disposes the timer.
                using (Answer(dialog => { Find<TextBox>(dialog, "tbShopNumber").Text = "100202"; Find<Button>(dialog, "btAdd").PerformClick(); }))
                {
                    Find<Button>(form, "btnAddLeague").PerformClick();
                }
                Assert.Equal(new[] { 100301, 100202 }, grid.Rows.Cast<DataGridViewRow>().Select(r => ((ELRANO.Model.League.LeagueContactInfoView)r.DataBoundItem).FriendShopNumber));

                int partner = grid.Rows.Cast<DataGridViewRow>().Single(r => ((ELRANO.Model.League.LeagueContactInfoView)r.DataBoundItem).FriendShopNumber == 100301).Index;
                grid.ClearSelection();
                grid.Rows[partner].Selected = true;
                // Selecting partner 100301's row and raising the cell click loads its goods. 15
                // tiles show, and the next button is on for the rest.
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, partner) });
                Assert.Equal(15, Tiles(form).Count(t => t.Visible));
                Assert.True(Find<Button>(form, "btnNex").Enabled);

                // the added partner, the last row, is deleted
                typeof(DataGridView).GetMethod("OnCellMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(0, 1, 3, 3, new MouseEventArgs(MouseButtons.Right, 1, 3, 3, 0)) });
                // The menu is a private field of the form, read through reflection. It is closed
                // before its delete item is clicked.
                var menu = (ContextMenuStrip)typeof(FormLeagueProduct).GetField("contextMenuStrip1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                menu.Close();
                // The empty action leaves only message boxes to answer, and their first button
                // confirms the delete.
                using (Answer(dialog => { }))
                {
                    menu.Items[0].PerformClick();
                }
                Assert.Equal(100301, ((ELRANO.Model.League.LeagueContactInfoView)grid.Rows.Cast<DataGridViewRow>().Single().DataBoundItem).FriendShopNumber);
                // The league link from 100201 to 100202 is gone from the store, not just from the
                // grid.
                Assert.DoesNotContain(_s.Api.Server.Store.Leagues, l => l.FromShopNumber == 100201 && l.FriendShopNumber == 100202);
            }
        }
    }
}
