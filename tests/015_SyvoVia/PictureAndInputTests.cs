/*
 * Tests several SyvoVia WinForms controls and helpers on forms that are never shown. The tests
 * cover the picture strip, the goods data panel, the grid row lookup, the search-view binding, the
 * integer text box and the goods-base mapper. Each test builds its own controls through the Ui
 * helpers and raises their protected On… methods as window messages would. No state is shared
 * between tests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;
using Prisalia.ShareProduct.UIExt;
using PriviTra;
using PriviTra.Common;
using SyvoVia.PrisaliaControls;
using SyvoVia.PrisaliaControls.PrisaliaTextBox;
using SyvoVia.PrisaliaSimpleClass;
using Xunit;

namespace Tests.SyvoVia
{
    public class PictureAndInputTests
    {
        [Fact]
        public void PictureStripShowsAddsDeletesAndReturnsPicturesForTheLocalStore()
        {
            var strip = Ui.OnForm(new ShowPicsControl());
            Image loaded0 = Ui.Photo(800, 600), loaded1 = Ui.Photo(1200, 900);
            // The tags of loaded pictures are their suffixes. The strip numbers the next added
            // picture after them, which gives the "0,1,2" below.
            loaded0.Tag = "0";
            loaded1.Tag = "1";
            strip.ShowPic(new List<Image> { loaded0, loaded1 });
            // Clears the flag set by the initial load, so the assert below shows that adding one
            // picture alone sets it.
            strip.ValueChanged = false;
            strip.ShowPic(Ui.Photo(1600, 1200), true);
            Assert.Equal("0,1,2", strip.PicSuffix);
            Assert.True(strip.ValueChanged);

            Image clicked = null;
            strip.PrisaliaMouseDown += (s, e) => clicked = e.ClickImage;
            // The second PictureBox holds loaded1. The mouse-down handler passes that image out
            // through ClickImage.
            Ui.Raise(strip.Controls.OfType<PictureBox>().ElementAt(1), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 3, 3, 0));
            Assert.Same(loaded1, clicked);

            PrisaliaDeleteImageEventArgs deleted = null;
            strip.PrisaliaDeleteImage += (s, e) => deleted = e;
            PictureBox first = strip.Controls.OfType<PictureBox>().First();
            // The right click opens the first picture's context menu, and its first item deletes
            // picture "0". The menu is then closed so nothing stays open.
            Ui.RightClick(first);
            first.ContextMenuStrip.Items[0].PerformClick();
            first.ContextMenuStrip.Close();
            // Three pictures less one leaves two, "1,2". Only "2", the picture added with the true
            // flag, needs an update; the loaded "1" does not.
            Assert.Equal(2, deleted.GetCurrentPicCount);
            Assert.Equal(2, strip.ImageCount);
            Assert.Equal("1,2", strip.PicSuffix);
            Assert.Equal(new[] { "2" }, strip.GetNeedUpdateList());

            // The HD list keeps full size with ".xl" appended to each tag. The shown list is cut
            // to 600 wide: 1600x1200 becomes 600x450, keeping 4:3. The thumbnail is 200x150.
            List<Image> hd = strip.GetHDList(), shown = strip.GetImageList();
            Assert.Equal(new object[] { "1.xl", "2.xl" }, hd.Select(i => i.Tag));
            Assert.Equal(new Size(1600, 1200), hd[1].Size);
            Assert.Equal(new object[] { "1", "2" }, shown.Select(i => i.Tag));
            Assert.Equal(new Size(600, 450), shown[1].Size);
            Assert.Equal(new Size(200, 150), strip.GetThumbnailImage(true).Size);

            const string id = "100203JS0001";
            var local = new LocalImage();
            // Stores both lists under one ID. Asking with true returns the HD copies: 1200x900 for
            // suffix 1 and 1600x1200 for suffix 2. Asking without it returns the 600x450 copies.
            Assert.True(local.SetImage(shown, id));
            Assert.True(local.SetImage(hd, id));
            Assert.Equal(new[] { new Size(1200, 900), new Size(1600, 1200) }, local.GetImageList(id, strip.PicSuffix, true).Select(i => i.Size));
            Assert.Equal(new[] { new Size(600, 450), new Size(600, 450) }, local.GetImageList(id, strip.PicSuffix).Select(i => i.Size));

            // After a reset the strip is empty, and an empty strip has no thumbnail.
            strip.ResetControl();
            Assert.Equal(0, strip.ImageCount);
            Assert.Null(strip.GetThumbnailImage(false));
        }

        [Fact]
        public void WeighButtonWithoutAScaleGivesZero()
        {
            var data = Ui.OnForm(new DataInforControl());
            data.SetValues(new ELRANOGoods { GoodsLength = 12, GoodsWidth = 8, GoodsWeight = 3.5f, GoodsThickness = 2 });

            // btMeter is clicked with no scale attached. It zeroes weight, length and width but
            // keeps thickness at 2, and the change still sets ValueChanged.
            Ui.Raise(Ui.Find<Button>(data, "btMeter"), "OnClick", EventArgs.Empty);

            ELRANOGoods goods = data.GetValues(new ELRANOGoods());
            Assert.Equal(0f, goods.GoodsWeight);
            Assert.Equal(0f, goods.GoodsLength);
            Assert.Equal(0f, goods.GoodsWidth);
            Assert.Equal(2f, goods.GoodsThickness);
            Assert.True(data.ValueChanged);
        }

        [Fact]
        public void RowIndexIsFoundFromTheMouseHeight()
        {
            var grid = new DataGridView { Size = new Size(300, 200) };
            grid.Columns.Add("number", "编号");
            for (int i = 0; i < 5; i++)
            {
                grid.Rows.Add("FC" + i);
            }
            Ui.OnForm(grid);
            var rows = new GetRowIndex();

            // The header plus two row heights plus 3 pixels lands inside the third row, index 2. A
            // point above the header's bottom, or 190 pixels down past the five rows, gives -1.
            Assert.Equal(2, rows.GetRowIndexFromDataGridView(grid, grid.ColumnHeadersHeight + grid.Rows[0].Height * 2 + 3));
            Assert.Equal(-1, rows.GetRowIndexFromDataGridView(grid, grid.ColumnHeadersHeight - 2));
            Assert.Equal(-1, rows.GetRowIndexFromDataGridView(grid, 190));
        }

        [Fact]
        public void SearchFormIsBoundToTheSearchViewBothWays()
        {
            var number = new TextBox();
            var customer = new CheckBox();
            var panel = new Panel();
            panel.Controls.Add(number);
            panel.Controls.Add(customer);
            Ui.OnForm(panel);
            var view = new SearchView();
            string injected = null;
            // The callback registered for Number must fire when the text box changes it, not only
            // when the view is set directly.
            view.InjectEvent(p => p.Number, v => injected = v);
            number.SearchViewBinding(view, c => c.Text, v => v.Number);
            customer.SearchViewBinding(view, c => c.Checked, v => v.IsCustomer);

            // Typing into the box pushes the value into the view. Setting the view's properties
            // afterwards pushes them back into the controls.
            number.Text = "FC12";
            Assert.Equal("FC12", view.Number);
            Assert.Equal("FC12", injected);

            view.IsCustomer = true;
            Assert.True(customer.Checked);
            view.Number = "FC7";
            Assert.Equal("FC7", number.Text);
        }

        [Fact]
        public void IntegerBoxRefusesLettersAndReadsZeroForText()
        {
            // Handled set to true means the key is refused. With MustInteger on, letters and '.'
            // are refused, while digits and backspace pass.
            var box = new IntegerTextBox { MustInteger = true };
            Assert.True(Typed(box, 'a'));
            Assert.True(Typed(box, '.'));
            Assert.False(Typed(box, '7'));
            Assert.False(Typed(box, '\b'));

            // Without MustInteger one decimal point is allowed. A second one is refused once the
            // text already holds a '.'.
            box.MustInteger = false;
            box.Text = "1";
            Assert.False(Typed(box, '.'));
            box.Text = "1.5";
            Assert.True(Typed(box, '.'));
            Assert.Equal(1.5, box.GetDoubleValue());
            // The integer reading of "1.5" is 1.
            Assert.Equal(1, box.GetIntValue());

            // Text that is not a number reads as zero rather than throwing.
            box.Text = "abc";
            Assert.Equal(0, box.GetIntValue());
            Assert.Equal(0f, box.GetFloatValue());
        }

        /// <summary>
        /// Raises OnKeyPress as a typed key would and reports whether the box swallowed it.
        /// </summary>
        static bool Typed(TextBox box, char c)
        {
            var e = new KeyPressEventArgs(c);
            Ui.Raise(box, "OnKeyPress", e);
            return e.Handled;
        }

        [Fact]
        public void DiamondAndMetalAreReadUnderTheGoodsNames()
        {
            var one = new ELRANOGoodsBaseToOne();
            // The diamond's fields appear under the goods names. The certificate number becomes
            // GoodsCertificateNumber, and the float label price 8800.4 becomes 8800. MainGemWeight
            // becomes GemMainWeight, MetalWeight becomes GemGoldenWeight, and a species it lacks
            // reads as "".
            one.SetELRANOGoodsBase(new ELRANODiamond { GoodsNumber = "ZS1", GoodsCerNumber = "GIA-1", LabelPrice = 8800.4f, MainGemWeight = 0.5f, MetalWeight = 2.1f });
            Assert.Equal("GIA-1", one.GoodsCertificateNumber);
            Assert.Equal(8800, one.LabelPrice);
            Assert.Equal(0.5f, one.GemMainWeight);
            Assert.Equal(2.1f, one.GemGoldenWeight);
            Assert.Equal("", one.GemSpecies);

            // Reusing the same mapper for a metal: GoodsHeight shows as GoodsThickness. The
            // diamond-only certificate and main weight are cleared to "" and 0 rather than kept.
            one.SetELRANOGoodsBase(new ELRANOMetal { GoodsNumber = "GJ1", GoodsHeight = 3, StockCount = 2 });
            Assert.Equal("GJ1", one.GoodsNumber);
            Assert.Equal(3f, one.GoodsThickness);
            Assert.Equal(2, one.StockCount);
            Assert.Equal("", one.GoodsCertificateNumber);
            Assert.Equal(0f, one.GemMainWeight);
        }
    }
}
