using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using EC.SDK;
using EC.SDK.JingDong;
using EC.SDK.JingDong.JingDongDbModel;
using EC.SDK.Model;
using ELRANO.Model.ELRANOModel;
using JdSdk;
using JdSdk.Request.Ware;
using Xunit;

namespace Tests.EC
{
    /// <summary>
    /// The JD jobs through JDApi as the forms call it, against the JdSdk stand-in's store, with the
    /// token its login wrote to authTokenJd.json.
    /// </summary>
    public class JDApiTests
    {
        /// <summary>
        /// Shared by every test through Sku, which must send it to read SKUs.
        /// </summary>
        static readonly string token;

        static JDApiTests()
        {
            token = JdLogin.WriteToken(AppDomain.CurrentDomain.BaseDirectory);
        }

        /// <summary>
        /// Returns the encoded bytes of a 16×16 image filled with one colour.
        /// </summary>
        internal static byte[] Jpeg(Color colour)
        {
            using (var bitmap = new Bitmap(16, 16))
            using (var ms = new MemoryStream())
            {
                using (var g = Graphics.FromImage(bitmap)) g.Clear(colour);
                bitmap.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// For example, Images("JD1", 3) gives images ordered 0 to 2 at jd\JD1\0.jpg to
        /// jd\JD1\2.jpg, with GOODS_ID_KEY "JD1" and PRISALIA_IMAGE_ID_KEY "JD10", "JD11" and
        /// "JD12".
        /// </summary>
        static List<ImageData> Images(string goodsId, int count)
        {
            return Enumerable.Range(0, count).Select(i =>
            {
                var image = new ImageData { ImageRawData = Jpeg(Color.Green), ImageLocalPath = "jd\\" + goodsId + "\\" + i + ".jpg", ImageOrder = i };
                image.SetOtherInfo("GOODS_ID_KEY", goodsId);
                image.SetOtherInfo("PRISALIA_IMAGE_ID_KEY", goodsId + i);
                return image;
            }).ToList();
        }

        /// <summary>
        /// GoodsNumber is "N" + id and the theme is fixed at 佛. Only style, name, material, colour
        /// and SharePrice vary between tests.
        /// </summary>
        internal static ELRANOGoods Goods(string id, string style, string name, string material, string colour, int sharePrice)
        {
            return new ELRANOGoods
            {
                ID = id, GoodsNumber = "N" + id, GoodsName = name, GoodsStyle = style, GoodsMaterial = material, GoodsTheme = "佛",
                GemColor = colour, SharePrice = sharePrice, StockAvialiableCount = 1, GoodsWeight = 20, GoodsLength = 40,
                GoodsWidth = 30, GoodsThickness = 5, PCPhotoCount = "0,1,2"
            };
        }

        /// <summary>
        /// Reads a SKU straight from the store, bypassing JDApi, so the tests see what was actually
        /// stored.
        /// </summary>
        static JdSdk.Response.Ware.SkuItem Sku(string skuId)
        {
            var client = new DefaultJdClient("https://api.jd.com/routerjson", "k", "s");
            client.SetAccessToken(token);
            return client.Execute(new WareSkuGetRequest { SkuId = skuId }).Sku;
        }

        [Fact]
        public void WareIsAddedUpdatedAndShelved()
        {
            var api = new JDApi();
            var images = Images("JD1", 3);
            List<string> errors;
            api.JDImageUpload(ref images, out errors);
            Assert.Empty(errors);
            // The upload writes a JD_PIC_URL_KEY onto each image in the list it is given by ref.
            Assert.All(images, p => Assert.StartsWith("jfs/t36189267/", p.GetOtherInfo("JD_PIC_URL_KEY")));

            // a 和田玉 pendant: the 9580 material value must be one the category holds
            var goods = Goods("JD1", "挂件", "和田玉吊坠", "和田玉", "白", 4000);
            var ware = new JDWare { skuInfos = new List<JDWareSKU> { new JDWareSKU { goodsId = goods.ID, prodVersion = new elranoDbVersion() } } };
            long wareId;
            // The error text from JDGetLastError becomes the assertion message when the add fails.
            Assert.True(api.JDWareAddGoods(goods, out wareId, images, ware), api.JDGetLastError());
            Assert.Equal(wareId.ToString(), ware.wareId);
            Assert.Equal("6168", ware.catId);
            // The add fills the empty prodVersion with the colour attribute id, besides setting
            // wareId and catId on the ware.
            Assert.Equal("1000003807", ware.skuInfos[0].prodVersion.jdAttrId);
            Assert.All(images, p => Assert.Equal(wareId.ToString(), p.GetOtherInfo("JD_WARE_ID")));
            // The SKU in the store carries the goods ID as its OuterId. Its price is 4000 × 1.5 +
            // 67 = 6067.
            var sku = Sku(ware.skuInfos[0].skuId);
            Assert.Equal("JD1", sku.OuterId);
            Assert.Equal("6067", sku.JdPrice); // SharePrice × 1.5 + 67

            goods.GoodsMaterial = "翡翠";
            // The update is accepted with the changed material on the same wareId.
            Assert.True(api.JDWareUpdateGoods(goods, wareId, images), api.JDGetLastError());

            var id = wareId.ToString();
            api.JDWareShelf(id, ECProcType.上架);
            api.JDWareShelf(id, ECProcType.下架);
            api.JDWareShelf(id, ECProcType.删除);
            // After 删除, 上架 throws with 商品已删除 in the message, and the update below returns false
            // instead of throwing.
            Assert.Contains("商品已删除", Assert.Throws<Exception>(() => api.JDWareShelf(id, ECProcType.上架)).Message);
            Assert.False(api.JDWareUpdateGoods(goods, wareId, images));
            api.JDWareShelf(id, ECProcType.恢复);
            // 恢复 works once; a second 恢复 on a ware that is no longer deleted throws with 商品未删除.
            Assert.Contains("商品未删除", Assert.Throws<Exception>(() => api.JDWareShelf(id, ECProcType.恢复)).Message);
            Assert.Contains("不支持此操作", Assert.Throws<Exception>(() => api.JDWareShelf(id, ECProcType.清除商品)).Message);
        }

        [Fact]
        public void SkuImagesAreReplacedAndSkusAddedAndUpdated()
        {
            var api = new JDApi();
            var images = Images("JD2", 1);
            List<string> errors;
            api.JDImageUpload(ref images, out errors);
            var goods = Goods("JD2", "戒指", "翡翠戒指", "翡翠", "绿", 2000);
            goods.GoodsRing = 16;
            var ware = new JDWare { skuInfos = new List<JDWareSKU> { new JDWareSKU { prodVersion = new elranoDbVersion() } } };
            long wareId;
            // The ware is added with two fresh images, not the uploaded list, which is kept for
            // the replace below.
            Assert.True(api.JDWareAddGoods(goods, out wareId, Images("JD2", 2), ware), api.JDGetLastError());

            // one picture is shown three times
            api.JDWareSKUImageReplace(ware.wareId, ware.skuInfos[0].prodVersion.jdAttrValueId, images);
            // The single uploaded image grows to three entries in the list.
            Assert.Equal(3, images.Count);
            // Indices count from 1, so the third entry has JD_PIC_INDEX_KEY "3".
            Assert.Equal("3", images[2].GetOtherInfo("JD_PIC_INDEX_KEY"));
            var notUploaded = Images("JD2", 1);
            notUploaded[0].SetOtherInfo("JD_PIC_URL_KEY", "jfs/t1/none.jpg");
            // An image whose URL the store never issued makes the replace throw.
            Assert.Throws<Exception>(() => api.JDWareSKUImageReplace(ware.wareId, "1", notUploaded));

            // a second colour of the ring, then its stock and price changed: SharePrice × 1.5
            var white = new elranoDbVersion { jdAttrId = "1000026641", jdAttrValueId = new jdAttributeValue().SelectWhere("1=1").Single(p => p.aid == "1000026641" && p.name == "白色").vid };
            var second = Goods("JD3", "戒指", "翡翠戒指", "翡翠", "白", 3000);
            string skuId;
            api.AddJdSKUInfo(ware.wareId, out skuId, white, second);
            // An added SKU is priced 3000 × 1.5 = 4500, without the +67 the ware's own SKU got.
            Assert.Equal("4500", Sku(skuId).JdPrice);
            second.SharePrice = 1000;
            second.StockAvialiableCount = 4;
            api.UpdateJdSKUInfo(ware.wareId, skuId, white, second);
            // After the update, the price is 1000 × 1.5 = 1500 and the stock is the new count, 4.
            Assert.Equal("1500", Sku(skuId).JdPrice);
            Assert.Equal("4", Sku(skuId).StockNum);
            // The same colour can't be added to the ware a second time.
            Assert.ThrowsAny<Exception>(() => api.AddJdSKUInfo(ware.wareId, out skuId, white, second));
        }

        [Fact]
        public void MultiSkuWareIsBuiltFromASeries()
        {
            var api = new JDApi();
            // A series under category 6175 with two colour versions, JD4 in green at 4000 and JD5
            // in white at 3000.
            var create = new JDWareProductCreate
            {
                onSale = true,
                prodSerial = new elranoDbSerial { elranoSerialId = 7, elranoProdName = "佛公系列", adContent = "新品", jdCatId = "6175" },
                prodVersions = new List<JDWareCreate>()
            };
            foreach (var v in new[] { new { id = "JD4", colour = "绿色", price = 4000 }, new { id = "JD5", colour = "白色", price = 3000 } })
            {
                var images = Images(v.id, 2);
                List<string> errors;
                api.JDImageUpload(ref images, out errors);
                create.prodVersions.Add(new JDWareCreate
                {
                    goods = Goods(v.id, "挂件", "佛公挂件", "翡翠", v.colour, v.price),
                    imageData = images,
                    version = new elranoDbVersion { jdAttrId = "1000003890", verName = v.colour, jdAttrValueId = new jdAttributeValue().SelectWhere("1=1").Single(p => p.aid == "1000003890" && p.name == v.colour).vid }
                });
            }
            var ware = new JDWare();
            // The build fills the empty JDWare passed by ref with one SKU per version.
            Assert.True(api.JDProductBuild(create, ref ware));
            Assert.Equal(2, ware.skuInfos.Count);
            var jd4 = ware.skuInfos.Single(p => p.goodsId == "JD4");
            // skuPrice holds 4000 × 1.5 = 6000, while the store's JdPrice for the same SKU is
            // 6067.
            Assert.Equal(6000, jd4.skuPrice);
            // The SKU keeps the very version object from the request, not a copy.
            Assert.Same(create.prodVersions[0].version, jd4.prodVersion);
            Assert.Equal("JD4", Sku(jd4.skuId).OuterId);
            Assert.Equal("6067", Sku(jd4.skuId).JdPrice);
            // Each of JD5's images is tagged with JD5's SKU id under JD_SKU_ID_KEY.
            Assert.All(create.prodVersions[1].imageData, p => Assert.Equal(ware.skuInfos.Single(s => s.goodsId == "JD5").skuId, p.GetOtherInfo("JD_SKU_ID_KEY")));

            // two versions with the same colour can't be SKUs of one ware
            create.prodVersions[1].version = create.prodVersions[0].version;
            // JD5 now shares JD4's version object, and so its colour, which makes the build throw.
            Assert.Throws<Exception>(() => api.JDProductBuild(create, ref ware));
        }

        [Fact]
        public void NotesAreBuiltForAMaterialWithoutItsOwnTexts()
        {
            // a 水晶 pendant: JD's 挂件 category (9580) takes the material, the notes have no texts of their own for it
            var images = Images("JD6", 2);
            // URLs are set directly, so the notes can be built without any upload.
            images.ForEach(p => p.SetOtherInfo("JD_PIC_URL_KEY", "jfs/t1/JD6" + p.ImageOrder + ".jpg"));
            var notes = JingDongConvert.CreateJdNotes(Goods("JD6", "挂件", "水晶挂件", "水晶", "白", 1000), images);
            Assert.Contains("材质：水晶", notes);
            Assert.DoesNotContain("@alpha", notes);
        }

        [Fact]
        public void CategoriesMapBothWays()
        {
            // With style 挂件, a name holding 吊坠 alone maps to 项链吊坠. A name holding 挂件 as well, or
            // holding neither word, maps to 挂件摆件把件.
            Assert.Equal(enumJdCategory.项链吊坠, JingDongConvert.GetCategoryId(Goods("C1", "挂件", "翡翠吊坠", "翡翠", "绿", 1)));
            Assert.Equal(enumJdCategory.挂件摆件把件, JingDongConvert.GetCategoryId(Goods("C2", "挂件", "翡翠吊坠挂件", "翡翠", "绿", 1)));
            Assert.Equal(enumJdCategory.挂件摆件把件, JingDongConvert.GetCategoryId(Goods("C3", "挂件", "翡翠", "翡翠", "绿", 1)));
            Assert.Equal(enumJdCategory.手镯手串, JingDongConvert.GetCategoryId(Goods("C4", "珠串", "翡翠", "翡翠", "绿", 1)));
            Assert.Equal(enumJdCategory.特殊商品, JingDongConvert.GetCategoryId(Goods("C5", "其它", "翡翠", "翡翠", "绿", 1)));
            // 所有 has no category and throws.
            Assert.Throws<Exception>(() => JingDongConvert.GetCategoryId(Goods("C6", "所有", "翡翠", "翡翠", "绿", 1)));

            // Category ids map back to styles: 6168, the catId the ware in the first test got,
            // gives 挂件, while an id the map lacks, 6144, throws.
            Assert.Equal(enumGoodsStyle.挂件, JingDongConvert.GetGoodsStyle("6168"));
            Assert.Equal(enumGoodsStyle.手镯, JingDongConvert.GetGoodsStyle("6169"));
            Assert.Equal(enumGoodsStyle.其它, JingDongConvert.GetGoodsStyle("6177"));
            Assert.Throws<Exception>(() => JingDongConvert.GetGoodsStyle("6144"));
            Assert.Equal("1000026641", JDWareHelper.GetColorAttr("6170"));
            // Category 6177 has no colour attribute, so null comes back instead of an id.
            Assert.Null(JDWareHelper.GetColorAttr("6177"));
        }
    }
}
