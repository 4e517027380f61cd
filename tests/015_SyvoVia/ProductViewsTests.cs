/*
 * Tests the product tile grids and a single product tile, with thumbnails read from an image store
 * kept in a temporary folder. xUnit builds a new instance for each test, so the constructor and
 * Dispose give every test its own empty bucket folder. The same constructor and Dispose set
 * OSS_LOCAL_ROOT to that folder and then clear it. Pictures are put into the store under each
 * goods ID plus "default" and read back with GetLittleImage before being handed to the tiles.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Aliyun.OpenServices.OpenStorageService;
using ELRANO.Model;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.Request;
using PriviTra;
using PriviTra.Common;
using SyvoVia;
using SyvoVia.PrisaliaControls;
using Xunit;

namespace Tests.SyvoVia
{
    public class ProductViewsTests : IDisposable
    {
        /// <summary>
        /// A GUID in the name keeps concurrent or repeated test instances from sharing a folder.
        /// </summary>
        readonly string _root = Path.Combine(Path.GetTempPath(), "oss_" + Guid.NewGuid().ToString("N"));

        public ProductViewsTests()
        {
            Directory.CreateDirectory(Path.Combine(_root, InternetImage.bucketName));
            // Dispose clears the variable before deleting the folder, so nothing later resolves to
            // a removed path.
            Environment.SetEnvironmentVariable("OSS_LOCAL_ROOT", _root);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("OSS_LOCAL_ROOT", null);
            Directory.Delete(_root, true);
        }

        [Fact]
        public void PageOfTilesShowsThumbnailsFromTheImageStoreAndKeepsTheSelectionAcrossPages()
        {
            // Page 1 holds goods 1–15, IDs 1002030001–1002030015. Page 2 holds goods 16–20.
            List<ELRANOGoodsBase> page1 = Ui.Goods(1, 15), page2 = Ui.Goods(16, 5);
            foreach (ELRANOGoodsBase goods in page1)
            {
                using (var ms = new MemoryStream())
                {
                    Ui.Photo(90, 60).Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    ms.Position = 0;
                    // Stores the picture under the same key that GetLittleImage reads back further
                    // down.
                    InternetImage.oc.PutObject(InternetImage.bucketName, goods.GetID() + "default", ms, new ObjectMetadata());
                }
            }
            var views = Ui.OnForm(new ProductViewsControl());
            List<ELRANOGoodsBase> checkedList = null;
            views.PrisaliaCheckChangedEvent += (s, e) => checkedList = e.SelectedList;

            views.BindProductList(page1, true);
            for (int i = 0; i < page1.Count; i++)
            {
                views.SetImage(InternetImage.GetLittleImage(page1[i].GetID() + "default"), true, i);
            }
            // Controls[2] is the third tile, goods 3: number FC3 and label price 1000+3.
            var tile = (ProductView)views.Controls[2];
            Assert.Equal(new Size(90, 60), Ui.Find<PictureBox>(tile, "pbImage").Image.Size);
            Assert.Equal("FC3", Ui.Find<Label>(tile, "lbNumber").Text);
            Assert.Equal("标签价:1003", Ui.Find<Label>(tile, "lbPrice").Text);

            // Checking a tile raises the event with the whole selection, here only goods 3.
            tile.Checked = true;
            Assert.Equal(new[] { "1002030003" }, checkedList.Select(g => g.GetID()));

            // Page 2 has five goods, so the sixth tile is hidden. The third tile now shows goods
            // 18 and is unchecked.
            views.BindProductList(page2, true);
            Assert.False(views.Controls[5].Visible);
            Assert.False(((ProductView)views.Controls[2]).Checked);
            // Selecting the current page adds its five goods after goods 3, which stays selected
            // from page 1.
            Assert.Equal(new[] { "1002030003", "1002030016", "1002030017", "1002030018", "1002030019", "1002030020" },
                views.SelectCurrentPage().Select(g => g.GetID()));
            Assert.True(views.isSelectAll());
            // Cancelling removes only this page's goods and keeps goods 3.
            Assert.Equal(new[] { "1002030003" }, views.CancelSelectCurrentPage().Select(g => g.GetID()));

            // Rebinding page 1 restores the checks from the kept selection: goods 3 is checked,
            // goods 4 is not.
            views.BindProductList(page1, true);
            Assert.True(((ProductView)views.Controls[2]).Checked);
            Assert.False(((ProductView)views.Controls[3]).Checked);
        }

        [Fact]
        public void DoubleClickOnATileRaisesTheEventWithTheGoods()
        {
            var views = Ui.OnForm(new ProductViewsControl());
            views.BindProductList(Ui.Goods(1, 4), true);
            object sender = null;
            PrisaliaMouseDoubleClickEvent args = null;
            views.PrisaliaMouseDoubleClickEvent += (s, e) => { sender = s; args = e; };

            // The first click highlights the tile; its window must stay for the second click.
            IntPtr handle = views.Controls[3].Handle;
            // Raising the event on the name label checks that clicks on a tile's child reach the
            // tile's handlers.
            Ui.Raise(Ui.Find<Label>(views.Controls[3], "lbName"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal(handle, views.Controls[3].Handle);
            Ui.Raise(Ui.Find<Label>(views.Controls[3], "lbName"), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));

            Assert.Equal("1002030004", args.ProductID);
            Assert.Equal(enumModelType.ELRANOGoods, args.ProductType);
            // Both the sender and CurrentProduct are the fourth goods object itself, not a copy.
            Assert.Same(views.DataSouce[3], sender);
            Assert.Same(views.DataSouce[3], views.CurrentProduct);
        }

        [Fact]
        public void BigGridMenuRaisesTheOperationWithTheGoods()
        {
            var big = Ui.OnForm(new ProductViewsBigControl());
            // With 21 goods, Controls[20] is the last tile, goods 21.
            big.BindProductList(Ui.Goods(1, 21), true);
            var seen = new List<Tuple<PrisaliaEnum.OperationOfStock, string>>();
            big.PrisaliaOperationEvent += (s, e) => seen.Add(Tuple.Create(e.OperationOfStock, e.GoodsBase.GetID()));
            PrisaliaMouseDoubleClickEvent twice = null;
            big.PrisaliaMouseDoubleClickEvent += (s, e) => twice = e;

            var tile = (ProductView)big.Controls[20];
            ContextMenuStrip menu = tile.ContextMenuStrip;
            // The menu is reopened with a right click before each item, since each click closes
            // it. The recorded order is the menu's item order.
            foreach (ToolStripItem item in menu.Items)
            {
                Ui.RightClick(Ui.Find<PictureBox>(tile, "pbImage"));
                item.PerformClick();
                menu.Close();
            }
            Ui.Raise(Ui.Find<PictureBox>(tile, "pbImage"), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));

            Assert.Equal(new[] { PrisaliaEnum.OperationOfStock.查看, PrisaliaEnum.OperationOfStock.修改, PrisaliaEnum.OperationOfStock.修改文字, PrisaliaEnum.OperationOfStock.删除 },
                seen.Select(p => p.Item1).ToArray());
            Assert.All(seen, p => Assert.Equal("1002030021", p.Item2));
            Assert.Equal("1002030021", twice.ProductID);
        }

        [Fact]
        public void TileFollowsThePriceMode()
        {
            // PriceViewModel.PriceModel is static and shared by every test. It is saved here and
            // restored in the finally block.
            ePriceViewModel before = PriceViewModel.PriceModel;
            using (var tile = new ProductView())
            {
                // With UpdateWhileCustomer set, the bound tile follows later mode changes. For
                // goods 7 it shows the share price 500+7 in Trade mode and the label price 1000+7
                // in Customer mode.
                tile.UpdateWhileCustomer = true;
                tile.ShareBind(Ui.Goods(7, 1)[0], PriceViewModel.PriceModel == ePriceViewModel.ePriceView);
                Label price = Ui.Find<Label>(tile, "lbPrice");
                try
                {
                    PriceViewModel.SetPriceViewModel(ePriceViewModel.Trade);
                    Assert.Equal("共享价:507", price.Text);
                    PriceViewModel.SetPriceViewModel(ePriceViewModel.Customer);
                    Assert.Equal("标签价:1007", price.Text);
                }
                finally
                {
                    PriceViewModel.SetPriceViewModel(before);
                }
            }
        }
    }
}
