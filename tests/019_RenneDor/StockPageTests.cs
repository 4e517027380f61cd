/*
 * Drives the stock page from end to end against a fresh StandIn server per test, with a temporary
 * folder serving as the image store's root. The constructor points the static ShopInf session at
 * that server's account and token. Every goods ID a test creates locally is added to _local first,
 * so Dispose can delete its database rows and picture folder even if the test fails midway. UI
 * tests show a StockForm on the test thread and drive it through Pump, Click and Type, with
 * Answering handling modal dialogs. Before reading page labels they wait for the page's background
 * loader, read from its private "thread" field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ELRANO.Model;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.Request;
using ELRANO.Model.SearchView;
using PriviTra;
using RaldaRa;
using RenneDor.BLL;
using RenneDor.UI;
using Xunit;
using StandIn = Tests.RaldaRa.StandIn;

namespace Tests.RenneDor
{
    /// <summary>
    /// The stock page's jobs (019) through its BLL, its dialogs and the web API and image-store
    /// stand-ins, logged in as the shop owner 100201.
    /// </summary>
    public class StockPageTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own server, so one test's store changes cannot reach another; Dispose
        /// frees it last.
        /// </summary>
        readonly StandIn _s = new StandIn();
        /// <summary>
        /// The "N" format gives 32 hex digits without dashes, so repeated or parallel runs never
        /// share a folder.
        /// </summary>
        readonly string _oss = Path.Combine(Path.GetTempPath(), "renne-oss-" + Guid.NewGuid().ToString("N"));
        readonly List<string> _local = new List<string>();

        public StockPageTests()
        {
            // ShopInf is static and process-wide, so each test overwrites it with its own server's
            // token and account.
            ShopInf.UUID = _s.Token;
            ShopInf.AccountInfo = _s.Account;
            _s.Account.UUID = _s.Token;
            ShopInf.ShopNumber = _s.Account.ShopNumber;
            // The bucket folder is created under the root before the root is published through the
            // environment variable.
            Directory.CreateDirectory(Path.Combine(_oss, InternetImage.bucketName));
            Environment.SetEnvironmentVariable("OSS_LOCAL_ROOT", _oss);
        }

        public void Dispose()
        {
            // One session deletes each registered ID from the goods, metal and pending-upload
            // tables. An ID missing from a table matches nothing. Flush sends the queued deletes
            // before the session closes.
            using (var session = MyNHibernateUtil.GetSessionFactory().OpenSession())
            {
                foreach (string id in _local)
                {
                    if (Directory.Exists(Pictures(id))) Directory.Delete(Pictures(id), true);
                    session.Delete("from ELRANOGoods g where g.ID = ?", id, NHibernate.NHibernateUtil.String);
                    session.Delete("from ELRANOMetal g where g.ID = ?", id, NHibernate.NHibernateUtil.String);
                    session.Delete("from ELRANOUpdateGoods g where g.GoodsId = ?", id, NHibernate.NHibernateUtil.String);
                }
                session.Flush();
            }
            // The variable is cleared before its folder goes, so later tests in the process do not
            // inherit it.
            Environment.SetEnvironmentVariable("OSS_LOCAL_ROOT", null);
            Directory.Delete(_oss, true);
            _s.Dispose();
        }

        /// <summary>
        /// Pictures are grouped by the ID's 7th and 8th characters, the two after the six-digit
        /// shop number. For example, "100201RDP001" maps to uploadimg/R/D/100201RDP001. IDs shorter
        /// than eight characters throw.
        /// </summary>
        static string Pictures(string id) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assets/prisalia/uploadimg", id.Substring(6, 1), id.Substring(7, 1), id);

        /// <summary>
        /// Builds an unsaved jade goods with ID "100201" + number. It registers the ID for cleanup
        /// and clears any picture folder left by an earlier run.
        /// </summary>
        ELRANOGoods Jade(string number)
        {
            _local.Add("100201" + number);
            if (Directory.Exists(Pictures("100201" + number))) Directory.Delete(Pictures("100201" + number), true);
            return new ELRANOGoods { ID = "100201" + number, GoodsNumber = number, GoodsName = "翡翠'挂件", GoodsShopNumber = 100201, GoodsMaterial = "翡翠", LabelPrice = 3000, StockCount = 1, StockAvialiableCount = 1, PCPhotoCount = "0" };
        }

        /// <summary>Runs act while a timer hands every open window but the page to answer (message boxes are closed).</summary>
        static void Answering(Func<Form, bool> answer, Action act, Form page = null)
        {
            // A Windows Forms timer ticks only while messages are pumped, as inside a modal
            // dialog's own loop or in Pump. That is how it can reach dialogs that block act.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // The open windows are snapshotted because closing a form changes
                // Application.OpenForms during the loop.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    // answer sees every visible window except the page on every tick. Only windows
                    // it returns false for and that are titled "提示" get closed, so answer must
                    // guard against handling the same dialog twice.
                    if (open != page && open.Visible && !answer(open) && open.Text == "提示")
                    {
                        open.Close();
                    }
                }
            };
            timer.Start();
            act();
            timer.Stop();
        }

        /// <summary>
        /// Processes messages in 50 ms steps for at most seconds × 20 steps until the condition
        /// holds; 20 seconds is 400 steps. It never fails on timeout, so callers assert afterwards.
        /// With a condition of () =&gt; false it is a fixed wait that keeps the UI alive.
        /// </summary>
        static void Pump(Func<bool> until, int seconds = 20)
        {
            for (int i = 0; i < seconds * 20 && !until(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>Focuses the control, as a click does, then clicks it.</summary>
        static void Click(Control control)
        {
            control.Focus();
            // The one-second pump lets the focus change and its events run before the click.
            Pump(() => false, 1);
            ((IButtonControl)control).PerformClick();
            Pump(() => false, 1);
        }

        /// <summary>Focuses the box, as a click does, then types into it.</summary>
        static void Type(Control box, string text)
        {
            box.Focus();
            Pump(() => false, 1);
            // Setting Text raises TextChanged but no key events.
            box.Text = text;
        }

        [Fact]
        public void EnteredGoodsAreQueuedLocallyAndUploadedWithTheirPictures()
        {
            // each add tab as a user enters goods: two photos from the camera, each field clicked and
            // typed (a click inside the tab keeps what was taken and typed), then 确认
            var page = new StockForm();
            page.Show();
            Pump(() => false, 1);
            // Find searches nested children, and [0] throws if the name is missing.
            var tabs = (TabControl)page.Controls.Find("tabControl1", true)[0];
            var added = new List<string>();
            // Each pair is a tab page's name and that tab's confirm button.
            foreach (string[] tab in new[] { new[] { "tpJadeite", "btnAddJadeite" }, new[] { "tpJade", "btAddTPJade" },
                new[] { "tpColoredStone", "btnAddTpColoredStone" }, new[] { "tpOther", "btAddTPOther" } })
            {
                TabPage tp = tabs.TabPages[tab[0]];
                tabs.SelectedTab = tp;
                Pump(() => false, 2);
                // The search is limited to the current tab, since each tab holds controls with the
                // same names.
                Func<string, Control> F = name => tp.Controls.Find(name, true)[0];
                // Two shots give the two pictures checked later as "?.jpg" files.
                Click(F("btnTakePic"));
                Click(F("btnTakePic"));
                // The numbers run "980" to "983", one per tab, taken from added.Count.
                Type(F("tbNumber"), "98" + added.Count);
                Type(F("tbName"), "翡翠'挂件");
                F("cbStyle").Focus();
                ((ComboBox)F("cbStyle")).SelectedIndex = 1;
                Type(F("tbLabelPrice"), "3000");
                // The ID is the shop number, then the tab's prefix label, then the number typed,
                // matching the ID the page gives the goods.
                string id = ShopInf.ShopNumber + F("lbPrefix").Text + "98" + added.Count;
                _local.Add(id);
                if (Directory.Exists(Pictures(id))) Directory.Delete(Pictures(id), true);
                // An answer that always returns false only closes "提示" windows. The page is
                // excluded.
                Answering(open => false, () => Click(F(tab[1])), page);
                added.Add(id);
            }
            page.Close();

            var operate = new OperateELRANOGoods();
            foreach (string id in added)
            {
                Assert.True(operate.GetSingleELRANOGoods(id) != null, id + " was not added");
                // The "?" wildcard matches single-character names such as 0.jpg and 1.jpg.
                Assert.Equal(2, Directory.GetFiles(Pictures(id), "?.jpg").Length);
            }
            string jadeite = added[0];
            // The ASCII apostrophe typed into the name is stored as the typographic ’.
            Assert.Equal("翡翠’挂件", operate.GetSingleELRANOGoods(jadeite).GoodsName);
            Assert.False(operate.ELRANOGoodsWasUpLoad(jadeite));

            // The Insert is queued explicitly, because entering goods alone leaves them
            // unuploaded, as the assert above shows.
            GoodsUploadHelper.CurrentTask.Put(new UploadEntity(jadeite, enumModelType.ELRANOGoods) { UType = UploadType.Insert });
            Pump(() => operate.ELRANOGoodsWasUpLoad(jadeite), 30);
            // Kill waits for the retry task, which waits for the queues to drain
            SpinWait.SpinUntil(() => GoodsUploadHelper.CurrentTask.CanEnqueue, TimeSpan.FromSeconds(60));
            GoodsUploadHelper.CurrentTask.Kill();
            // This is asserted again after Kill because Pump does not fail when it times out.
            Assert.True(operate.ELRANOGoodsWasUpLoad(jadeite), "the goods were not uploaded");
            Assert.Equal("翡翠’挂件", PrisaliaWebAPI.Sale.GetSingleGoods(jadeite, enumModelType.ELRANOGoods, _s.Token).GetGoodsByType(enumModelType.ELRANOGoods).GetPropertyValue("GoodsName"));
            // The image store is expected to hold a thumbnail under the ID plus "default" and one
            // under the ID plus "0".
            Assert.NotNull(InternetImage.GetLittleImage(jadeite + "default"));
            Assert.NotNull(InternetImage.GetLittleImage(jadeite + "0"));
        }

        [Fact]
        public void LocalQueryPagesTheGoodsWaitingForUpload()
        {
            var operate = new OperateELRANOGoods();
            // Saves RDP001 to RDP005 locally. Each also gets a pending-upload row, which is what
            // the local query lists.
            for (int i = 1; i <= 5; i++)
            {
                operate.SaveGoods((ELRANOGoodsBase)Jade("RDP00" + i));
            }
            var query = new LocalQuery { SetSaleSearch = new SaleSearch { GoodsNumber = "RDP", PageSize = 2 } };

            // Pages come newest first. Five goods at two per page give pages {RDP005, RDP004},
            // {RDP003, RDP002} and {RDP001}.
            Assert.Equal(new[] { "RDP005", "RDP004" }, query.NextPage().Select(g => g.GetPropertyValue("GoodsNumber")));
            Assert.True(query.HasNextPage());
            query.NextPage();
            Assert.Equal(new[] { "RDP001" }, query.NextPage().Select(g => g.GetPropertyValue("GoodsNumber")));
            Assert.False(query.HasNextPage());
            // Three NextPage calls leave the query on page 3.
            Assert.Equal(3, query.CurrentPage);
            // Going back lands on page 2, which holds two goods and still has page 1 before it.
            Assert.Equal(2, query.PreviousPage().Count);
            Assert.True(query.HasPreviousPage());

            // uploaded goods (no pending row) leave the local list
            using (var session = MyNHibernateUtil.GetSessionFactory().OpenSession())
            {
                // Removing RDP005's pending row stands for a finished upload, so only 4 of the 5
                // remain.
                session.Delete("from ELRANOUpdateGoods g where g.GoodsId = ?", "100201RDP005", NHibernate.NHibernateUtil.String);
                session.Flush();
            }
            // A new search restarts paging, so the next page is the first, here with all 4.
            query.SetSaleSearch = new SaleSearch { GoodsNumber = "RDP", PageSize = 10 };
            Assert.Equal(4, query.NextPage().Count);

            // the page's 修改信息 pages them by 21, each field and button clicked as a user does
            for (int i = 6; i <= 23; i++)
            {
                operate.SaveGoods((ELRANOGoodsBase)Jade("RDP" + i.ToString("D3")));
            }
            var page = new StockForm();
            page.Show();
            Pump(() => false, 1);
            Control tab = page.Controls.Find("tpUpdate", true)[0];
            Func<string, Control> F = name => tab.Controls.Find(name, true)[0];
            // The page starts a new loader thread per load, so the field is read again on each
            // wait.
            var loader = typeof(StockForm).GetField("thread", BindingFlags.NonPublic | BindingFlags.Instance);
            var tiles = (global::SyvoVia.ProductViewsBigControl)F("productViewsBigControl1");
            Func<string, string> paged = button =>
            {
                Click(F(button));
                Pump(() => !((Thread)loader.GetValue(page)).IsAlive);
                Pump(() => false, 1);
                // The label and tile count are joined into one string, for example "第1页 21".
                return F("lbCountTPUpdagte").Text + " " + tiles.DateSource.Count;
            };
            Type(F("tbNumber"), "RDP");
            Assert.Equal("第1页 21", paged("btQuery"));
            Assert.Equal("第2页 1", paged("btNextPage"));
            // a click on the tile (its tick box) keeps the page
            tiles.Controls.Find("cbSelect", true)[0].Focus();
            Pump(() => !((Thread)loader.GetValue(page)).IsAlive);
            Pump(() => false, 1);
            Assert.Equal("第2页 1", F("lbCountTPUpdagte").Text + " " + tiles.DateSource.Count);
            // The one goods on page 2 is the oldest, RDP001.
            Assert.Equal("RDP001", tiles.DateSource[0].GetPropertyValue("GoodsNumber"));
            // btOnThePage goes back one page, to page 1 with 21 goods.
            Assert.Equal("第1页 21", paged("btOnThePage"));
            page.Close();
        }

        [Fact]
        public void AnEditedMetalComesBackToThePage()
        {
            // The ID is registered before saving so Dispose removes the metal row whatever
            // happens.
            _local.Add("100201RDM001");
            var metal = new ELRANOMetal { ID = "100201RDM001", GoodsNumber = "RDM001", GoodsName = "足金手链", GoodsShopNumber = 100201, GoodsMaterial = "黄金", GoodsStyle = "手链", GoodsWeight = 10, LabelPrice = 5600, StockCount = 1, StockAvialiableCount = 1, PicNames = "" };
            new OperateELRANOGoods().SaveGoods((ELRANOGoodsBase)metal);
            var forUpdate = new ForTPUpdate();
            bool saved = false;

            Answering(open =>
            {
                // Tag marks the dialog as edited, so later ticks leave it alone. Other windows
                // return false.
                if (!(open is UpdateMetal) || open.Tag != null) return false;
                open.Tag = "edited";
                open.Controls.Find("tbName", true)[0].Text = "足金手链(改)";
                // The click is posted, so it runs in the dialog's loop after this tick returns.
                // Returning true keeps Answering from closing the dialog.
                open.BeginInvoke(new Action(() => ((Button)open.Controls.Find("btUpdate", true)[0]).PerformClick()));
                return true;
            }, () => saved = forUpdate.UpdateProduct(metal, false));

            Assert.True(saved);
            // returnGoods carries the edited object back to the page.
            Assert.Equal("足金手链(改)", Assert.IsType<ELRANOMetal>(forUpdate.returnGoods).GoodsName);
            using (var session = MyNHibernateUtil.GetSessionFactory().OpenSession())
            {
                Assert.Equal("足金手链(改)", session.Get<ELRANOMetal>("100201RDM001").GoodsName);
            }
        }

        [Fact]
        public void DeletingUploadedGoodsAsksThePasswordAndRemovesThemFromTheServer()
        {
            // The server copy of 1002010003 is what the delete event carries.
            var goods = PrisaliaWebAPI.Sale.GetSingleGoods("1002010003", enumModelType.ELRANOGoods, _s.Token).GetGoodsByType(enumModelType.ELRANOGoods);
            var page = new StockForm();
            page.Show();
            Pump(() => false, 1);
            bool asked = false;
            // The page's private handler for the tiles' operation event is called directly, as if
            // a tile had raised Delete.
            var delete = typeof(StockForm).GetMethod("productViewsBigControl1_PrisaliaOperationEvent", BindingFlags.NonPublic | BindingFlags.Instance);

            Answering(open =>
            {
                // asked makes the password dialog answered once. The accept click is posted so it
                // runs inside the dialog's own loop.
                if (!(open is global::SyvoVia.PrisaliaControls.ValidateForm) || asked) return false;
                asked = true;
                open.Controls.Find("tbPassword", true)[0].Text = "a100201";
                open.BeginInvoke(new Action(() => open.AcceptButton.PerformClick()));
                return true;
            }, () => delete.Invoke(page, new object[] { null, new global::SyvoVia.PrisaliaControls.PrisaliaOperationEventArgs(goods, PrisaliaEnum.OperationOfStock.Delete) }), page);
            // the page reloads its list on a thread of its own: let it end before the page closes
            var loader = typeof(StockForm).GetField("thread", BindingFlags.NonPublic | BindingFlags.Instance);
            Pump(() => !((Thread)loader.GetValue(page)).IsAlive);
            page.Close();

            Assert.True(asked);
            // Once deleted, a server lookup of the ID no longer succeeds.
            Assert.False(PrisaliaWebAPI.Sale.GetSingleGoods("1002010003", enumModelType.ELRANOGoods, ShopInf.UUID).Success);
        }

        [Fact]
        public void BatchModifyUnderThePagesNamesSetsTheSharePrices()
        {
            var search = new SaleSearch { GoodsNumber = "F001", PageSize = 21 };
            Func<object> share = () => PrisaliaWebAPI.Sale.GetSingleGoods("1002010001", enumModelType.ELRANOGoods, ShopInf.UUID).GetGoodsByType(enumModelType.ELRANOGoods).GetPropertyValue("SharePrice");

            // Selling goods 1002010001 at 0.8 of its label price gives 10240, so its label price
            // is 12800.
            Assert.True(PrisaliaWebAPI.Stock.BatchModifyPrice(0.8f, PrisaliaEnum.PriceModifyType.ByLabel, search, _s.Token).Success);
            Assert.Equal(10240, share());
            // ByShareDownOrPlus with 0.25 raises the share price by a quarter: 10240 × 1.25 =
            // 12800.
            PrisaliaWebAPI.Stock.BatchModifyPrice(0.25f, PrisaliaEnum.PriceModifyType.ByShareDownOrPlus, search, _s.Token);
            Assert.Equal(12800, share());
            // ByShare with 0.5 scales the current share price: 12800 × 0.5 = 6400.
            PrisaliaWebAPI.Stock.BatchModifyPrice(0.5f, PrisaliaEnum.PriceModifyType.ByShare, search, _s.Token);
            Assert.Equal(6400, share());

            // the page's 批量修改共享价 on 编号 F001: the password, 8 折 of the label price, confirmed
            var page = new StockForm();
            page.Show();
            Pump(() => false, 1);
            Control tab = page.Controls.Find("tpUpdate", true)[0];
            Type(tab.Controls.Find("tbNumber", true)[0], "F001");
            // Dialogs answers the password and batch dialogs by type, then the next two message
            // boxes with Yes and OK.
            using (var dialogs = new Tests.RenriVik.Dialogs()
                .On<global::SyvoVia.PrisaliaControls.ValidateForm>(f =>
                {
                    f.Controls.Find("tbPassword", true)[0].Text = "a100201";
                    f.AcceptButton.PerformClick();
                })
                .On<BatchModifyForm>(f =>
                {
                    var discount = (NumericUpDown)f.Controls.Find("numericUpDownDiscount", true)[0];
                    discount.Focus();
                    // A discount of 8 is 80% of the label price, which should bring the share
                    // price from 6400 back to 10240.
                    discount.Value = 8;
                    ((Button)f.Controls.Find("btnOk", true)[0]).PerformClick();
                })
                .Message(DialogResult.Yes).Message(DialogResult.OK))
            {
                Click(tab.Controls.Find("btnBatchModify", true)[0]);
                Assert.Null(dialogs.Error);
                // The first message, the confirmation answered Yes, is skipped; only the success
                // message may follow.
                Assert.Equal(new[] { "批量修改成功" }, dialogs.Messages.Skip(1));
            }
            var loader = typeof(StockForm).GetField("thread", BindingFlags.NonPublic | BindingFlags.Instance);
            Pump(() => !((Thread)loader.GetValue(page)).IsAlive);
            // the closed dialogs left undisposed end the program when Mono's finalizer thread finalizes them
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Pump(() => false, 1);
            page.Close();
            Assert.Equal(10240, share());
        }

        /// <summary>
        /// Shows the page and returns once the loader of its first tab (修改信息, the local list) is
        /// inside its NHibernate query (the query's SQL is written to the console as it starts).
        /// </summary>
        static StockForm ShowWhileTheLocalListLoads(out Thread loader)
        {
            // Console output is wrapped to catch NHibernate's SQL log, so the page can be caught
            // mid-query.
            var watch = new SqlWatch(Console.Out);
            Console.SetOut(watch);
            try
            {
                var page = new StockForm();
                page.Show();
                // The DoEvents loop has no sleep so the query is caught while it runs and not
                // after. It is bounded at two million turns.
                for (int i = 0; i < 2000000 && !watch.Seen; i++)
                {
                    Application.DoEvents();
                }
                Assert.True(watch.Seen, "the local list was not queried");
                // Read after the SQL is seen, this is the thread still running the local query.
                loader = (Thread)typeof(StockForm).GetField("thread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                return page;
            }
            finally
            {
                // The console's writer is restored even when the assert throws.
                Console.SetOut(watch.Out);
            }
        }

        sealed class SqlWatch : TextWriter
        {
            public readonly TextWriter Out;
            /// <summary>
            /// Volatile because the loader thread sets the flag while the test thread reads it.
            /// </summary>
            public volatile bool Seen;
            public SqlWatch(TextWriter @out) { Out = @out; }
            public override Encoding Encoding => Out.Encoding;
            public override void Write(char value) => Out.Write(value);
            public override void WriteLine(string value)
            {
                // The check runs on whole lines only; with |= the flag stays true once set. Other
                // writes reach Out unchecked, through Write(char).
                Seen |= value != null && value.StartsWith("NHibernate: ") && value.Contains("ELRANOUpdateGoods");
                Out.WriteLine(value);
            }
        }

        [Fact]
        public void SwitchingToTheServerWhileTheLocalListLoadsShowsTheServersGoods()
        {
            // 网络 clicked while the opened tab's local query runs: the loader is aborted inside
            // NHibernate, which wraps the abort; it ends quietly and the page goes on
            StockForm page = ShowWhileTheLocalListLoads(out Thread first);
            Control tab = page.Controls.Find("tpUpdate", true)[0];
            var net = (RadioButton)tab.Controls.Find("rbInternet", true)[0];
            // Checking 网络 while the first loader is still in its query makes the page start a
            // server load.
            net.Focus();
            net.Checked = true;
            var loader = typeof(StockForm).GetField("thread", BindingFlags.NonPublic | BindingFlags.Instance);
            // Both the first loader and whichever thread the field now holds must end before the
            // results are read.
            Pump(() => !first.IsAlive && !((Thread)loader.GetValue(page)).IsAlive);
            Pump(() => false, 1);

            // The page shows the server's first page, which holds F001.
            Assert.Equal("第1页", tab.Controls.Find("lbCountTPUpdagte", true)[0].Text);
            Assert.Contains("F001", ((global::SyvoVia.ProductViewsBigControl)tab.Controls.Find("productViewsBigControl1", true)[0]).DateSource.Select(g => g.GetPropertyValue("GoodsNumber")));
            page.Close();
        }

        [Fact]
        public void ClosingThePageWhileItLoadsAPageOfGoodsEndsItsLoaderQuietly()
        {
            // the page closed while its loader queries: the loader finds the window gone and ends
            StockForm page = ShowWhileTheLocalListLoads(out Thread loader);
            page.Close();
            // Closing a non-modal form disposes it; the loader must then end on its own.
            Pump(() => !loader.IsAlive);
            Pump(() => false, 1);

            Assert.False(loader.IsAlive);
            Assert.True(page.IsDisposed);
        }

        [Fact]
        public void LabelsPrintOnTheGoDEXPrinterWithTheCopiesAsked()
        {
            // The PDF printer writes under HOME's PDF folder, or /root's when HOME is unset. Files
            // already there are noted so the new one can be found.
            string pdfs = Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/root", "PDF");
            Directory.CreateDirectory(pdfs);
            var before = Directory.GetFiles(pdfs, "*.pdf");
            // When no printer has the label printer's name, printers.sh beside the build folder
            // creates one, and the test waits for it.
            if (!Prisalia.PrintLabel.CheckPrintLabel.CheckPrinter("GoDEX"))
            {
                // CUPS with a PDF printer named as the label printer
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("bash", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "printers.sh") + " GoDEX") { UseShellExecute = false }).WaitForExit();
            }
            Assert.True(Prisalia.PrintLabel.CheckPrintLabel.CheckPrinter("GoDEX"), "no printer named GoDEX (CUPS)");

            // 标签/盘点 as a user prints: 16 local goods searched, paged by 15, one ticked on each page,
            // 打印标签, the copies asked for RDL001 (3 in stock) kept
            var operate = new OperateELRANOGoods();
            for (int i = 1; i <= 16; i++)
            {
                ELRANOGoods goods = Jade("RDL" + i.ToString("D3"));
                // RDL001 has 3 in stock and the rest 1 each, so printing by stock gives 3 + 1 = 4
                // labels for RDL001 and RDL002.
                goods.StockCount = goods.StockAvialiableCount = i == 1 ? 3 : 1;
                operate.SaveGoods((ELRANOGoodsBase)goods);
            }
            var page = new StockForm();
            page.Show();
            Pump(() => false, 1);
            var tabs = (TabControl)page.Controls.Find("tabControl1", true)[0];
            TabPage tab = tabs.TabPages["tpPrint"];
            tabs.SelectedTab = tab;
            Pump(() => false, 2);
            Func<string, Control> F = name => tab.Controls.Find(name, true)[0];
            var loader = typeof(StockForm).GetField("thread", BindingFlags.NonPublic | BindingFlags.Instance);
            var tiles = (global::SyvoVia.ProductViewsControl)F("productViewsControl1");
            Func<string, string> paged = button =>
            {
                Click(F(button));
                Pump(() => !((Thread)loader.GetValue(page)).IsAlive);
                Pump(() => false, 1);
                return F("lbCountTPPrint").Text;
            };
            Action<string, string> tick = (number, shown) =>
            {
                // Only visible tiles on the current page are searched for the goods number, and
                // Single fails if there is not exactly one.
                Control box = tiles.Controls.OfType<global::SyvoVia.ProductView>().Single(v => v.Visible && v.GoodsBase != null && (string)v.GoodsBase.GetPropertyValue("GoodsNumber") == number).Controls.Find("cbSelect", true)[0];
                box.Focus();
                Pump(() => false, 1);
                ((CheckBox)box).Checked = true;
                Pump(() => !((Thread)loader.GetValue(page)).IsAlive);
                Pump(() => false, 1);
                // Ticking must not change the page shown.
                Assert.Equal(shown, F("lbCountTPPrint").Text);
            };
            Type(F("tbNumber"), "RDL");
            Assert.Equal("第1页", paged("btQueryTPPrint"));
            // At 15 per page, 16 goods leave RDL016 to RDL002 on page 1 and RDL001 on page 2.
            Assert.Equal("第2页", paged("btNextPageTPPrint"));
            tick("RDL001", "第2页");
            Assert.Equal("第1页", paged("btPreviousPageTPPrint"));
            tick("RDL002", "第1页");
            // Goods ticked on different pages both reach the print list.
            Assert.Equal(2, ((DataGridView)F("dgvPrintList")).Rows.Count);
            bool asked = false;
            Answering(open =>
            {
                if (!(open is PrintLabelNote) || asked) return false;
                asked = true;
                // The copies dialog is accepted as shown, keeping the counts by stock.
                open.BeginInvoke(new Action(() => ((Button)open.Controls.Find("btnOk", true)[0]).PerformClick()));
                return true;
            }, () => Click(F("btPrintLable")), page);
            page.Close();
            Assert.True(asked);

            string pdf = null;
            // Waits up to 30 seconds for a new non-empty PDF. The half-second sleep gives the
            // writer time to finish.
            Pump(() => (pdf = Directory.GetFiles(pdfs, "*.pdf").Except(before).FirstOrDefault()) != null && new FileInfo(pdf).Length > 0, 30);
            Assert.NotNull(pdf);
            Thread.Sleep(500);
            // The \b keeps "/Type /Pages" out of the count, so only the 4 label pages match.
            Assert.Equal(4, System.Text.RegularExpressions.Regex.Matches(File.ReadAllText(pdf, Encoding.ASCII), @"/Type\s*/Page\b").Count);
        }

        [Fact]
        public void LabelCountsComeBackWhenByStockIsChosenAgainAfterOneEach()
        {
            var counts = new Dictionary<string, int> { { "RDL003", 3 } };
            using (var note = new PrintLabelNote(counts))
            {
                note.Show();
                ((RadioButton)note.Controls.Find("rbBySingle", true)[0]).Checked = true;
                Assert.Equal(1, counts["RDL003"]);
                ((RadioButton)note.Controls.Find("rbPrintByAliCount", true)[0]).Checked = true;
                Assert.Equal(3, counts["RDL003"]);
                // The grid's third column shows the restored count of 3 too.
                Assert.Equal(3, ((DataGridView)note.Controls.Find("dgvPrintNote", true)[0])[2, 0].Value);
            }
        }

        [Fact]
        public void RemovingAGoodsFromThePrintListTakesItOffTheList()
        {
            // 标签/盘点: two local goods searched and ticked, then 移除打印列表 on the first row of the list
            var operate = new OperateELRANOGoods();
            for (int i = 1; i <= 2; i++)
            {
                operate.SaveGoods((ELRANOGoodsBase)Jade("RDX00" + i));
            }
            var page = new StockForm();
            page.Show();
            Pump(() => false, 1);
            var tabs = (TabControl)page.Controls.Find("tabControl1", true)[0];
            TabPage tab = tabs.TabPages["tpPrint"];
            tabs.SelectedTab = tab;
            Pump(() => false, 2);
            Func<string, Control> F = name => tab.Controls.Find(name, true)[0];
            var loader = typeof(StockForm).GetField("thread", BindingFlags.NonPublic | BindingFlags.Instance);
            var tiles = (global::SyvoVia.ProductViewsControl)F("productViewsControl1");
            Type(F("tbNumber"), "RDX");
            Click(F("btQueryTPPrint"));
            Pump(() => !((Thread)loader.GetValue(page)).IsAlive);
            Pump(() => false, 1);
            foreach (string number in new[] { "RDX001", "RDX002" })
            {
                Control box = tiles.Controls.OfType<global::SyvoVia.ProductView>().Single(v => v.Visible && v.GoodsBase != null && (string)v.GoodsBase.GetPropertyValue("GoodsNumber") == number).Controls.Find("cbSelect", true)[0];
                box.Focus();
                Pump(() => false, 1);
                ((CheckBox)box).Checked = true;
                Pump(() => !((Thread)loader.GetValue(page)).IsAlive);
                Pump(() => false, 1);
            }
            var list = (DataGridView)F("dgvPrintList");
            Assert.Equal(2, list.Rows.Count);
            string removed = (string)list[1, 0].Value;
            // Selecting the first row marks which goods the menu's remove acts on.
            list.Rows[0].Selected = true;
            // the menu key on the list (WM_CONTEXTMENU), which opens its menu with the list as the source
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { Message.Create(list.Handle, 0x7B, list.Handle, new IntPtr(-1)) });
            Pump(() => false, 1);
            // The menu item is clicked directly once the menu key has given it the list as its
            // source.
            list.ContextMenuStrip.Items["removeListToolStripMenuItem"].PerformClick();
            Pump(() => false, 1);
            int left = list.Rows.Count;
            string kept = (string)list[1, 0].Value;
            page.Close();

            Assert.Equal(1, left);
            // The row left holds the other goods, so the selected row is the one removed.
            Assert.NotEqual(removed, kept);
        }

        [Fact]
        public void StockTableExportsEncryptedOrAsCsvForTheAccountNamed()
        {
            string dir = Path.Combine(_oss, "export");
            Directory.CreateDirectory(dir);
            // The .PrisaliaCheckOrder name asks for the encrypted sheet.
            string sheet = Path.Combine(dir, "示例一店盘点表.PrisaliaCheckOrder");
            Assert.True(PrisaliaWebAPI.Stock.DownloadCheck(sheet, _s.Token));
            // The file is decrypted and read as UTF-8, then any BOM is trimmed and it is split on
            // either line ending.
            string[] rows = Encoding.UTF8.GetString(Encryption.Decrypt(File.ReadAllBytes(sheet), "ENCRYPTION_KEY_PLACEHOLDER")).Trim('\uFEFF').Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.StartsWith("序号,货号", rows[0]);
            // A row ends with the goods ID 1002010001, so the ID is the last column.
            Assert.Contains(rows, r => r.EndsWith(",1002010001"));

            // The account changes and the file name ends in .csv; that second download is expected
            // to write plain CSV.
            _s.Account.Account = 100203;
            string csv = Path.Combine(dir, "盘点表.csv");
            Assert.True(PrisaliaWebAPI.Stock.DownloadCheck(csv, _s.Token));
            Assert.StartsWith("序号,货号", File.ReadAllLines(csv)[0].Trim('\uFEFF'));
        }

        [Fact]
        public void StockTakeCountsTheScannedGoodsAndScanningHandsThemOn()
        {
            Func<StockCheck, string[], string> scan = (dialog, codes) =>
            {
                dialog.Show();
                var box = (TextBox)dialog.Controls.Find("tbCode", true)[0];
                // Waits until the code box is enabled, meaning the dialog has loaded.
                Pump(() => box.Enabled);
                foreach (string code in codes)
                {
                    box.Text = code;
                    // The protected OnKeyDown is called with Enter, as a scanner ends each code.
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
                }
                return dialog.Controls.Find("lblInfo", true)[0].Text;
            };

            var check = new StockCheck();
            // F001 is a goods number, 1002010006 is an ID scanned twice, and NOSUCH matches
            // nothing.
            string info = scan(check, new[] { "F001", "1002010006", "1002010006", "NOSUCH" });
            // The info line shows the last scan's result.
            Assert.Equal("在库货品中没有 NOSUCH", info);
            // The three valid scans count 3 pieces, so the repeated ID counts as a second piece:
            // 10 − 3 = 7 not yet counted.
            Assert.Equal("在库 10 件，已盘 3 件，未盘 7 件", check.Summary());
            Assert.Equal(6, ((DataGridView)check.Controls.Find("dgvGoods", true)[0]).Rows.Count);
            check.Close();

            List<ELRANOGoods> handed = null;
            // With IsShowForCheck off, OK hands the scanned goods to OnClickProc.
            var sale = new StockCheck { IsShowForCheck = false, OnClickProc = p => handed = p };
            sale.SetOKClickTitle("销售");
            // Lowercase "f003" matches F003, and the ID 1002010001 matches F001.
            scan(sale, new[] { "f003", "1002010001" });
            ((Button)sale.Controls.Find("btnOk", true)[0]).PerformClick();
            // The goods are handed in scan order.
            Assert.Equal(new[] { "F003", "F001" }, handed.Select(g => g.GoodsNumber));
            Assert.Equal(DialogResult.OK, sale.DialogResult);
            sale.Close();
        }

        [Fact]
        public void WeightMatchPagesTheServerGoodsInTheRange()
        {
            var compare = new ForTpCheckOut { SetWeightSearch = new WeightSearch { ModelType = enumModelType.ELRANOGoods, LowWeight = 0, HighWeight = 60, PageSize = 3 } };

            // Pages of 3 come out as 3, 3 and 2, so eight goods weigh between 0 and 60.
            Assert.Equal(3, compare.NextPage().Count);
            Assert.True(compare.HasNextPage());
            compare.NextPage();
            Assert.Equal(2, compare.NextPage().Count);
            Assert.False(compare.HasNextPage());
            Assert.Equal(3, compare.CurrentPage);

            // A new search restarts paging, and only F001 weighs between 40 and 50.
            compare.SetWeightSearch = new WeightSearch { ModelType = enumModelType.ELRANOGoods, LowWeight = 40, HighWeight = 50, PageSize = 21 };
            Assert.Equal(new object[] { "F001" }, compare.NextPage().Select(g => g.GetPropertyValue("GoodsNumber")));
        }
    }
}
