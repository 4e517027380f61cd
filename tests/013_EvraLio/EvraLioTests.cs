/*
 * Drives the EvraLio main window end to end through the Shop helper, one scenario per test: a Shop
 * is built (which shows the login window), its Store is seeded with goods, platform rows or
 * orders, the account logs in, and the test then works tabs, tiles, grids and dialogs as a user
 * would. The private helpers Goods, Copy, OnPlatform and Order only change the Store, so most
 * seeding happens before LoggedIn, whose first query reads it. A dialog is handled by registering
 * its work with Shop.Dialog before the click that opens it, since Shop's timer looks for the form
 * afterwards and runs the work once. Assertions read grid columns joined by commas, the tile ids,
 * the message box texts Shop collected and the Store rows the actions changed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using global::EC.SDK.Model;
using global::EC.SDK.Suning;
using ELRANO.Model.ELRANOModel;
using PriviTra;
using Xunit;
using static ELRANO.Model.PrisaliaEnum;

namespace Tests.EvraLio
{
    /// <summary>The jobs of EvraLio (电商通), worked in its windows against the stand-ins.</summary>
    public class EvraLioTests
    {
        /// <summary>
        /// Single throws when no goods, or more than one, has the id, so every copy made by Copy
        /// must get an id not yet in the catalogue.
        /// </summary>
        static ELRANOGoods Goods(Shop shop, string id) { return shop.Store.Goods.Single(g => g.ID == id); }

        /// <summary>A copy of a catalogue goods under another id, with its pictures.</summary>
        static ELRANOGoods Copy(Shop shop, string of, string id, string pictures = "1,2", string style = null)
        {
            // The JSON round trip builds new objects, so the edits below change only the copy and
            // never the catalogue goods it came from.
            var g = Newtonsoft.Json.JsonConvert.DeserializeObject<ELRANOGoods>(Newtonsoft.Json.JsonConvert.SerializeObject(Goods(shop, of)));
            g.ID = id;
            // The picture list is comma separated; Pictures below writes one image per name plus a
            // "default" thumbnail, so the names stored on the goods and the files in the image
            // store agree.
            g.PCPhotoCount = pictures;
            // A null style keeps the style of the source goods.
            g.GoodsStyle = style ?? g.GoodsStyle;
            shop.Store.Goods.Add(g);
            shop.Pictures(id, pictures);
            return g;
        }

        static HCTECIndex OnPlatform(Shop shop, string id, ECType type, ECProcType status)
        {
            // Ids run from the row count, so the first row gets 1 and each later one the next
            // number. GoodsShop 100201 is the logged-in shop; a test can overwrite it, as the
            // paging test does with 100301.
            var e = new HCTECIndex { ID = shop.Store.ECGoods.Count + 1, ECID = "EC" + id, ECType = (int)type, GoodsID = id, GoodsStatus = (int)status, GoodsCount = 1, GoodsShop = 100201 };
            shop.Store.ECGoods.Add(e);
            return e;
        }

        static PrisaliaWebApi.ECOrderEntry Order(Shop shop, string no, int isReturn, params string[] lines)
        {
            // A return order (isReturn 1) is also marked delivered, since a return is only asked
            // for goods that went out.
            var o = new PrisaliaWebApi.ECOrderEntry { ECType = 1, Shop = 100201, Order = new HCTECOrderIndex { OrderNo = no, CusName = "钱女士", CusPhone = "13600000003", CusAddr = "北京朝阳", OrderDate = DateTime.Now, OrderIsReturn = isReturn, OrderIsDelivery = isReturn } };
            // Each line name becomes one item of the same goods and price; items of a return order
            // carry 已发货 and 客户申请退货 on top of 保存订单, the others 保存订单 alone.
            o.Items.AddRange(lines.Select(l => new HCTECOrderSubItemIndex { OrderNo = no, ECID = "SN10001", GoodsID = "1002010002", ECSaleCount = 1, ECSalePrice = 6800, ECOrderLine = l, OrderIsReturn = isReturn, ECOrderState = (int)(ecOrderState.保存订单 | (isReturn == 1 ? ecOrderState.已发货 | ecOrderState.客户申请退货 : 0)) }));
            // Inserted at the head, so the order seeded last is the first the lists show, as the
            // shipping and return tests assert.
            shop.Store.ECOrders.Insert(0, o);
            return o;
        }

        /// <summary>Ticks the tile, picks the operation and confirms it on 我的电商.</summary>
        static void Operate(Shop shop, string id, string operation)
        {
            // The caller registers the OperationForm work with Dialog before this, because the OK
            // click below is what opens the form.
            shop.Tick(shop.Views("productViewsControltpManage"), id);
            shop.Focus<ComboBox>("cbbOperationItemsTpManage").SelectedItem = operation;
            shop.Click("btnOktpManage", 300);
        }

        /// <summary>
        /// One status per grid row joined by commas, so three rows read for example
        /// "上传成功,上传成功,上传成功".
        /// </summary>
        static string Status(Form dialog) { return Shop.Column(Shop.Find<DataGridView>(dialog, "dgvOperation"), "ColumnUploadStatus"); }

        [Fact]
        public void LogsInAuthorisesJdAndLogsInAgainWhenTheSessionIsTaken()
        {
            using (var shop = new Shop())
            {
                // A wrong password leaves the login panel up: no EvraLio page is made, so Page
                // stays null.
                shop.LogIn("100201", "wrong");
                Assert.Equal("登录失败：账号或密码错误！", Shop.Find<Label>(shop.Main, "lblMessage").Text);
                Assert.Null(shop.Page);

                shop.LoggedIn();
                Assert.Equal("电商通 - 示例一店 京东已授权", shop.Main.Text);
                Assert.Equal(100201, ShopInf.ShopNumber);
                // With the default filter only 1002010002 is listed on 我的电商.
                Assert.Equal("1002010002", Shop.Ids(shop.Views("productViewsControltpManage")));

                // another login of the account ends this session: the next query brings the login back
                string token = null;
                // A second login of the same account from outside the window takes the session;
                // the token it returns is kept to compare with the one got afterwards.
                global::RaldaRa.PrisaliaWebAPI.User.UserLogin(100201, "a100201", ref token);
                shop.Click("btnQueryTpManage");
                Assert.True(Shop.Find<Panel>(shop.Main, "panelLogin").Visible);
                Assert.StartsWith("登录已失效", Shop.Find<Label>(shop.Main, "lblMessage").Text);
                shop.LogIn("100201", "a100201");
                Assert.True(shop.Page.Visible);
                // The relogin gets a session of its own, not the one the outside login made.
                Assert.NotEqual(token, ShopInf.UUID);
            }
        }

        [Fact]
        public void ManageTabFiltersByPlatformAndStateOpensADetailAndPutsGoodsOnTheShelf()
        {
            using (var shop = new Shop().LoggedIn())
            {
                var views = shop.Views("productViewsControltpManage");
                // The radio is focused before it is checked, since a focus move on the tab page
                // raises the page's Enter and would otherwise rerun its query after the change.
                Shop.Focused(Shop.Find<RadioButton>(shop.Find<Control>("manageECControl1"), "rbJingDong")).Checked = true;
                shop.Focus<RadioButton>("rbOffTheShelf").Checked = true;
                // Pump lets the query the filter change starts come back; only 1002010003 is off
                // the shelf on JD.
                Shop.Pump(1200);
                Assert.Equal("1002010003", Shop.Ids(views));
                // For goods off the shelf the operation list offers exactly these three, in this
                // order.
                Assert.Equal(new object[] { "修改信息", "上架", "删除" }, shop.Find<ComboBox>("cbbOperationItemsTpManage").Items.Cast<object>());

                // The tile's double-click handler is called directly with an event carrying the
                // goods id and the model type of the first tile, as a real double-click would
                // raise it.
                typeof(global::EvraLio.UI.EvraLioForm).GetMethod("productViewsControltpManage_PrisaliaMouseDoubleClickEvent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(shop.Page, new object[] { views, new global::SyvoVia.PrisaliaControls.PrisaliaMouseDoubleClickEvent(MouseButtons.Left, 2, 5, 5, 0, "1002010003", views.DataSouce[0].ModelType()) });
                Shop.Pump(500);
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is Prisalia.ProductDetail.UI.ShowToManager);

                string status = null;
                // The work clicks OK, waits for the action and reads the row status before the
                // form is closed by Shop.
                shop.Dialog("OperationForm", f => { Shop.Find<Button>(f, "btnOK").PerformClick(); Shop.Pump(800); status = Status(f); });
                Operate(shop, "1002010003", "上架");
                Assert.Equal("上架成功", status);
                // The put-on is also written to the platform row in the Store.
                Assert.Equal((int)ECProcType.上架, shop.Store.ECGoods.Single(e => e.GoodsID == "1002010003").GoodsStatus);
            }
        }

        [Fact]
        public void ModifiesTheGoodsOnTheOpenPlatform()
        {
            using (var shop = new Shop())
            {
                // uploaded first (参与电商 → 苏宁): the put-on makes the item on the open platform and keeps its id
                Copy(shop, "1002010002", "1002010009").GemSpecies = "冰种";
                shop.LoggedIn();
                shop.Tab("tpJoin");
                shop.Tick(shop.Views("productViewsControlTpJoin"), "1002010009");
                // 适用人群 of the only row is filled before OK; the upload may take up to 20 seconds.
                shop.Dialog("OperationForm", f => { Shop.Find<DataGridView>(f, "dgvOperation")["ColumnUserType", 0].Value = "女士"; Shop.Find<Button>(f, "btnOK").PerformClick(); Shop.WaitFor(() => Status(f) == "上传成功", 20000); });
                shop.Click("btnOktpJoin", 500);
                shop.Tab("tpManage");
                // No 默认上架 was ticked in the upload, so the goods is sought among those off the
                // shelf.
                shop.Focus<RadioButton>("rbOffTheShelf").Checked = true;
                Shop.Pump(1200);

                string status = null;
                shop.Dialog("OperationForm", f => { Shop.Find<Button>(f, "btnOK").PerformClick(); Shop.WaitFor(() => Status(f) == "修改成功", 15000); status = Status(f); });
                Operate(shop, "1002010009", "修改信息");
                Assert.Equal("修改成功", status);
                // The success box text is one of the messages Shop answered and kept.
                Assert.Contains("修改货品成功", shop.Messages);
            }
        }

        [Fact]
        public void DeletedGoodsGoBackToTheJoinTabToBeUploadedAgainAndTakeOffTheShelfOnce()
        {
            using (var shop = new Shop())
            {
                // Seeded before login as a 苏宁 row already deleted there, so the 已删除 filter lists
                // it.
                OnPlatform(shop, "1002010004", ECType.苏宁, ECProcType.删除商品);
                Goods(shop, "1002010004").GemSpecies = "冰种";
                shop.LoggedIn();
                shop.Focus<RadioButton>("rbHasDeleted").Checked = true;
                Shop.Pump(1200);
                Assert.Equal("1002010004", Shop.Ids(shop.Views("productViewsControltpManage")));
                // 重新上传 moves to the join tab with the goods already ticked and its number H002 in
                // the selected list.
                Operate(shop, "1002010004", "重新上传");
                Assert.Equal("tpJoin", shop.Find<TabControl>("tabControl1").SelectedTab.Name);
                Assert.Equal("H002", Shop.Column(shop.Find<DataGridView>("dgvSeletedtpJoin"), "ColumnNumber"));
                Assert.Equal("1002010004", shop.Views("productViewsControlTpJoin").SelectedList.Single().GetID());

                // uploaded again on sale, then 下架 takes the new row off the shelf, not the deleted one
                shop.Dialog("OperationForm", f => { Shop.Find<DataGridView>(f, "dgvOperation")["ColumnUserType", 0].Value = "女士"; Shop.Focused(Shop.Find<CheckBox>(f, "rbOnsale")).Checked = true; Shop.Find<Button>(f, "btnOK").PerformClick(); Shop.WaitFor(() => Status(f) == "上传成功", 20000); });
                shop.Click("btnOktpJoin", 500);
                shop.Tab("tpManage");
                shop.Focus<RadioButton>("rbOnTheShelf").Checked = true;
                Shop.Pump(1200);
                // This work answers the OperationForm that the 下架 operation opens.
                shop.Dialog("OperationForm", f => { Shop.Find<Button>(f, "btnOK").PerformClick(); Shop.Pump(800); });
                Operate(shop, "1002010004", "下架");
                shop.Click("btnQueryTpManage");
                // After 下架 the goods appears under 已下架 only; it is gone from 已上架 and no longer
                // listed under 已删除.
                Assert.DoesNotContain("1002010004", Shop.Ids(shop.Views("productViewsControltpManage")));
                shop.Focus<RadioButton>("rbOffTheShelf").Checked = true;
                Shop.Pump(1200);
                Assert.Equal("1002010004", Shop.Ids(shop.Views("productViewsControltpManage")));
                shop.Focus<RadioButton>("rbHasDeleted").Checked = true;
                Shop.Pump(1200);
                Assert.DoesNotContain("1002010004", Shop.Ids(shop.Views("productViewsControltpManage")));
            }
        }

        [Fact]
        public void JoinTabSearchesBySourceShopAndPlatformAndPages()
        {
            using (var shop = new Shop())
            {
                // i runs 4 to 19: sixteen copies, 1003010004 to 1003010019.
                for (int i = 4; i < 20; i++) Copy(shop, "1003010002", "10030100" + i.ToString("D2"));
                // The last copy is put on 苏宁 for shop 100301, which is what keeps it out of the
                // first listing.
                OnPlatform(shop, "1003010019", ECType.苏宁, ECProcType.上架).GoodsShop = 100301;
                shop.LoggedIn();
                shop.Tab("tpJoin");
                var views = shop.Views("productViewsControlTpJoin");
                // A join page holds 15 goods, so the copies spill onto page 2, where shop 100201's
                // goods show.
                Assert.Equal(15, views.DataSouce.Count);
                Assert.DoesNotContain("1003010019", Shop.Ids(views));
                shop.Click("btnNextPagetpJoin");
                Assert.Equal("第2页", shop.Find<Label>("lblNotePageNumtpJoin").Text);
                Assert.Contains("1002010001", Shop.Ids(views));

                // Source index 2 narrows the search to 1002010005 alone.
                shop.Focus<ComboBox>("cbbSourceFrom").SelectedIndex = 2;
                shop.Click("btnSearchTpJoin");
                Assert.Equal("1002010005", Shop.Ids(views));
                shop.Focus<ComboBox>("cbbSourceFrom").SelectedIndex = 0;
                var shops = shop.Focus<ComboBox>("cbbShopListtpJoin");
                Assert.Equal(new object[] { "全部", "100301-联盟一店" }, shops.Items.Cast<object>());
                shops.SelectedIndex = 1;
                Shop.Pump(1200);
                Assert.True(views.DataSouce.All(g => g.GetID().StartsWith("100301")));
                // Index 2 of the platform list is 京东 (the JD test uses the same index); the goods
                // on 苏宁 only is listed again for JD.
                shop.Focus<ComboBox>("cbPlatform").SelectedIndex = 2;
                Shop.Pump(1200);
                Assert.Contains("1003010019", Shop.Ids(views));
            }
        }

        [Fact]
        public void TickedGoodsAreCheckedForTheOpenPlatformAndFilteredByPictureCount()
        {
            using (var shop = new Shop())
            {
                // The copy has four pictures and the source, below, three, so only the copy passes
                // a minimum of four.
                Copy(shop, "1003010002", "1003010004", "p1,p2,p3,p4");
                Goods(shop, "1003010002").PCPhotoCount = "p1,p2,p3";
                shop.Pictures("1003010002", "p1,p2,p3");
                shop.LoggedIn();
                shop.Tab("tpJoin");
                var views = shop.Views("productViewsControlTpJoin");
                // 1003010001 fails the check with a 圈口 message and stays unticked, so only
                // 1003010002 is selected.
                shop.Tick(views, "1003010001");
                Assert.Contains("非常抱歉，圈口不能为0", shop.Messages);
                shop.Tick(views, "1003010002");
                Assert.Equal("1003010002", string.Join(",", views.SelectedList.Select(g => g.GetID())));
                // in the list, a double-click on the column header (row -1, as Windows raises it; Mono raises none) opens nothing, one on a row its detail
                var grid = shop.Find<DataGridView>("dgvSeletedtpJoin");
                // Row -1 is the column header; the handler is called directly with it and opens no
                // detail window.
                typeof(global::EvraLio.UI.EvraLioForm).GetMethod("dgvSeletedtpJoin_CellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(shop.Page, new object[] { grid, new DataGridViewCellEventArgs(1, -1) });
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is Prisalia.ProductDetail.UI.ShowToManager);
                // DataGridView's own protected raiser runs the real event path for row 0, which
                // opens the goods detail.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, 0) });
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is Prisalia.ProductDetail.UI.ShowToManager);

                // The minimum is typed before the box is checked, and the check reruns the filter
                // with it.
                shop.Find<TextBox>("tbImgCountMin").Text = "4";
                shop.Find<CheckBox>("chbCheckImgCount").Checked = true;
                Shop.Pump(500);
                // Both rows read L002 because the copy keeps its source's goods number.
                Assert.Equal("L002,L002", Shop.Column(shop.Find<DataGridView>("dgvSeletedtpJoin"), "ColumnNumber"));
                Assert.Equal(new[] { "1003010002", "1003010004" }, views.SelectedList.Select(g => g.GetID()));
            }
        }

        [Fact]
        public void ImportsGoodsNumbersFromATextFile()
        {
            using (var shop = new Shop())
            {
                // The copy gets its own number, L005, to tell the two listed goods apart.
                Copy(shop, "1003010002", "1003010005").GoodsNumber = "L005";
                shop.LoggedIn().Tab("tpJoin");
                // a goods ticked before stays selected when the file lists it
                shop.Tick(shop.Views("productViewsControlTpJoin"), "1003010002");
                var file = Path.Combine(shop.Root, "ids.txt");
                // Two goods the shop can list, one with 圈口 0 and one out of stock, each reported
                // in the message below.
                File.WriteAllLines(file, new[] { "1003010002", "1003010005", "1003010001", "1002010007" });
                shop.Dialog("DialogForm", f =>
                {
                    // Controls of the file dialog two levels deep, enough to reach its file name
                    // box and Open button.
                    var all = f.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).ToList();
                    // The editable combo box of exactly that type is the file name box.
                    all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    all.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                });
                var grid = shop.Find<DataGridView>("dgvSeletedtpJoin");
                // The right click opens the grid's context menu, whose 选择文件 item opens the file
                // dialog worked above.
                Shop.RightClick(grid);
                ((ContextMenuStrip)grid.ContextMenuStrip).Items.Cast<ToolStripItem>().Single(i => i.Text == "选择文件").PerformClick();
                Shop.Pump(500);
                // The goods ticked before is listed once, not twice, next to the one the file
                // added.
                Assert.Equal("L002,L005", Shop.Column(grid, "ColumnNumber"));
                Assert.Contains("ID:1003010001,错误：圈口不能为0ID:1002010007,库存不足\r\n", shop.Messages);
            }
        }

        [Fact]
        public void UploadsToTheOpenPlatformWithThePriceFactorAndClearsThePictureCache()
        {
            using (var shop = new Shop().LoggedIn())
            {
                // Makes sure the picture URL cache table exists before rows are deleted from or
                // read in it.
                System.ECDBHelper.CreateDB(new SuningImageUrlCache());
                // the platform's 种地 is not chosen in the dialog: it comes from the goods
                Goods(shop, "1003010002").GemSpecies = "冰种";
                // three goods: their pictures go up in parallel slices, side by side
                var ids = new[] { "1003010002", "1003010005", "1003010006" };
                foreach (var id in ids.Skip(1)) Copy(shop, "1003010002", id);
                // Rows cached by an earlier run of these ids are removed, so the count read later
                // is this upload's only.
                foreach (var id in ids) System.ECDBHelper.DeleteWhere<SuningImageUrlCache>(new SuningImageUrlCache(), " GoodsID='" + id + "' ");
                shop.Tab("tpJoin");
                foreach (var id in ids) shop.Tick(shop.Views("productViewsControlTpJoin"), id);
                string prices = null, status = null, picked = null;
                int cached = 0;
                shop.Dialog("OperationForm", f =>
                {
                    var factor = Shop.Find<TextBox>(f, "tbXishu");
                    factor.Text = "2";
                    // Setting Text raises no Leave, so the Leave handler that applies the factor
                    // to the prices is called directly.
                    typeof(global::EvraLio.UI.OperationForm).GetMethod("tbXishu_Leave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { factor, EventArgs.Empty });
                    var grid = Shop.Find<DataGridView>(f, "dgvOperation");
                    prices = Shop.Column(grid, "ColumnLabelPrice");
                    // 适用人群 picked as a click on the cell's arrow does: the cell made current, its edit begun
                    for (int row = 0; row < ids.Length; row++)
                    {
                        Shop.Focused(grid).CurrentCell = grid["ColumnUserType", row];
                        // BeginEdit makes the combo box editing control; when none is made the
                        // cell is left as it was.
                        grid.BeginEdit(true);
                        var list = grid.EditingControl as ComboBox;
                        if (list != null) list.SelectedItem = "女士";
                    }
                    // the click on 默认上架 ends the edit
                    Shop.Focused(Shop.Find<CheckBox>(f, "rbOnsale")).Checked = true;
                    picked = Shop.Column(grid, "ColumnUserType");
                    Shop.Find<Button>(f, "btnOK").PerformClick();
                    // All three rows must report success within 20 seconds.
                    Shop.WaitFor(() => Status(f) == "上传成功,上传成功,上传成功", 20000);
                    status = Status(f);
                    // Read while the dialog is still open, before button1 runs.
                    cached = System.ECDBHelper.SelectWhere<SuningImageUrlCache>(new SuningImageUrlCache(), " GoodsID='1003010002' ").Count;
                    grid.Rows[0].Selected = true;
                    // The last assertion shows button1 removing the cached picture rows of the
                    // selected row's goods.
                    Shop.Find<Button>(f, "button1").PerformClick();
                });
                shop.Click("btnOktpJoin", 500);
                Assert.Equal("3800,3800,3800", prices);
                Assert.Equal("女士,女士,女士", picked);
                Assert.Equal("上传成功,上传成功,上传成功", status);
                // Two cached picture rows for 1003010002 were counted during the upload.
                Assert.Equal(2, cached);
                Assert.Empty(System.ECDBHelper.SelectWhere<SuningImageUrlCache>(new SuningImageUrlCache(), " GoodsID='1003010002' "));
                // 默认上架 was ticked
                Assert.Contains(shop.Store.ECGoods, e => e.GoodsID == "1003010002" && e.ECType == (int)ECType.苏宁 && e.GoodsStatus == (int)ECProcType.上架);
                // Once uploaded, the goods is no longer offered on the join tab.
                Assert.DoesNotContain("1003010002", Shop.Ids(shop.Views("productViewsControlTpJoin")));
            }
        }

        /// <summary>The product series and version (JD colour value) that 020's JD pages keep for a goods.</summary>
        class OneColour : ELRANO.DALInterface.JingDong.IJDCategoryProviderInterface
        {
            /// <summary>
            /// Filled from the attribute and value JDGetAttr gives for the goods, so the DAL finds
            /// the version made below.
            /// </summary>
            public string Attribute, Value;
            /// <summary>
            /// No category id is needed for these lookups.
            /// </summary>
            public string GetCategoryID(string categoryName) { return null; }
            public string GetAttributeID(string categoryID, string attributeName) { return Attribute; }
            public System.Collections.Generic.List<string> GetAttributeValueID(string categoryID, string attributeID) { return new System.Collections.Generic.List<string> { Value }; }
        }

        [Fact]
        public void UploadsToJdAndToThePartnerShop()
        {
            using (var shop = new Shop())
            {
                var goods = Copy(shop, "1003010002", "1003010004", style: "挂件");
                // JD refuses a goods without 题材; the goods after it still goes up
                Copy(shop, "1003010002", "1003010006", style: "挂件").GoodsTheme = "";
                // pictures cached by an earlier upload of the same id (the shared local database) would stand in for the new ones
                System.ECDBHelper.CreateDB(new global::EC.SDK.JingDong.jdPicture());
                // Clears cached JD pictures of 1003010004 so that only this test's first upload
                // fills the cache.
                System.ECDBHelper.DeleteWhere<global::EC.SDK.JingDong.jdPicture, bool>(new global::EC.SDK.JingDong.jdPicture(), p => p.goodsid == "1003010004");
                string category, attribute, value;
                new global::EC.SDK.JingDong.JDApi().JDGetAttr(goods, out category, out attribute, out value);
                var dal = new ELRANO.PRISALIA.WEBAPI.Models.JDProductDALImp.jdProductDAL { CategoryProvider = new OneColour { Attribute = attribute, Value = value } };
                // The series and its 标准 version are created between BeginDbProcess and
                // EndDbProcess.
                dal.BeginDbProcess();
                dal.CreateELRANOProductVersion(dal.CreateELRANOProductSerial(category, goods.GoodsName, "").serial.elranoSerialId, "标准", "");
                dal.EndDbProcess();
                shop.LoggedIn();
                shop.Tab("tpJoin");
                var views = shop.Views("productViewsControlTpJoin");
                // the second JD upload (after the goods was deleted there) takes the pictures the first one cached
                var themeless = true;
                // JD twice with 满艺网 between: the second JD pass lists the goods again only because
                // its JD rows are marked deleted first.
                foreach (var platform in new[] { ECType.京东, ECType.满艺网, ECType.京东 })
                {
                    // Every platform row of the goods for this platform is set to deleted, which
                    // brings it back to the join tab.
                    shop.Store.ECGoods.Where(e => e.GoodsID == "1003010004" && e.ECType == (int)platform).ToList().ForEach(e => e.GoodsStatus = (int)ECProcType.删除商品);
                    shop.Focus<ComboBox>("cbPlatform").SelectedIndex = platform == ECType.京东 ? 2 : 1;
                    Shop.Pump(1200);
                    // Only the first pass ticks the goods without 题材, ahead of the other, so the
                    // first status belongs to it.
                    if (themeless) shop.Tick(views, "1003010006");
                    shop.Tick(views, "1003010004");
                    string status = null, expected = themeless ? "材质款式题材不能为空,上传成功" : "上传成功";
                    // with 默认上架 ticked the goods goes on sale
                    shop.Dialog("OperationForm", f => { Shop.Focused(Shop.Find<CheckBox>(f, "rbOnsale")).Checked = true; Shop.Find<Button>(f, "btnOK").PerformClick(); Shop.WaitFor(() => Status(f) == expected, 20000); status = Status(f); });
                    shop.Click("btnOktpJoin", 300);
                    Assert.Equal(expected, status);
                    themeless = false;
                    Assert.Contains(shop.Store.ECGoods, e => e.GoodsID == "1003010004" && e.ECType == (int)platform && e.GoodsStatus == (int)ECProcType.上架);
                    // The selection is cleared on the window's thread so the next pass starts with
                    // nothing ticked.
                    shop.Page.Invoke(new Action(() => views.ClearSelectedList()));
                }
                // The lookup by the JD attribute and value finds the version created before the
                // uploads.
                Assert.NotNull(ELRANO.DALInterface.InterfaceRegister.GetInstance<ELRANO.DALInterface.JingDong.IJDProductSingleDAL>().GetVersionFromJdAttrInfo(attribute, value));
            }
        }

        [Fact]
        public void ShipsByExpressNumberOrOwnCourier()
        {
            using (var shop = new Shop())
            {
                // Three lines, the first and last with the same line name L1.
                var two = Order(shop, "SN2026011101", 0, "L1", "L2", "L1");
                shop.LoggedIn();
                shop.Tab("tpOrder");
                var orders = shop.Find<DataGridView>("dgvMainOrdertpOrder");
                var lines = shop.Find<DataGridView>("dgvOrderDetailListTpOrder");
                // The new order comes first, ahead of the three orders the Store already held.
                Assert.Equal("SN2026011101,SN2026011202,SN2026011201,SN2026011001", Shop.Column(orders, "ColumnMainOrderNo"));
                // the rows of one order line are ticked together
                Shop.ClickCell(lines, 0, 0);
                // Clicking row 0 ticks both L1 rows (0 and 2) and leaves the L2 row unticked.
                Assert.Equal(true, lines[0, 2].Value);
                Assert.Null(lines[0, 1].Value);
                shop.Focus<RadioButton>("rbDeliverGoodsSelf").Checked = true;
                shop.Focus<TextBox>("tbSelfCarryName").Text = "张师傅";
                shop.Focus<MaskedTextBox>("maskedTextBoxSelfCarryPhone").Text = "13912345678";
                shop.Click("btnMakeDelivery");
                // The courier's name and phone, joined by a space, become the express number of
                // the ticked items only.
                Assert.Equal(new[] { "张师傅 13912345678", null, "张师傅 13912345678" }, two.Items.Select(i => i.ExpressNo));

                Shop.Focused(orders).Rows[3].Selected = true;
                // Selecting a row does not load its lines here, so the cell click handler for row
                // 3 is called directly.
                typeof(global::EvraLio.UI.EvraLioForm).GetMethod("dgvMainOrdertpOrder_CellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(shop.Page, new object[] { orders, new DataGridViewCellEventArgs(0, 3) });
                Shop.ClickCell(lines, 0, 0);
                var express = shop.Focus<MaskedTextBox>("maskedTextBoxExpressNum");
                express.Text = "12345";
                shop.Click("btnMakeDelivery", 300);
                // Five digits are refused with a message and nothing is shipped.
                Assert.Equal("请输入完整的订单号", shop.Messages.Last());
                Shop.Focused(express).Text = "123456789012";
                shop.Click("btnMakeDelivery");
                var one = shop.Store.ECOrders.Single(o => o.Order.OrderNo == "SN2026011001");
                Assert.Equal("123456789012", one.Items.Single().ExpressNo);
                Assert.Equal(1, one.Order.OrderIsDelivery);
                // Once every item has shipped, the order leaves the list.
                Assert.Equal("SN2026011101,SN2026011202,SN2026011201", Shop.Column(orders, "ColumnMainOrderNo"));
            }
        }

        [Fact]
        public void AgreesToOneReturnAndRefusesAnotherAndPagesTheReturns()
        {
            using (var shop = new Shop())
            {
                // Ten return orders plus the two-line one below, eleven in all, more than one
                // page.
                for (int i = 1; i <= 10; i++) Order(shop, "SN20251201" + i.ToString("D2"), 1, "L1");
                var order = Order(shop, "SN2026010501", 1, "L1", "L2");
                shop.LoggedIn();
                // the tab opens on 已处理退货 是: the orders with a return asked, more than a page of them
                shop.Tab("tpReturnGoods");
                // The next-page button is only enabled after the tab's query returns more than a
                // page.
                Assert.True(Shop.WaitFor(() => shop.Find<Button>("btnNextPagetpReturnGoods").Enabled));
                shop.Click("btnNextPagetpReturnGoods");
                Assert.Equal("第2页", shop.Find<Label>("lblNotePageNumtpReturnGoods").Text);
                // the last page is not full, and the page before it is still offered
                Assert.True(shop.Find<Button>("btnPreviousPagetpReturnGoods").Enabled);
                // A new query starts again from the first page, where the order seeded last comes
                // first.
                shop.Click("btnQuerytpReturnGoods");
                var orders = shop.Find<DataGridView>("dgvMainOrdertpReturnGoods");
                var lines = shop.Find<DataGridView>("dgvDetailOrdertpReturnGoods");
                Assert.Equal("SN2026010501", orders[0, 0].Value);
                orders.Rows[0].Selected = true;
                Shop.ClickCell(lines, 0, 0);
                shop.Focus<RichTextBox>("tbReturnGoodsReason").Text = "商品有瑕疵";
                Shop.Pump(500); // the typing takes a moment
                // The reason is typed and a moment waited before the click, or the click may run
                // without it.
                shop.Click("btnReturnGoodstpReturnGoods");
                orders.Rows[0].Selected = true;
                Shop.ClickCell(lines, 0, 1);
                shop.Focus<RadioButton>("rbDisargeeReturnGoods").Checked = true;
                shop.Focus<RichTextBox>("tbReturnGoodsReason").Text = "已过退货期";
                shop.Click("btnReturnGoodstpReturnGoods");
                // Only these two boxes showed since the Shop was made: the two 处理成功 answers.
                Assert.Equal(new[] { "处理成功", "处理成功" }, shop.Messages);
                Assert.True(order.Items[0].ECOrderState.OrderStateHas(ecOrderState.已同意退货));
                // The refused line keeps its state description and the reason typed for it.
                Assert.Equal("已拒绝退货 已过退货期", order.Items[1].OrderReturnStateDesc + " " + order.Items[1].OrderReturnMark);
            }
        }
    }
}
