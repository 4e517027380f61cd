/*
 * Tests that build the goods-entry controls in code, fill their child controls by name and check
 * what they return. Find, Type and Pick reach a child at any depth by its name, so a test sets
 * text or a selection the way a user would and then calls Check, GetValues, GetNumberList or a
 * search builder. Check answers with the first message it refuses on, or "" when all is well. Some
 * tests first set static ShopInf fields (ShopNumber, LabelPriceToSharePrice). Being static, those
 * values stay set for the tests that run after them in the same process.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EC.SDK.Model;
using ELRANO.Model;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.Request;
using ELRANO.Model.SearchView;
using PriviTra;
using SyvoVia.PrisaliaControls;
using SyvoVia.PrisaliaControls.diamonds;
using SyvoVia.PrisaliaControls.EvraLio;
using SyvoVia.PrisaliaControls.metal;
using Xunit;

namespace Tests.GoodsEntry
{
    /// <summary>
    /// The goods-entry controls of 015 as the stock, dealings and e-commerce pages use them.
    /// </summary>
    public class GoodsEntryTests
    {
        /// <summary>
        /// Searches every nested level and takes the first match, so two children with one name do
        /// not fail here. A name that matches nothing throws IndexOutOfRangeException.
        /// </summary>
        static T Find<T>(Control control, string name) where T : Control
        {
            return (T)control.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Sets Text on any control, combo boxes included, so an editable combo can be given text
        /// that is not among its items (cbOriginalPlace, cbColor).
        /// </summary>
        static void Type(Control control, string name, string text)
        {
            Find<Control>(control, name).Text = text;
        }

        /// <summary>
        /// Items are compared with Equals, so the item must equal the given string exactly. An item
        /// not in the list gives IndexOf -1, and SelectedIndex -1 clears the selection instead of
        /// throwing, so a misspelt item leaves the combo empty and the test fails later at Check.
        /// </summary>
        static void Pick(Control control, string name, string item)
        {
            ComboBox comboBox = Find<ComboBox>(control, name);
            comboBox.SelectedIndex = comboBox.Items.IndexOf(item);
        }

        [Fact]
        public void JadeGoodsEnteredGiveTheGoodsAndItsNumbers()
        {
            ShopInf.ShopNumber = 100201;
            var basic = new BasicInfoControl();
            var jade = new JadeInfoControl();
            var data = new DataInforControl();
            var price = new PriceControl();
            var pattern = new InputPatternControl();
            basic.Material = "和田玉B";
            basic.WantLetter(true);
            basic.ResetControl();
            pattern.ResetControl();
            string productId = null;
            // Subscribed before the style and number are entered, so the ProductID raised by those
            // edits is caught; productId keeps the last one raised.
            basic.PrisaliaStyleChange += (sender, e) => productId = e.ProductID;

            Pick(basic, "cbStyle", "戒指(JZ)");
            Type(basic, "tbNumber", "0098");
            Type(basic, "tbName", "白玉戒指");
            Type(jade, "cbOriginalPlace", "新和田玉");
            Type(jade, "tbMaterialType", "籽料");
            Type(jade, "cbColor", "羊脂玉");
            Type(data, "tbWeight", "12.5");
            Type(price, "tbLabelPrice", "8800");
            Type(price, "tbBuyPrice", "5000");
            Type(pattern, "tbCount", "3");
            // With a count of 3 and one number per piece ticked, the list below runs from the
            // typed number: 0098, 0099, 0100, still four digits wide.
            Find<CheckBox>(pattern, "cbEachNumber").Checked = true;

            Assert.Equal("", basic.Check());
            Assert.Equal("", price.Check());
            // The ID joins shop number 100201 with goods number BJZ0098. The B is the letter at
            // the end of the material 和田玉B, which GetValues drops from GoodsMaterial.
            Assert.Equal("100201BJZ0098", productId);
            // Each control's GetValues fills its own fields and returns the goods, so the calls
            // chain through one object.
            ELRANOGoods goods = new ELRANOGoods();
            goods = basic.GetValues(goods);
            goods = jade.GetValues(goods);
            goods = data.GetValues(goods);
            goods = price.GetValues(goods);
            // SharePrice is expected to be 8800, the label price, although no share price was
            // typed.
            Assert.Equal(new object[] { "和田玉", "戒指", "BJZ0098", "白玉戒指", "新和田玉", "籽料", "羊脂玉", 12.5f, 8800, 5000, 8800 },
                new object[] { goods.GoodsMaterial, goods.GoodsStyle, goods.GoodsNumber, goods.GoodsName, goods.GemOriginalPlace, goods.GemMaterialType, goods.GemColor, goods.GoodsWeight, goods.LabelPrice, goods.BuyPrice, goods.SharePrice });
            Assert.Equal(new[] { "BJZ0098", "BJZ0099", "BJZ0100" },
                basic.GetNumberList(pattern.GetWantCount(), pattern.GetInputPattern(), basic.GetGoodsNumber()));
        }

        [Fact]
        public void NumbersCountUpFromTheDigitsAtTheEndUnlessOneNumberHoldsTheCount()
        {
            var basic = new BasicInfoControl();
            // Without the pattern, only the one number comes back, whatever the count (5 here).
            Assert.Equal(new[] { "FJZ0001" }, basic.GetNumberList(5, false, "FJZ0001"));
            // A99 counts on to A100: the number grows past its width.
            Assert.Equal(new[] { "A99", "A100" }, basic.GetNumberList(2, true, "A99"));
            // With no digits at the end, 1 is appended and counting starts there, so even the
            // first number changes from QGZ to QGZ1.
            Assert.Equal(new[] { "QGZ1", "QGZ2" }, basic.GetNumberList(2, true, "QGZ"));
        }

        /// <summary>
        /// Each step satisfies the rule that was just refused, so every assert shows the next rule
        /// Check applies, in the order it applies them.
        /// </summary>
        [Fact]
        public void MissingOrMalformedInputIsRefusedByCheck()
        {
            var basic = new BasicInfoControl();
            basic.Material = "翡翠F";
            basic.WantLetter(true);
            basic.ResetControl();
            Assert.Equal("请选择款式", basic.Check());
            Pick(basic, "cbStyle", "挂坠(GZ)");
            Assert.Equal("请输入编号", basic.Check());
            Type(basic, "tbNumber", "12-3");
            Assert.Equal("编号只能是16位以内的数字", basic.Check());

            // Set before the PriceControl is made, so the share price is not copied from the label
            // price during this test.
            ShopInf.LabelPriceToSharePrice = false;
            var price = new PriceControl();
            Assert.Equal("请输入标价", price.Check());
            Type(price, "tbLabelPrice", "0");
            Assert.Equal("标价不能为0", price.Check());
            Type(price, "tbLabelPrice", "1200");
            Type(price, "tbBuyPrice", "9.5");
            Assert.Equal("价格只能是整数", price.Check());
            Type(price, "tbBuyPrice", "900");
            Find<CheckBox>(price, "cbIsShare").Checked = true;
            Assert.Equal("共享的产品请输入共享价", price.Check());
            Type(price, "tbSharePrice", "1000");
            Assert.Equal("", price.Check());
        }

        [Fact]
        public void LabelPriceIsCopiedToTheSharePriceWhenTheShopSaysSo()
        {
            var price = new PriceControl();
            ShopInf.LabelPriceToSharePrice = true;
            Type(price, "tbLabelPrice", "3600");
            Assert.Equal(3600, price.GetValues(new ELRANOGoods()).SharePrice);
            ShopInf.LabelPriceToSharePrice = false;
            Type(price, "tbLabelPrice", "4000");
            // Turning the flag off and typing 4000 leaves the copied 3600, so copying happens
            // while the label price is typed under the flag, not when GetValues runs.
            Assert.Equal(3600, price.GetValues(new ELRANOGoods()).SharePrice);
        }

        [Fact]
        public void ShownGoodsComeBackEditedAndMarkedChanged()
        {
            var goods = new ELRANOGoods { GoodsMaterial = "彩宝", GemNeatness = "VS1", GemTransparent = "透明", GemColor = "红宝石", GemCutGrade = "其它", GoodsRing = 12, GemMainWeight = 1.5f };
            var stone = new ColoredStoneControl();
            var stoneData = new ColoredStoneDataInfoControl();
            // Filling the controls from goods must not count as a change; only the typing below
            // does. ValueChanded is the control's own spelling.
            stone.SetValues(goods);
            stoneData.SetValues(goods);
            Assert.False(stone.ValueChanded || stoneData.ValueChanged);
            Type(stone, "cbColor", "蓝宝石");
            Type(stoneData, "tbGoldenWeight", "3.2");
            Assert.True(stone.ValueChanded && stoneData.ValueChanged);
            // Fields that neither control was given (VS1, 其它, ring 12, main weight 1.5) come back
            // unchanged in the result.
            goods = stoneData.GetValues(stone.GetValues(goods));
            Assert.Equal(new object[] { "VS1", "蓝宝石", "其它", 12, 1.5f, 3.2f }, new object[] { goods.GemNeatness, goods.GemColor, goods.GemCutGrade, goods.GoodsRing, goods.GemMainWeight, goods.GemGoldenWeight });

            var jadeite = new JadeiteInfoControl();
            var other = new OtherInfoControl();
            var basic = new BasicInfoControl();
            var jadeiteGoods = new ELRANOGoods { GoodsMaterial = "翡翠", GoodsStyle = "手镯", GoodsNumber = "FSZ0007", GemSpecies = "冰种", GemColor = "晴水" };
            basic.Material = jadeiteGoods.GoodsMaterial;
            basic.WantLetter(false);
            // With WantLetter(false) and values shown from existing goods, the number box is
            // read-only, so FSZ0007 cannot be edited.
            basic.SetValues(jadeiteGoods);
            jadeite.SetValues(jadeiteGoods);
            Assert.False(basic.ValueChanged || jadeite.ValueChanged);
            Assert.True(Find<TextBox>(basic, "tbNumber").ReadOnly);
            Type(jadeite, "tbTransparent", "好");
            jadeiteGoods = jadeite.GetValues(basic.GetValues(jadeiteGoods));
            Assert.Equal(new object[] { "翡翠", "手镯", "FSZ0007", "冰种", "好", "晴水" }, new object[] { jadeiteGoods.GoodsMaterial, jadeiteGoods.GoodsStyle, jadeiteGoods.GoodsNumber, jadeiteGoods.GemSpecies, jadeiteGoods.GemTransparent, jadeiteGoods.GemColor });
            Type(other, "tbTransparent", "微透");
            Assert.Equal("微透", other.GetValues(new ELRANOGoods()).GemTransparent);
        }

        [Fact]
        public void DiamondEnteredGivesTheDiamondWithItsNumber()
        {
            ShopInf.ShopNumber = 100201;
            // Without the shop number the diamond's number is JZ0001. Compare BasicInfoControl,
            // whose ID carries 100201.
            var diamonds = new DiamondsControl { AddGoods = true };
            diamonds.InitControl();
            bool changed = false;
            diamonds.ValueIfChanged += c => changed = c;
            Pick(diamonds, "cbStyle", "戒指(JZ)");
            Type(diamonds, "tbNumber", "0001");
            // With the style and number given, the first complaint is the main stone's weight.
            Assert.Equal("请输入主石重", diamonds.Check());
            Type(diamonds, "tbMainGemWeight", "0.5");
            Type(diamonds, "cbColor", "F");
            Type(diamonds, "tbLabelPrice", "26000");
            Assert.Equal("", diamonds.Check());
            Assert.True(changed);
            ELRANODiamond diamond = diamonds.GetValues(new ELRANODiamond());
            Assert.Equal(new object[] { "钻石", "戒指", "JZ0001", 0.5f, "F", 26000f }, new object[] { diamond.GoodsMaterial, diamond.GoodsStyle, diamond.GoodsNumber, diamond.MainGemWeight, diamond.GemColor, diamond.LabelPrice });

            // An edit control filled from the diamond returns the same number and style it was
            // given.
            var edit = new DiamondsControl { AddGoods = false };
            edit.SetValues(diamond);
            Assert.Equal("JZ0001", edit.GetGoodsNumber());
            Assert.Equal("戒指", edit.GetValues(new ELRANODiamond()).GoodsStyle);
        }

        [Fact]
        public void MetalEnteredGivesTheMetalWithItsNumber()
        {
            var metal = new PrisaliaMetalControl { AddGoods = true };
            metal.ResetControl();
            Assert.Equal("请选择材质", metal.Check());
            Pick(metal, "cbMaterial", "黄金(HJ)");
            Pick(metal, "cbStyle", "戒指(JZ)");
            Type(metal, "tbNumber", "0001");
            Type(metal, "tbLabelPrice", "4500");
            Assert.Equal("请输入重量", metal.Check());
            Type(metal, "tbWeight", "10.2");
            Assert.Equal("", metal.Check());
            ELRANOMetal goods = metal.GetValues(new ELRANOMetal());
            // The number joins the material code HJ, the style code JZ and the typed 0001. The
            // material keeps only 黄金, without its code.
            Assert.Equal(new object[] { "黄金", "戒指", "HJJZ0001", 10.2f, 4500f }, new object[] { goods.GoodsMaterial, goods.GoodsStyle, goods.GoodsNumber, goods.GoodsWeight, goods.LabelPrice });
        }

        [Fact]
        public void PicturesAreTakenFromTheCameraAndImportedFromAFile()
        {
            // The form is shown so the controls get handles. Button.PerformClick raises Click only
            // when the button can be selected, which needs it visible and enabled.
            var form = new Form();
            var take = new TakePicControl();
            var canvas = new PrisaliaDrawingPanel { Size = new Size(500, 500) };
            form.Controls.Add(take);
            form.Controls.Add(canvas);
            form.Show();
            var pictures = new List<Image>();
            take.PrisaliaTakePictrue += (sender, e) => pictures.Add(e.ClickImage);
            string file = Path.Combine(Path.GetTempPath(), "syvovia-import.png");
            try
            {
                take.SetVideoSourcePlayer(canvas, canvas);
                take.SetTakeMode(PrisaliaEnum.TakePictrueMode.JadeWenJian);
                take.SetViewMode(PrisaliaEnum.TakePicOrViewPic.Pic, 0);
                Button takeButton = Find<Button>(take, "btnTakePic");
                // Without a frame from the camera there would be nothing to take when the button
                // is clicked.
                WaitForFrame();
                takeButton.PerformClick();
                takeButton.PerformClick();
                Assert.Equal(2, pictures.Count);

                using (var image = new Bitmap(40, 30))
                {
                    image.Save(file, ImageFormat.Png);
                }
                // ImportPictures is private and takes an array of file paths. The 40 by 30 file
                // becomes the third picture taken.
                typeof(TakePicControl).GetMethod("ImportPictures", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(take, new object[] { new[] { file } });
                Assert.Equal(new Size(40, 30), pictures[2].Size);
                File.Delete(file);

                // Viewing a picture stops the camera; the button then brings it back without taking one.
                take.SetViewMode(PrisaliaEnum.TakePicOrViewPic.ViewPic, 3);
                takeButton.PerformClick();
                Assert.Equal(3, pictures.Count);
                Assert.Equal("拍照", takeButton.Text);
            }
            finally
            {
                form.Close();
                // Deleted again here because an assert that throws skips the earlier delete.
                // File.Delete does not throw for a file that is already gone.
                File.Delete(file);
            }
        }

        /// <summary>
        /// Polls up to 100 times, 100 ms apart (about 10 seconds), and pumps messages between
        /// tries. A NullReferenceException is taken to mean no frame yet. The image that is read is
        /// disposed at once. If no frame comes, it returns quietly and the picture count assert
        /// fails.
        /// </summary>
        static void WaitForFrame()
        {
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    global::MireLin.VideoClass.GetCurrentImage.Dispose();
                    return;
                }
                catch (NullReferenceException)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
            }
        }

        [Fact]
        public void StockSearchIsBuiltFromTheFilledFields()
        {
            ShopInf.ShopNumber = 100201;
            var search = new StockSearchControl();
            // With no field filled, TPUpdate gives a page size of 21 and a price range from 1 to
            // 999999999.
            SaleSearch all = search.GetSaleSearch(ELRANOGoods.enumModelType.TPUpdate);
            Assert.Equal(new object[] { 21, 0, enumModelType.ELRANOGoods, "", "", 1, 999999999 }, new object[] { all.PageSize, all.GoodsState, all.ModelType, all.GoodsMaterial, all.GoodsStyle, all.LowPrice, all.HighPrice });

            // The apostrophe is expected back as the typographic ‘ and the letters upper-cased:
            // fjz'01 becomes FJZ‘01.
            Type(search, "tbNumber", "fjz'01");
            Pick(search, "cbMaterial", "翡翠");
            Pick(search, "cbStyle", "戒指");
            Type(search, "tbLowPrice", "100");
            // The state combo is shown before its pick, and 已售 is expected as GoodsState 1.
            search.ShowStateComboBox(true);
            Pick(search, "cbState", "已售");
            SaleSearch jadeite = search.GetSaleSearch(15);
            Assert.Equal(new object[] { 100201, 15, 1, "FJZ‘01", "翡翠", "戒指", 100, 999999999 }, new object[] { jadeite.ShopNumber, jadeite.PageSize, jadeite.GoodsState, jadeite.GoodsNumber, jadeite.GoodsMaterial, jadeite.GoodsStyle, jadeite.LowPrice, jadeite.HighPrice });

            // 贵金属 switches the model type to ELRANOMetal and sends an empty material.
            Pick(search, "cbMaterial", "贵金属");
            SaleSearch metal = search.GetSaleSearch(ELRANOGoods.enumModelType.TPPrint);
            Assert.Equal(new object[] { 15, enumModelType.ELRANOMetal, "" }, new object[] { metal.PageSize, metal.ModelType, metal.GoodsMaterial });
        }

        [Fact]
        public void WeightSearchTakesTheWeightPlusOrMinusTheDifference()
        {
            var compare = new SmartCompareControl();
            Assert.Equal(0f, compare.GetWeight());
            compare.SetWeight(10.5f);
            Pick(compare, "cbMaterial", "钻石");
            WeightSearch search = compare.GetWeightSearch();
            // A weight of 10.5 gives the range 10 to 11, half a unit either side.
            Assert.Equal(new object[] { 10f, 11f, enumModelType.ELRANODiamond, "钻石", "", 21 }, new object[] { search.LowWeight, search.HighWeight, search.ModelType, search.GoodsMaterial, search.GoodsStyle, search.PageSize });
            compare.SetWeight(0.2f);
            // A weight of 0.2 gives a low bound of 0, not a negative one.
            Assert.Equal(0f, compare.GetWeightSearch().LowWeight);
        }

        [Fact]
        public void PlatformControlsReportTheChosenPlatform()
        {
            var manage = new ManageECControl();
            var chosen = new List<ECType>();
            manage.PrisaliaPlatformChanged += (sender, e) => chosen.Add(e.Platform);
            // Suning is chosen when nothing has been touched yet.
            Assert.Equal(ECType.苏宁, manage.GetSelectedECType);
            Find<RadioButton>(manage, "rbJingDong").Checked = true;
            Assert.Equal(ECType.京东, manage.GetSelectedECType);

            var platform = new PlatformControl();
            platform.PrisaliaPlatformChanged += (sender, e) => chosen.Add(e.Platform);
            Find<ComboBox>(platform, "cbPlatform").SelectedIndex = 1;
            Assert.Equal(ECType.满艺网, platform.PlatForm);
            // Each change raised one event, from the manage control and the platform control in
            // that order, into the one list.
            Assert.Equal(new[] { ECType.京东, ECType.满艺网 }, chosen.ToArray());

            var net = new LocalOrInternetControl();
            int switches = 0;
            net.PrisaliaNetChanged += (sender, e) => switches++;
            Assert.Equal(PrisaliaEnum.LocalOrInternet.本地, net.GetLocalOrInternet());
            Find<RadioButton>(net, "rbInternet").Checked = true;
            Assert.Equal(PrisaliaEnum.LocalOrInternet.Internet, net.GetLocalOrInternet());
            // Switching to Internet raised exactly one event.
            Assert.Equal(1, switches);
        }
    }
}
