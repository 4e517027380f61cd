/*
 * Tests the three staff detail windows for jade, metal and diamond goods, and the grading fields
 * of BasicInfoControl. Each test instance creates a temporary folder with the image bucket's
 * subfolder and points OSS_LOCAL_ROOT at it, and Dispose undoes both. A test stores the pictures
 * first, with InternetImage or LocalImage keyed by the goods ID. It then opens a window, pumps the
 * message loop until its ShowPicsControl strip holds them, and clicks thumbnails to check which
 * picture the window enlarges. One test holds the store client's lock so downloads stall while the
 * window switches goods.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;
using Prisalia.ProductDetail.UI;
using PriviTra;
using SyvoVia.PrisaliaControls;
using Xunit;
using PriceControl = Prisalia.ProductDetail.UI.PriceControl;

namespace Tests.ProductDetailUI
{
    /// <summary>The three detail windows, for staff, with their pictures from the image-store stand-in or the local folder.</summary>
    public class ProductDetailTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own empty folder; the
        /// "N" format keeps the Guid to hex digits with no hyphens.
        /// </summary>
        readonly string _root = Path.Combine(Path.GetTempPath(), "oss_" + Guid.NewGuid().ToString("N"));

        public ProductDetailTests()
        {
            Directory.CreateDirectory(Path.Combine(_root, InternetImage.bucketName));
            Environment.SetEnvironmentVariable("OSS_LOCAL_ROOT", _root);
        }

        /// <summary>
        /// The variable is cleared before the recursive delete, so no later test finds a path that
        /// no longer exists.
        /// </summary>
        public void Dispose()
        {
            Environment.SetEnvironmentVariable("OSS_LOCAL_ROOT", null);
            Directory.Delete(_root, true);
        }

        /// <summary>
        /// Six cases: each goods kind with the image store, then each with the local folder; "0,1"
        /// names the two pictures tagged "0" and "1" that the theory stores.
        /// </summary>
        public static IEnumerable<object[]> Windows()
        {
            foreach (bool internet in new[] { true, false })
            {
                yield return new object[] { new ELRANOGoods { ID = "100203JD0101", GoodsMaterial = "翡翠", BuyPrice = 4321, LabelPrice = 9000, PCPhotoCount = "0,1" }, internet };
                yield return new object[] { new ELRANOMetal { ID = "100203JM0102", GoodsMaterial = "黄金", GoodsWeight = 12.5f, BuyPrice = 4322, PicNames = "0,1" }, internet };
                yield return new object[] { new ELRANODiamond { ID = "100203JZ0103", GoodsMaterial = "钻石", GemCutGrade = "EX", BuyPrice = 4323, PicNames = "0,1" }, internet };
            }
        }

        [Fact]
        public void TheNextGoodsShowsNoneOfThePreviousGoodsGrading()
        {
            var basic = new Prisalia.ProductDetail.UI.BasicInfoControl();
            // The first goods fills origin, material type and colour; the second has none, so
            // everything it shows must come from the reset, not from leftovers.
            basic.SetValues(new ELRANOGoods { ID = "100203JD0104", GoodsMaterial = "和田玉", GemOriginalPlace = "新疆", GemMaterialType = "籽料", GemColor = "白" });
            basic.SetValues(new ELRANOGoods { ID = "100203JD0105", GoodsMaterial = "墨翠" });
            Assert.Equal("种", basic.Controls.Find("lbZhong", true)[0].Text);
            Assert.Equal("", basic.Controls.Find("tbZhong", true)[0].Text);
            Assert.Equal("", basic.Controls.Find("tbShui", true)[0].Text);
        }

        [Fact]
        public void TheNextGoodsShownWhileThePreviousPicturesDownloadShowsOnlyItsOwn()
        {
            // Pairs: each even index has two pictures and opens the window, and the odd one after
            // it, with one picture, replaces it.
            var goods = new ELRANOGoodsBase[]
            {
                new ELRANOGoods { ID = "100203JD0111", PCPhotoCount = "0,1" }, new ELRANOGoods { ID = "100203JD0112", PCPhotoCount = "0" },
                new ELRANOMetal { ID = "100203JM0113", PicNames = "0,1" }, new ELRANOMetal { ID = "100203JM0114", PicNames = "0" },
                new ELRANODiamond { ID = "100203JZ0115", PicNames = "0,1" }, new ELRANODiamond { ID = "100203JZ0116", PicNames = "0" },
            };
            for (int i = 0; i < goods.Length; i++)
            {
                // The first picture's width is 60 + i, so each goods' picture can be told apart:
                // goods 3 (100203JM0114) gets 63x40.
                Assert.True(new InternetImage().SetImage(new List<Image> { new Bitmap(60 + i, 40) { Tag = "0" }, new Bitmap(90, 60) { Tag = "1" } }, goods[i].GetID()));
            }
            // the image store's lock held: each download waits in it, as a slow one does
            object store = typeof(Aliyun.OpenServices.OpenStorageService.OssClient).GetField("sync", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            for (int i = 0; i < goods.Length; i += 2)
            {
                Form window;
                if (goods[i] is ELRANOMetal) { var metal = new ShowMetal(goods[i], false); metal.SetObjectNull += b => { }; window = metal; }
                else if (goods[i] is ELRANODiamond) { var diamond = new ShowDiamonds(goods[i], false); diamond.SetObjectNull += b => { }; window = diamond; }
                else { var manager = new ShowToManager(false, goods[i]); manager.SetObjectNull += b => { }; window = manager; }
                // The finally releases the lock even if Show or the switch throws, so later
                // windows and tests are not left blocked.
                System.Threading.Monitor.Enter(store);
                try
                {
                    window.Show();
                    Application.DoEvents();
                    ((dynamic)window).SetShowELRANOGoods = goods[i + 1];
                    // About 300 ms of pumping with the lock still held, so the switch to the next
                    // goods is handled before any earlier download can finish.
                    for (int j = 0; j < 10; j++) { Application.DoEvents(); System.Threading.Thread.Sleep(30); }
                }
                finally
                {
                    System.Threading.Monitor.Exit(store);
                }
                // A fixed 1.5 s wait, not a condition, leaves time for the earlier goods' stalled
                // downloads to finish and try to add their pictures.
                for (int j = 0; j < 50; j++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(30);
                }
                var strip = window.Controls.OfType<ShowPicsControl>().Single();
                // One picture means only the new goods' own; two would mean the previous goods'
                // download leaked into the strip.
                Assert.Equal(1, strip.ImageCount);
                Tests.SyvoVia.Ui.Raise(strip.Controls.OfType<PictureBox>().First(), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 3, 3, 0));
                // For i = 2 the enlarged picture must be 63x40, the first picture of goods 3, not
                // 62x40 from goods 2.
                Assert.Equal(new Size(61 + i, 40), window.Controls.OfType<PictureBox>().Single(p => p.Parent == window && p.Image != null).Image.Size);
                window.Close();
            }
        }

        [Theory]
        [MemberData(nameof(Windows))]
        public void StaffDetailShowsValuesPricesAndPicturesAndEnlargesAClickedOne(ELRANOGoodsBase goods, bool internet)
        {
            var photos = new List<Image> { new Bitmap(60, 40) { Tag = "0" }, new Bitmap(90, 60) { Tag = "1" } };
            // The window's IsInternet flag below matches this choice, so it reads from the same
            // storage.
            Assert.True(internet ? new InternetImage().SetImage(photos, goods.GetID()) : new LocalImage().SetImage(photos, goods.GetID()));

            bool closed = false;
            Form window;
            if (goods is ELRANOMetal)
            {
                var metal = new ShowMetal(goods, false) { IsInternet = internet };
                metal.SetObjectNull += b => closed = b;
                window = metal;
            }
            else if (goods is ELRANODiamond)
            {
                var diamond = new ShowDiamonds(goods, false) { IsInternet = internet };
                diamond.SetObjectNull += b => closed = b;
                window = diamond;
            }
            else
            {
                var manager = new ShowToManager(false, goods) { IsInternet = internet };
                manager.SetObjectNull += b => closed = b;
                window = manager;
            }
            window.Show();
            // The downloads end before the window handles its queued pictures, as while it draws itself.
            System.Threading.Thread.Sleep(1000);
            var strip = window.Controls.OfType<ShowPicsControl>().Single();
            // At most 100 rounds of 30 ms, about 3 s, ending early once both thumbnails are in.
            for (int i = 0; i < 100 && strip.ImageCount < 2; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(30);
            }
            Assert.Equal(2, strip.ImageCount);

            // The staff window shows the full price control and hides the simple one; the buy
            // price is in a text box of its first child.
            PriceControl price = window.Controls.OfType<PriceControl>().Single();
            Assert.True(price.Visible);
            Assert.False(window.Controls.OfType<PriceControlSimple>().Single().Visible);
            Assert.Contains(price.Controls[0].Controls.OfType<TextBox>(), t => t.Text == ((dynamic)goods).BuyPrice.ToString());
            Assert.Contains(window.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().SelectMany(g => g.Controls.OfType<TextBox>())),
                t => t.Text == ((dynamic)goods).GoodsMaterial);

            // Each picture once, in the goods' order.
            for (int i = 0; i < photos.Count; i++)
            {
                // Thumbnail i must enlarge to picture i: 60x40, then 90x60.
                Tests.SyvoVia.Ui.Raise(strip.Controls.OfType<PictureBox>().ElementAt(i), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 3, 3, 0));
                Assert.Equal(photos[i].Size, window.Controls.OfType<PictureBox>().Single(p => p.Parent == window && p.Image != null).Image.Size);
            }
            window.Close();
            // Closing must raise SetObjectNull with true.
            Assert.True(closed);
        }
    }
}
