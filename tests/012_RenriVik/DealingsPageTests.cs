/*
 * Drives the Dealings form as a shown window against a StandIn server logged in as shop owner
 * 100201. Tests click buttons, tick tiles and answer the dialogs through Dialogs, then check the
 * form's labels and grids and the goods counts in the server's Store. The constructor gives each
 * test a fresh StandIn and page, and Dispose releases both. After each action Settle waits for the
 * page's loader threads and pumps the message queue, so assertions see what the loaders posted.
 * Confirm, AddGoods and the Find helpers serve the sale, return, transfer, scan, record and export
 * tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;
using NPOI.HSSF.UserModel;
using PriviTra;
using RenneDor.UI;
using RenriVik.UI;
using SyvoVia;
using Tests.RaldaRa;
using Xunit;
using static ELRANO.Model.PrisaliaEnum;

namespace Tests.RenriVik
{
    /// <summary>
    /// The jobs that live in the dealings page itself (selection lists, scan to sell, records, export),
    /// the page shown as the host shows it, against the web API stand-in with shop owner 100201.
    /// </summary>
    public class DealingsPageTests : IDisposable
    {
        /// <summary>
        /// A field initializer, so the server is up and the token exists before the constructor
        /// copies them into ShopInf.
        /// </summary>
        readonly StandIn s = new StandIn();
        readonly Dealings page;

        public DealingsPageTests()
        {
            // Set before the page is created and shown, so its first load runs with this server's
            // token and account.
            ShopInf.UUID = s.Token;
            ShopInf.AccountInfo = s.Account;
            page = new Dealings();
            page.Show();
            // Showing the page starts its first query; waiting until tab 1's tiles hold data makes
            // every test start from a loaded sale tab.
            Dialogs.Until(() => Views(1).DataSouce.Count > 0);
        }

        public void Dispose()
        {
            // the page's loaders post to the page: let them end first
            Settle();
            // The page is closed while the server still runs; the server stops only after that.
            page.Close();
            s.Dispose();
        }

        /// <summary>
        /// Lets the page's loaders end and binds what they posted; a message a loader shows (a page
        /// that failed to load) is answered with OK.
        /// </summary>
        void Settle()
        {
            // Reads the page's private Thread fields by name through reflection.
            Func<string, Thread> loader = name => typeof(Dealings).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page) as Thread;
            // Two OK answers are queued for up to two messages the loaders may show while the wait
            // below runs.
            using (new Dialogs().Message(DialogResult.OK).Message(DialogResult.OK))
            {
                // The wait ends when neither loader field holds a live thread; a field that is
                // still null counts as ended.
                Dialogs.Until(() => new[] { "thread", "threadRecord" }.All(name => loader(name)?.IsAlive != true));
            }
            // DoEvents then runs what the loaders posted to the UI thread, so labels and grids are
            // current when Settle returns.
            Application.DoEvents();
        }

        T Find<T>(string name) where T : Control => Dialogs.Find<T>(page, name);

        ProductViewsControl Views(int tab) => Find<ProductViewsControl>("productViewsControl" + tab);

        /// <summary>A click: the focus moves to the control first, then it acts.</summary>
        static void Click(Button button)
        {
            // Moving the focus first lets the control that held it run its leave handlers, as with
            // a user's click.
            button.Focus();
            button.PerformClick();
        }

        /// <summary>A click on a tick box (a tile's, 全选).</summary>
        static void Tick(CheckBox box, bool value)
        {
            // The same focus step as Click, before the Checked change raises the box's own
            // handler.
            box.Focus();
            box.Checked = value;
        }

        /// <summary>
        /// Confirms the operation dialog the click opens (统一折扣 10; 调拨 to the shop given, after the
        /// password), answers its messages and closes it.
        /// </summary>
        void Confirm(Button operation, string shop = null)
        {
            // All answers are registered before the click; the OperationForm callback runs when
            // that form appears.
            var dialogs = new Dialogs();
            dialogs.On<OperationForm>(form =>
            {
                Dialogs.Find<TextBox>(form, "txtStaticAccount").Text = "10";
                // Answers are queued in the order the dialog shows them: a Yes first, then for a
                // transfer the password form, then an OK and the close of the next OperationForm.
                dialogs.Message(DialogResult.Yes);
                if (shop != null)
                {
                    Dialogs.Find<TextBox>(form, "tbShopNumber").Text = shop;
                    // A transfer asks for the owner's password in a ValidateForm; the callback
                    // types the password used at login and presses OK.
                    dialogs.On<global::SyvoVia.PrisaliaControls.ValidateForm>(v =>
                    {
                        Dialogs.Find<TextBox>(v, "tbPassword").Text = "a100201";
                        Dialogs.Find<Button>(v, "btnOK").PerformClick();
                    });
                }
                dialogs.Message(DialogResult.OK).On<OperationForm>(f => f.Close());
                // btnOperation is pressed only after every answer it needs has been queued.
                Dialogs.Find<Button>(form, "btnOperation").PerformClick();
            });
            using (dialogs)
            {
                Click(operation);
            }
            // Settle after the dialog lets the page's follow-up query end before the assertions
            // read the page.
            Settle();
            Assert.Null(dialogs.Error);
            // On failure the messages shown so far are listed in the assertion text.
            Assert.True(dialogs.Done, string.Join(" | ", dialogs.Messages));
        }

        /// <summary>20 goods more in stock, 26 in all: two pages of goods on each tab but 退还.</summary>
        void AddGoods()
        {
            // IDs 1002019000 to 1002019019, one available item each, go straight into the server's
            // Store; with the 6 goods already in stock that makes 26, pages of 15 and 11.
            for (int i = 0; i < 20; i++)
            {
                s.Server.Store.Add(new ELRANOGoods { ID = "10020190" + i.ToString("D2"), GoodsNumber = "P" + i, GoodsName = "翡翠挂件", GoodsShopNumber = 100201, GoodsMaterial = "翡翠", LabelPrice = 100, StockCount = 1, StockAvialiableCount = 1 });
            }
        }

        [Fact]
        public void SaleTab_PagesByFifteen_AndSellsTheTickedGoods()
        {
            AddGoods();
            var note = Find<Label>("lbNote");
            Click(Find<Button>("btnQuery"));
            Settle();
            // Page 1 holds 15 of the 26 goods and enables the next-page button.
            Assert.Equal(new object[] { "第1页", 15, true }, new object[] { note.Text, Views(1).DataSouce.Count, Find<Button>("btnNextPage").Enabled });
            Click(Find<Button>("btnNextPage"));
            Settle();
            Assert.Equal(new object[] { "第2页", 11 }, new object[] { note.Text, Views(1).DataSouce.Count }); // 6 seeded in stock + 20
            Click(Find<Button>("btnPreviousPage"));
            Settle();
            Assert.Equal(new object[] { "第1页", 15 }, new object[] { note.Text, Views(1).DataSouce.Count });

            // The first tile of page 1 is sold; its ID is kept to find it in the Store afterwards.
            var tile = (ProductView)Views(1).Controls[0];
            string id = tile.GoodsBase.GetID();
            Tick(Dialogs.Find<CheckBox>(tile, "cbSelect"), true);
            Settle();
            Assert.Equal("1", Find<Label>("lblSelectedCount").Text);
            Confirm(Find<Button>("btnTPSale"));
            // The Store must show 0 available and 1 sold for that goods item.
            Assert.Equal(new object[] { 0, 1 }, new[] { s.Server.Store.Find(id).GetPropertyValue("StockAvialiableCount"), s.Server.Store.Find(id).GetPropertyValue("StockSaleCount") });
            // the list is cleared and the query runs again, from its first page
            Assert.Equal(new object[] { "0", "第1页", false }, new object[] { Find<Label>("lblSelectedCount").Text, note.Text, Views(1).DataSouce.Any(g => g.GetID() == id) });
        }

        [Fact]
        public void ReturnTab_ListsTheSoldOrTheLentGoodsAsItsRadioSays_AndTakesThemBack()
        {
            // Index 2 is the return tab, whose tiles are in productViewsControl3; its first
            // listing holds only F005.
            Find<TabControl>("tabControl1").SelectedIndex = 2;
            Dialogs.Until(() => Views(3).DataSouce.Count > 0);
            Settle();
            Assert.Equal(new object[] { "F005" }, Views(3).DataSouce.Select(g => g.GetPropertyValue("GoodsNumber")));
            var lent = Find<RadioButton>("rBtnLend");
            // Focus then PerformClick on rBtnLend reruns the listing for lent goods, which holds
            // F004 alone.
            lent.Focus();
            lent.PerformClick();
            Settle();
            Assert.Equal(new object[] { "F004" }, Views(3).DataSouce.Select(g => g.GetPropertyValue("GoodsNumber")));
            Assert.Equal("第1页", Find<Label>("lbNoteTpReturn").Text);

            // Returning F004 (ID 1002010007) moves its lent item back: 1 available, 0 lent, and
            // the list is empty afterwards.
            Tick(Dialogs.Find<CheckBox>(Views(3).Controls[0], "cbSelect"), true);
            Confirm(Find<Button>("btnReturnTPReturn"));
            Assert.Equal(new object[] { 1, 0 }, new[] { s.Server.Store.Find("1002010007").GetPropertyValue("StockAvialiableCount"), s.Server.Store.Find("1002010007").GetPropertyValue("StockLendCount") });
            Assert.Empty(Views(3).DataSouce);
        }

        [Fact]
        public void TransferTab_SelectAllAndTheTileMenuFillTheList()
        {
            AddGoods();
            // Index 3 is the transfer tab in productViewsControl4; with AddGoods it shows 15 of 26
            // goods on page 1.
            Find<TabControl>("tabControl1").SelectedIndex = 3;
            Dialogs.Until(() => Views(4).DataSouce.Count == 15);
            Settle();
            var list = Find<DataGridView>("dgvOperationTpAllocation");
            var all = Find<CheckBox>("checkBox1");
            var note = Find<Label>("lbNoteTpAllocation");
            // Ticking 全选 copies every tile of the shown page, 15 of them, into the transfer list
            // dgvOperationTpAllocation.
            Tick(all, true);
            Settle();
            Assert.Equal(new object[] { 15, 15, true }, new object[] { list.Rows.Count, Views(4).DataSouce.Count, all.Checked });
            // 全选 follows the page shown
            Click(Find<Button>("btnNextPageTPAllocation"));
            Settle();
            // On page 2 the box reads unticked while the list keeps its 15 rows; back on page 1 it
            // reads ticked again.
            Assert.Equal(new object[] { "第2页", 11, false, 15 }, new object[] { note.Text, Views(4).DataSouce.Count, all.Checked, list.Rows.Count });
            Click(Find<Button>("btnPreviousTPAllocation"));
            Settle();
            Assert.Equal(new object[] { "第1页", 15, true }, new object[] { note.Text, Views(4).DataSouce.Count, all.Checked });
            // Unticking on page 1 empties the list, so the menu step below starts from zero rows.
            Tick(all, false);
            Settle();
            Assert.Equal(0, list.Rows.Count);

            // F002, on the second page
            Click(Find<Button>("btnNextPageTPAllocation"));
            Settle();
            // F002 is found on page 2 by its ID 1002010002, not by the tile's position.
            var tile = Views(4).Controls.Cast<ProductView>().Single(t => t.GoodsBase.GetID() == "1002010002");
            Tests.SyvoVia.Ui.RightClick(tile);
            // The second item of the tile's context menu adds the tile; the list then holds one
            // row with index 1, number F002 and name 翡翠吊坠.
            ToolStripItem add = tile.ContextMenuStrip.Items[1];
            Assert.Equal("加入调拨列表", add.Text);
            add.PerformClick();
            tile.ContextMenuStrip.Close();
            Assert.Equal(new object[] { 1, "F002", "翡翠吊坠" }, new[] { list[0, 0].Value, list[1, 0].Value, list[2, 0].Value });
            Assert.Equal("1", Find<Label>("lblSelectCountAllocation").Text);

            // Transfer to shop 100202: the source item's StockCount drops to 0, 1002020002 in the
            // target shop gets one available item, and the tab goes back to page 1.
            Confirm(Find<Button>("btnAllocationTPAllocation"), "100202");
            Assert.Equal(0, s.Server.Store.Find("1002010002").GetPropertyValue("StockCount"));
            Assert.Equal(1, s.Server.Store.Find("1002020002").GetPropertyValue("StockAvialiableCount"));
            Assert.Equal(new object[] { "第1页", 15 }, new object[] { note.Text, Views(4).DataSouce.Count });
            // the closed dialogs (OperationForm, ValidateForm) are finalized with the page still open
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        [Fact]
        public void ScanToSell_SellsTheScannedGoodsWithTheirWholeStock()
        {
            // Everything runs inside the StockCheck dialog: wait until tbCode is enabled, scan
            // F003, add it, register the sale dialog's callback, then btnOk opens that dialog.
            var dialogs = new Dialogs();
            dialogs.On<StockCheck>(scan =>
            {
                var code = Dialogs.Find<TextBox>(scan, "tbCode");
                Dialogs.Until(() => code.Enabled);
                code.Text = "F003";
                Dialogs.Find<Button>(scan, "btnAdd").PerformClick();
                dialogs.On<OperationForm>(form =>
                {
                    Dialogs.Find<TextBox>(form, "txtStaticAccount").Text = "10";
                    // Yes confirms the sale, OK answers the result message, and the next
                    // OperationForm is closed.
                    dialogs.Message(DialogResult.Yes).Message(DialogResult.OK).On<OperationForm>(f => f.Close());
                    Dialogs.Find<Button>(form, "btnOperation").PerformClick();
                });
                Dialogs.Find<Button>(scan, "btnOk").PerformClick();
            });
            using (dialogs)
            {
                Find<Button>("btnScantpSale").PerformClick();
            }
            Assert.Null(dialogs.Error);
            // F003's whole stock of 5 at label price 2000 and discount 10 gives 5 × 2000 = 10,000
            // in the first message.
            Assert.StartsWith("本次共 出售 5 件产品，总价 10,000", dialogs.Messages[0]);
            // StockSaleCount 5 on 1002010006 (F003) shows every item was sold.
            Assert.Equal(5, s.Server.Store.Find("1002010006").GetPropertyValue("StockSaleCount"));
        }

        [Fact]
        public void Records_ArePagedByEighteenWithTheirOperationNamed()
        {
            // Two records for 1002010007, a lend an hour ago and a sale two hours ago, plus 19
            // sales of 1002010006 within the last 19 minutes: 21 records, expected as 18 on page 1
            // and 3 on page 2.
            s.Server.Store.Records.Add(new ELRANOOperationRecord { ID = "lend", ShopNumber = 100201, GoodsID = "1002010007", OperationType = (int)OperationType.借出, OperationObject = "匿名", OperationDate = DateTime.Now.AddHours(-1) });
            s.Server.Store.Records.Add(new ELRANOOperationRecord { ID = "sale", ShopNumber = 100201, GoodsID = "1002010007", OperationType = (int)OperationType.出售, OperationObject = "孙女士", OperationDate = DateTime.Now.AddHours(-2) });
            for (int i = 0; i < 19; i++)
            {
                s.Server.Store.Records.Add(new ELRANOOperationRecord { ID = "s" + i, ShopNumber = 100201, GoodsID = "1002010006", OperationType = (int)OperationType.出售, OperationObject = "孙女士", OperationDate = DateTime.Now.AddMinutes(-i) });
            }
            var grid = Find<DataGridView>("dgvRecord");
            Find<TabControl>("tabControl1").SelectedIndex = 4;
            Dialogs.Until(() => grid.Rows.Count == 18);
            Settle();
            // Newest first, row 0 is the latest sale of 1002010006, shown as 0006 in column 1 with
            // 出售 in column 3 and the customer in column 7.
            Assert.Equal(new object[] { "0006", "出售", "孙女士" }, new[] { grid[1, 0].Value, grid[3, 0].Value, grid[7, 0].Value });
            Assert.True(Find<Button>("btnNextPageTPRecord").Enabled);
            Click(Find<Button>("btnNextPageTPRecord"));
            Settle();
            // Row 1 of page 2 is the lend; its OperationObject 匿名 appears as an empty customer
            // cell.
            Assert.Equal(new object[] { "第2页", 3, "借出", "" }, new[] { Find<Label>("lblDetail").Text, grid.Rows.Count, grid[3, 1].Value, grid[7, 1].Value });
            Assert.False(Find<Button>("btnNextPageTPRecord").Enabled);
            Click(Find<Button>("btnPreviousPageTPRecord"));
            Settle();
            Assert.Equal(new object[] { "第1页", 18 }, new object[] { Find<Label>("lblDetail").Text, grid.Rows.Count });

            // the goods 0007 lent: the key and the type filter both hold, and stay after 查询
            var key = Dialogs.Find<TextBox>(Find<RecordSearchPanel>("recordSearchPanel1"), "tbNumber");
            key.Focus();
            key.Text = "0007";
            var type = Find<ComboBox>("cbOperationType");
            type.Focus();
            type.SelectedItem = "借出";
            Click(Find<Button>("btnQueryTpRecord"));
            Settle();
            Assert.Equal(new object[] { 1, "0007", "借出", "第1页" }, new[] { grid.Rows.Count, grid[1, 0].Value, grid[3, 0].Value, Find<Label>("lblDetail").Text });
            Assert.Equal(new object[] { "0007", "借出" }, new[] { key.Text, type.SelectedItem });
        }

        [Fact]
        public void Export_WritesTheFilteredRecordsToAnXlsFile()
        {
            // A unique temp folder holds the export file and an oss tree with the bucket folder;
            // OSS_LOCAL_ROOT points at that tree during the test.
            string folder = Path.Combine(Path.GetTempPath(), "renri-export-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "oss", InternetImage.bucketName));
            Environment.SetEnvironmentVariable("OSS_LOCAL_ROOT", Path.Combine(folder, "oss"));
            try
            {
                string file = Path.Combine(folder, "记录.xls");
                Find<TabControl>("tabControl1").SelectedIndex = 4;
                // The begin date set here bounds the records the export writes; the sheet checks
                // below expect two rows.
                Find<DateTimePicker>("TimePickerBegin").Value = new DateTime(2026, 1, 1);
                var dialogs = new Dialogs()
                    .On(f => f.GetType().Name == "DialogForm", save =>
                    {
                        // The save dialog is found by its type name; the ComboBox whose text ends
                        // in 销售记录 gets the full path, then Save is pressed.
                        save.Controls.OfType<ComboBox>().Single(c => c.Text.EndsWith("销售记录")).Text = file;
                        save.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                    })
                    .Message(DialogResult.OK).Message(DialogResult.OK);
                using (dialogs)
                {
                    // the button shows for trial shops (below 100100) only; its handler is the job
                    typeof(Dealings).GetMethod("button1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { null, EventArgs.Empty });
                    // Waiting for two messages covers an export that ends after the invoked
                    // handler returns: the first message is the path, the second 导出完成.
                    Dialogs.Until(() => dialogs.Messages.Count == 2);
                }
                Assert.Null(dialogs.Error);
                Assert.Equal(new[] { file, "导出完成" }, dialogs.Messages);
                using (var stream = File.OpenRead(file))
                {
                    // Column 4 of rows 1 and 2 holds the operation names, each with a trailing
                    // space.
                    var sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                    // the two records of the stand-in in this year, newest first, under the header row
                    Assert.Equal(new[] { "借出 ", "出售 " }, new[] { 1, 2 }.Select(r => sheet.GetRow(r).GetCell(4).StringCellValue));
                }
            }
            finally
            {
                // Runs even when an assertion fails, so the variable is cleared and the temp
                // folder removed every time.
                Environment.SetEnvironmentVariable("OSS_LOCAL_ROOT", null);
                Directory.Delete(folder, true);
            }
        }
    }
}
