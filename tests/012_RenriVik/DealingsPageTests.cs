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
        readonly StandIn s = new StandIn();
        readonly Dealings page;

        public DealingsPageTests()
        {
            ShopInf.UUID = s.Token;
            ShopInf.AccountInfo = s.Account;
            page = new Dealings();
            page.Show();
            Dialogs.Until(() => Views(1).DataSouce.Count > 0);
        }

        public void Dispose()
        {
            // the page's loaders post to the page: let them end first
            foreach (string name in new[] { "thread", "threadRecord" })
            {
                (typeof(Dealings).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page) as Thread)?.Join();
            }
            Application.DoEvents();
            page.Close();
            s.Dispose();
        }

        T Find<T>(string name) where T : Control => Dialogs.Find<T>(page, name);

        ProductViewsControl Views(int tab) => Find<ProductViewsControl>("productViewsControl" + tab);

        [Fact]
        public void TransferTab_SelectAllAndTheTileMenuFillTheList()
        {
            Find<TabControl>("tabControl1").SelectedIndex = 3;
            Dialogs.Until(() => Views(4).DataSouce.Count == 6);
            var list = Find<DataGridView>("dgvOperationTpAllocation");
            Find<CheckBox>("checkBox1").Checked = true;
            Assert.Equal(6, list.Rows.Count);
            Find<CheckBox>("checkBox1").Checked = false;
            Assert.Equal(0, list.Rows.Count);

            var tile = Views(4).Controls[1];
            Tests.SyvoVia.Ui.RightClick(tile);
            ToolStripItem add = tile.ContextMenuStrip.Items[1];
            Assert.Equal("加入调拨列表", add.Text);
            add.PerformClick();
            tile.ContextMenuStrip.Close();
            Assert.Equal(new object[] { 1, "F002", "翡翠吊坠" }, new[] { list[0, 0].Value, list[1, 0].Value, list[2, 0].Value });
            Assert.Equal("1", Find<Label>("lblSelectCountAllocation").Text);
        }

        [Fact]
        public void ScanToSell_SellsTheScannedGoodsWithTheirWholeStock()
        {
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
            Assert.StartsWith("本次共 出售 5 件产品，总价 10,000", dialogs.Messages[0]);
            Assert.Equal(5, s.Server.Store.Find("1002010006").GetPropertyValue("StockSaleCount"));
        }

        [Fact]
        public void Records_ArePagedByEighteenWithTheirOperationNamed()
        {
            s.Server.Store.Records.Add(new ELRANOOperationRecord { ID = "lend", ShopNumber = 100201, GoodsID = "1002010007", OperationType = (int)OperationType.借出, OperationObject = "匿名", OperationDate = DateTime.Now.AddHours(-1) });
            for (int i = 0; i < 19; i++)
            {
                s.Server.Store.Records.Add(new ELRANOOperationRecord { ID = "s" + i, ShopNumber = 100201, GoodsID = "1002010006", OperationType = (int)OperationType.出售, OperationObject = "孙女士", OperationDate = DateTime.Now.AddMinutes(-i) });
            }
            var grid = Find<DataGridView>("dgvRecord");
            Find<TabControl>("tabControl1").SelectedIndex = 4;
            Dialogs.Until(() => grid.Rows.Count == 18);
            Assert.Equal(new object[] { "0006", "出售", "孙女士" }, new[] { grid[1, 0].Value, grid[3, 0].Value, grid[7, 0].Value });
            Assert.True(Find<Button>("btnNextPageTPRecord").Enabled);
            Find<Button>("btnNextPageTPRecord").PerformClick();
            Dialogs.Until(() => grid.Rows.Count == 2);
            Assert.Equal(new object[] { "第2页", "借出", "" }, new[] { Find<Label>("lblDetail").Text, grid[3, 1].Value, grid[7, 1].Value });
            Assert.False(Find<Button>("btnNextPageTPRecord").Enabled);

            Find<ComboBox>("cbOperationType").SelectedItem = "借出";
            Find<Button>("btnQueryTpRecord").PerformClick();
            Dialogs.Until(() => grid.Rows.Count == 1);
            Assert.Equal("0007", grid[1, 0].Value);
        }

        [Fact]
        public void Export_WritesTheFilteredRecordsToAnXlsFile()
        {
            string folder = Path.Combine(Path.GetTempPath(), "renri-export-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "oss", InternetImage.bucketName));
            Environment.SetEnvironmentVariable("OSS_LOCAL_ROOT", Path.Combine(folder, "oss"));
            try
            {
                string file = Path.Combine(folder, "记录.xls");
                Find<TabControl>("tabControl1").SelectedIndex = 4;
                Find<DateTimePicker>("TimePickerBegin").Value = new DateTime(2026, 1, 1);
                var dialogs = new Dialogs()
                    .On(f => f.GetType().Name == "DialogForm", save =>
                    {
                        save.Controls.OfType<ComboBox>().Single(c => c.Text.EndsWith("销售记录")).Text = file;
                        save.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                    })
                    .Message(DialogResult.OK).Message(DialogResult.OK);
                using (dialogs)
                {
                    // the button shows for trial shops (below 100100) only; its handler is the job
                    typeof(Dealings).GetMethod("button1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { null, EventArgs.Empty });
                    Dialogs.Until(() => dialogs.Messages.Count == 2);
                }
                Assert.Null(dialogs.Error);
                Assert.Equal(new[] { file, "导出完成" }, dialogs.Messages);
                using (var stream = File.OpenRead(file))
                {
                    var sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                    // the two records of the stand-in in this year, newest first, under the header row
                    Assert.Equal(new[] { "借出 ", "出售 " }, new[] { 1, 2 }.Select(r => sheet.GetRow(r).GetCell(4).StringCellValue));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("OSS_LOCAL_ROOT", null);
                Directory.Delete(folder, true);
            }
        }
    }
}
