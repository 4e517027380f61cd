/*
 * Tests the dealings BLL classes ForDealings, OperationForm and ForOperation directly, without the
 * page, against a StandIn server logged in as shop owner 100201. Operate is the shared path for
 * sale, lend and return. It queues answers on Dialogs, calls ForDealings.Operation under a shown
 * parent form, lets a callback fill in the OperationForm, and rethrows any callback failure.
 * Results are checked in the dialog's grid and labels and in the counts and records of the
 * server's Store. Goods reads an item back through the web API; Server reads it straight from the
 * Store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.Request;
using PriviTra;
using RaldaRa;
using RenriVik.BLL;
using RenriVik.UI;
using Tests.RaldaRa;
using Xunit;
using static ELRANO.Model.PrisaliaEnum;

namespace Tests.RenriVik
{
    /// <summary>
    /// 012's dealings page (sell, lend, return, transfer, records) through its BLL against the web API
    /// stand-in, shop owner 100201 logged in; each test has a stand-in of its own.
    /// </summary>
    public class DealingsTests : IDisposable
    {
        /// <summary>
        /// A field initializer, so the server runs and the login is done before the constructor
        /// sets ShopInf.
        /// </summary>
        readonly StandIn s = new StandIn();

        public DealingsTests()
        {
            // Goods below passes ShopInf.UUID to the web API, so it must hold this server's token.
            ShopInf.UUID = s.Token;
            ShopInf.AccountInfo = s.Account;
        }

        public void Dispose() => s.Dispose();

        /// <summary>
        /// Reads the item as the server holds it, with no web API call, to check counts after an
        /// operation.
        /// </summary>
        ELRANOGoodsBase Server(string id) => s.Server.Store.Find(id);

        /// <summary>
        /// Fetches the item through the web API as ELRANOGoods; diamond and metal items need
        /// GetSingleGoods with their own model type.
        /// </summary>
        ELRANOGoodsBase Goods(string id) => PrisaliaWebAPI.Sale.GetSingleGoods(id, enumModelType.ELRANOGoods, ShopInf.UUID).GetGoodsByType(enumModelType.ELRANOGoods);

        [Fact]
        public void StockQuery_PagesByFifteen_AndTheReturnTabListsSoldOrLentGoods()
        {
            // The same 20 goods as the page test adds: with the 6 already in stock, 26 goods,
            // paged as 15 and 11.
            for (int i = 0; i < 20; i++)
            {
                s.Server.Store.Add(new ELRANOGoods { ID = "10020190" + i.ToString("D2"), GoodsNumber = "P" + i, GoodsName = "翡翠挂件", GoodsShopNumber = 100201, GoodsMaterial = "翡翠", LabelPrice = 100, StockCount = 1, StockAvialiableCount = 1 });
            }
            var panel = new OperationSearchPanel();
            var sale = new ForDealings();
            // The query is set from the search panel for 出售 with an empty state; PreviousPage
            // after page 2 must give back page 1's IDs in the same order.
            sale.queryELRANOGoods.SetSaleSearch = panel.GetSaleSearch(OperationType.出售, "");
            var first = sale.queryELRANOGoods.NextPage().Goods.Select(g => g.ID).ToList();
            Assert.Equal(15, first.Count);
            Assert.True(sale.queryELRANOGoods.HasNextPage());
            Assert.Equal(11, sale.queryELRANOGoods.NextPage().Goods.Count); // 6 seeded in stock + 20
            Assert.False(sale.queryELRANOGoods.HasNextPage());
            Assert.Equal(first, sale.queryELRANOGoods.PreviousPage().Goods.Select(g => g.ID));

            // the return tab: 已售 lists the goods sold (F005), 借出 those lent (F004)
            var back = new ForDealings();
            // For 退还 the state string picks the goods listed: 已售 gives F005, 借出 gives F004, each
            // from the first page of the new search.
            back.queryELRANOGoods.SetSaleSearch = panel.GetSaleSearch(OperationType.退还, ProductState.已售.ToString());
            Assert.Equal(new[] { "F005" }, back.queryELRANOGoods.NextPage().Goods.Select(g => g.GoodsNumber));
            back.queryELRANOGoods.SetSaleSearch = panel.GetSaleSearch(OperationType.退还, ProductState.借出.ToString());
            Assert.Equal(new[] { "F004" }, back.queryELRANOGoods.NextPage().Goods.Select(g => g.GoodsNumber));
        }

        [Fact]
        public void Detail_OpensOneWindowForEachKindOfGoods()
        {
            // Three kinds of goods, then a second jewelry item; the fourth call must not open a
            // second ShowToManager.
            var dealings = new ForDealings();
            dealings.ShowForm(Goods("1002010001"));
            dealings.ShowForm(PrisaliaWebAPI.Sale.GetSingleGoods("1002011001", enumModelType.ELRANODiamond, ShopInf.UUID).GetGoodsByType(enumModelType.ELRANODiamond));
            dealings.ShowForm(PrisaliaWebAPI.Sale.GetSingleGoods("1002012001", enumModelType.ELRANOMetal, ShopInf.UUID).GetGoodsByType(enumModelType.ELRANOMetal));
            dealings.ShowForm(Goods("1002010002")); // handed to the open window
            // A single snapshot of the open forms, so the finally block closes the same forms that
            // were checked.
            var open = Application.OpenForms.Cast<Form>().ToList();
            try
            {
                Assert.Single(open.OfType<Prisalia.ProductDetail.UI.ShowToManager>());
                Assert.Single(open.OfType<Prisalia.ProductDetail.UI.ShowDiamonds>());
                Assert.Single(open.OfType<Prisalia.ProductDetail.UI.ShowMetal>());
            }
            finally
            {
                open.ForEach(f => f.Close());
            }
        }

        /// <summary>Opens the operation dialog for the goods, lets edit fill it in, confirms, closes.</summary>
        bool Operate(OperationType type, List<ELRANOGoodsBase> goods, Action<OperationForm> edit, Dialogs dialogs = null)
        {
            // A caller may pass a Dialogs with answers already queued; otherwise a fresh one is
            // used.
            dialogs = dialogs ?? new Dialogs();
            // Operation gets a shown parent form, which is disposed when the using block ends.
            using (var parent = new Form())
            {
                parent.Show();
                // When the OperationForm appears, edit fills it in; a Yes, an OK and the close of
                // the next OperationForm are then queued before btnOperation is pressed.
                using (dialogs.On<OperationForm>(form =>
                {
                    edit(form);
                    dialogs.Message(DialogResult.Yes).Message(DialogResult.OK).On<OperationForm>(f => f.Close());
                    Dialogs.Find<Button>(form, "btnOperation").PerformClick();
                }))
                {
                    bool done = new ForDealings().Operation(parent, type, goods);
                    // A callback's exception is rethrown as the inner exception, so the test fails
                    // with its stack.
                    if (dialogs.Error != null) throw new Exception("in the dialog", dialogs.Error);
                    Assert.True(dialogs.Done, string.Join(" | ", dialogs.Messages));
                    // Returns Operation's own result; each caller asserts that it is true.
                    return done;
                }
            }
        }

        [Fact]
        public void SaleLendAndReturns_TakeTheCountsAndPricesOfTheDialog()
        {
            string shown = null;
            // F003: 5 in stock, label price 2000; 2 sold at 统一折扣 9, then the row total typed as 3000
            Assert.True(Operate(OperationType.出售, new List<ELRANOGoodsBase> { Goods("1002010006") }, form =>
            {
                var grid = Dialogs.Find<DataGridView>(form, "dgvOperationList");
                // Column 5 is the count: 2 items at 2000 with discount 9 give 2 × 2000 × 0.9 =
                // 3600 in lblSalePrice.
                Dialogs.Edit(grid, 5, 0, "2");
                Dialogs.Find<TextBox>(form, "txtStaticAccount").Text = "9";
                Assert.Equal("3600", Dialogs.Find<Label>(form, "lblSalePrice").Text);
                // Typing 3000 as the row total in column 8 recomputes column 7's discount: 3000 /
                // (2 × 2000) = 0.75, shown as 7.5.
                Dialogs.Edit(grid, 8, 0, "3000");
                Assert.Equal(7.5f, (float)grid[7, 0].Value);
                // Column 4's header and value read 可出售数5, the available count of 5.
                shown = grid.Columns[4].HeaderText + grid[4, 0].Value;
            }));
            Assert.Equal("可出售数5", shown);
            // Available drops from 5 to 3 and sold rises to 2; the last record holds type 出售,
            // total 3000 and count 2.
            Assert.Equal(3, Server("1002010006").GetPropertyValue("StockAvialiableCount"));
            Assert.Equal(2, Server("1002010006").GetPropertyValue("StockSaleCount"));
            var record = s.Server.Store.Records.Last();
            Assert.Equal(new object[] { (int)OperationType.出售, 3000, 2 }, new object[] { record.OperationType, record.OperationParam1, record.OperationParam2 });

            // lend F001, then return it: the dialog offers the lent count
            Assert.True(Operate(OperationType.借出, new List<ELRANOGoodsBase> { Goods("1002010001") }, form => Dialogs.Find<TextBox>(form, "txtStaticAccount").Text = "10"));
            Assert.Equal(1, Server("1002010001").GetPropertyValue("StockLendCount"));
            Assert.True(Operate(OperationType.退还, new List<ELRANOGoodsBase> { Goods("1002010001") }, form =>
            {
                var grid = Dialogs.Find<DataGridView>(form, "dgvOperationList");
                Dialogs.Find<TextBox>(form, "txtStaticAccount").Text = "10";
                shown = grid.Columns[4].HeaderText + grid[4, 0].Value;
            }));
            Assert.Equal("可退还数1", shown);
            Assert.Equal(new object[] { 1, 0 }, new[] { Server("1002010001").GetPropertyValue("StockAvialiableCount"), Server("1002010001").GetPropertyValue("StockLendCount") });

            // take back the sold F005: the dialog offers the sold count
            Assert.True(Operate(OperationType.退货, new List<ELRANOGoodsBase> { Goods("1002010008") }, form =>
            {
                var grid = Dialogs.Find<DataGridView>(form, "dgvOperationList");
                Dialogs.Find<TextBox>(form, "txtStaticAccount").Text = "10";
                shown = grid.Columns[4].HeaderText + grid[4, 0].Value;
            }));
            Assert.Equal("可退货数1", shown);
            Assert.Equal(new object[] { 1, 0 }, new[] { Server("1002010008").GetPropertyValue("StockAvialiableCount"), Server("1002010008").GetPropertyValue("StockSaleCount") });
        }

        [Fact]
        public void SaleCount_TypedWithAFraction_IsCutToAWholeNumber()
        {
            // F003: 5 in stock, label price 2000; "2.5" sells 2
            Assert.True(Operate(OperationType.出售, new List<ELRANOGoodsBase> { Goods("1002010006") }, form =>
            {
                var grid = Dialogs.Find<DataGridView>(form, "dgvOperationList");
                // 2.5 typed as the count leaves 2 in the cell; the price 2 × 2000 × 0.9 = 3600
                // shows the count used is 2.
                Dialogs.Edit(grid, 5, 0, "2.5");
                Assert.Equal("2", grid[5, 0].Value.ToString());
                Dialogs.Find<TextBox>(form, "txtStaticAccount").Text = "9";
                Assert.Equal("3600", Dialogs.Find<Label>(form, "lblSalePrice").Text);
            }));
            Assert.Equal(2, Server("1002010006").GetPropertyValue("StockSaleCount"));
        }
        [Fact]
        public void Receipt_IsPrintedOnTheDefaultPrinter()
        {
            // CUPS with its PDF printer as the default one: each job becomes a file in ~/PDF
            var setup = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("bash", System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "printers.sh")) { UseShellExecute = false });
            setup.WaitForExit();
            Assert.Equal(0, setup.ExitCode);
            string folder = System.IO.Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Func<string[]> pdfs = () => System.IO.Directory.Exists(folder) ? System.IO.Directory.GetFiles(folder, "*.pdf") : new string[0];
            // The PDFs present before printing are kept so the new job's file can be picked out.
            var before = pdfs();

            var sold = new List<ELRANOGoodsBase> { Goods("1002010001"), Goods("1002010006") };
            var units = new List<ELRANO.Model.ELRANOModelView.ELRANOSaleUnit>
            {
                new ELRANO.Model.ELRANOModelView.ELRANOSaleUnit { GoodsID = "1002010001", UnitCount = 1, UnitPrice = 11520 },
                new ELRANO.Model.ELRANOModelView.ELRANOSaleUnit { GoodsID = "1002010006", UnitCount = 2, UnitPrice = 4000 },
            };
            // The sale is made through the web API first; its Message is passed to Print as the
            // order argument.
            string order = PrisaliaWebAPI.Sale.SaleGoodsListByType(units, OperationType.出售, "", "孙女士", "", ShopInf.UUID).Message;
            // Two print rows: F001 at 12800 with discount 9, 12800 × 0.9 = 11520 for one item, and
            // F003 at 2000 with 10, 2 × 2000 = 4000; 11520 + 4000 = 15520 is the total passed to
            // Print.
            DataGridView grid = new CreateDGV().Create(new List<ELRANOGoodsForPrint>
            {
                new ELRANOGoodsForPrint(sold[0], 12800, 9f, 11520f, 1),
                new ELRANOGoodsForPrint(sold[1], 2000, 10f, 4000f, 2),
            });
            // Column 0 numbers the rows 1 and 2, column 1 holds the goods numbers and column 8 the
            // row total 4000.
            Assert.Equal(new object[] { 1, "F001", 2, "F003", 4000f }, new[] { grid[0, 0].Value, grid[1, 0].Value, grid[0, 1].Value, grid[1, 1].Value, grid[8, 1].Value });

            var print = new ForOperation(sold);
            // The order with an A prepended makes Print throw, with a message starting 打印失败; the
            // real order prints and returns true.
            Assert.StartsWith("打印失败", Assert.Throws<Exception>(() => print.Print("出售", grid, "A" + order, 2, 15520, "孙女士", "")).Message);
            Assert.True(print.Print("出售", grid, order, 2, 15520, "孙女士", "试戴后购买"));
            // Waits for a new PDF, then for it to pass 1000 bytes, before checking the %PDF
            // header.
            Dialogs.Until(() => pdfs().Length > before.Length);
            string pdf = pdfs().Except(before).Single();
            Dialogs.Until(() => new System.IO.FileInfo(pdf).Length > 1000);
            Assert.StartsWith("%PDF", System.IO.File.ReadAllText(pdf));
        }

        [Fact]
        public void Transfer_GoesOnlyToAFormalShop_AfterThePasswordIsConfirmed()
        {
            var dialogs = new Dialogs();
            OperationForm dialog = null;
            // send types a shop number into the dialog kept in the closure and presses
            // btnOperation; dialog is set when the form opens.
            Action<string> send = shop =>
            {
                Dialogs.Find<TextBox>(dialog, "tbShopNumber").Text = shop;
                Dialogs.Find<Button>(dialog, "btnOperation").PerformClick();
            };
            dialogs.On<OperationForm>(form =>
            {
                dialog = form;
                Assert.Equal(1, Dialogs.Find<DataGridView>(form, "dgvOperationList")[5, 0].Value); // the whole stock moves
                // For the first send a Yes and an OK are queued; the next OperationForm callback
                // queues a Yes, the password form, an OK and a close, then sends 100202.
                dialogs.Message(DialogResult.Yes).Message(DialogResult.OK).On<OperationForm>(f =>
                {
                    dialogs.Message(DialogResult.Yes).On<global::SyvoVia.PrisaliaControls.ValidateForm>(v =>
                    {
                        Dialogs.Find<TextBox>(v, "tbPassword").Text = "a100201";
                        Dialogs.Find<Button>(v, "btnOK").PerformClick();
                    }).Message(DialogResult.OK).On<OperationForm>(f2 => f2.Close());
                    send("100202");
                });
                send("100001"); // a trial shop number: refused before anything is sent
            });
            using (dialogs)
            {
                Assert.True(new ForDealings().Operation(null, OperationType.调拨, new List<ELRANOGoodsBase> { Goods("1002010002") }));
            }
            Assert.Null(dialogs.Error);
            // Message 1 is the refusal of 100001 and message 3 reports the transfer.
            Assert.Equal("该店铺号不存在", dialogs.Messages[1]);
            Assert.StartsWith("调拨成功", dialogs.Messages[3]);
            // After the transfer F002 has no stock left in shop 100201, and 1002020002 in shop
            // 100202 has one available item.
            Assert.Equal(0, Server("1002010002").GetPropertyValue("StockCount"));
            Assert.Equal(1, Server("1002020002").GetPropertyValue("StockAvialiableCount"));
        }
    }
}
