/*
 * Exercises SuningHelper's listing pipeline against a local open-platform server and a local
 * picture root. Each test instance gets its own server on a free port and its own temp directory;
 * the constructor publishes both through environment variables and Dispose clears them. The flow
 * checked is: convert goods into CreatParameters, save pictures from the root, upload them, fill
 * the parameters with the uploaded URLs, and build the base64 introduction page. The tests also
 * check the refusal rules and the update of an item that is already listed. GoodsExt.With lets a
 * goods object be changed inline inside a call's argument.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using EC.SDK;
using EC.SDK.Model;
using EC.SDK.Suning;
using PriviTra;
using teltero;
using teltero.BizRequest.CustomInventoryRequest;
using teltero.BizRequest.CustomItemRequest;
using teltero.BizRequest.CustomPriceRequest;
using teltero.Models.CustomItemModel;
using Xunit;

namespace Tests.EC
{
    /// <summary>SuningHelper's jobs; the platform is the open-platform stand-in, the image store the OSS stand-in.</summary>
    public class SuningHelperTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for every test, so every test gets its own server and
        /// port.
        /// </summary>
        readonly OpenPlatformServer.OpenPlatformServer server;
        /// <summary>
        /// A GUID-named folder under the temp path keeps pictures of one run apart from another's.
        /// </summary>
        readonly string ossRoot = Path.Combine(Path.GetTempPath(), "oss_" + Guid.NewGuid().ToString("N"));

        public SuningHelperTests()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            server = new OpenPlatformServer.OpenPlatformServer(port, "YOUR_APP_KEY", "YOUR_APP_SECRET");
            server.Start();
            Environment.SetEnvironmentVariable(DefaultSuningClient.UrlSetting, server.Url);
            // The bucket folder has to exist under the root because pictures are stored in it by
            // key.
            Directory.CreateDirectory(Path.Combine(ossRoot, InternetImage.bucketName));
            Environment.SetEnvironmentVariable("OSS_LOCAL_ROOT", ossRoot);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(DefaultSuningClient.UrlSetting, null);
            Environment.SetEnvironmentVariable("OSS_LOCAL_ROOT", null);
            // CheckWeightZeroHandled is static, so it is reset here; otherwise the weight test's
            // setting would carry into later tests.
            SuningHelper.CheckWeightZeroHandled = false;
            server.Dispose();
            Directory.Delete(ossRoot, true);
        }

        [Fact]
        public void GoodsAreConvertedAndPicturesSavedAndUploaded()
        {
            var goods = JDApiTests.Goods("SN1", "挂件", "翡翠观音", "翡翠", "阳绿", 2000);
            goods.GemSpecies = "冰种";
            var para = new CreatParameters();
            Assert.Equal(ECError.Success, SuningHelper.ECGoodsConvert(goods, ref para));
            Assert.Equal("SN1", para.商品ID);
            Assert.Equal(Pars类别Names.挂件, para.类别);
            Assert.Equal(Pars材质Names.翡翠, para.材质);
            Assert.Equal(Pars种地Names.冰种, para.种地);
            Assert.Equal(Pars色卡Names.绿色, para.色卡);
            // The expected price is the goods price times SuningHelper.priceCount, turned into
            // text with ToString.
            Assert.Equal((2000 * SuningHelper.priceCount).ToString(), para.价格);
            Assert.Equal("1", para.库存);

            // Pictures are stored under the goods id followed by an index, SN10, SN11 and SN12,
            // and ECImageSave must find all three.
            for (int i = 0; i < 3; i++)
                File.WriteAllBytes(Path.Combine(ossRoot, InternetImage.bucketName, "SN1" + i), JDApiTests.Jpeg(Color.Green));
            List<ImageData> images;
            Assert.Equal(ECError.SuccessSave, SuningHelper.ECImageSave(goods, out images));
            Assert.Equal(3, images.Count);
            Assert.True(File.Exists(images[2].ImageLocalPath));
            Assert.Equal(ECError.SuccessUpLoad, SuningHelper.ECImageUpload(ref images));
            Assert.Equal(ECError.Success, SuningHelper.ECSetCreateParameters(ref para, images));
            // Each uploaded URL is kept in the picture's other-info under SUNING_URL_KEY, and
            // ECSetCreateParameters must copy them into 全部图片 in the same order.
            Assert.Equal(images.Select(p => p.GetOtherInfo("SUNING_URL_KEY")), para.全部图片);
            Assert.StartsWith(server.Url, para.全部图片[0]);

            para.BuildIntroduction();
            // 介绍 holds the page as base64 of UTF-8 bytes, so it is decoded before searching for
            // the name line and a picture URL.
            var page = Encoding.UTF8.GetString(Convert.FromBase64String(para.介绍));
            Assert.Contains("名称：翡翠观音", page);
            Assert.Contains(para.全部图片[1], page);

            // A photo list naming index 7, which was never stored, must make the save fail with
            // 下载失败.
            goods.PCPhotoCount = "0,7";
            Assert.Equal(ECError.下载失败, SuningHelper.ECImageSave(goods, out images));
        }

        [Fact]
        public void IntroductionIsBuiltForAMaterialWithoutItsOwnTexts()
        {
            var para = new CreatParameters();
            Assert.Equal(ECError.Success, SuningHelper.ECGoodsConvert(JDApiTests.Goods("SN4", "挂件", "岫玉挂件", "岫玉", "绿", 1000), ref para));
            // URLs are set directly because this test needs only the introduction, not the upload.
            para.全部图片 = new List<string> { server.Url + "pic/1.jpg", server.Url + "pic/2.jpg" };
            para.BuildIntroduction();
            var page = Encoding.UTF8.GetString(Convert.FromBase64String(para.介绍));
            Assert.Contains("材质：岫玉", page);
            // The page built for this material must contain no "@alpha" text.
            Assert.DoesNotContain("@alpha", page);
        }

        [Fact]
        public void GoodsThatCantBeListedAreRefused()
        {
            // Every case starts from a ring that converts successfully and changes a single field,
            // so the returned error comes from that field alone.
            Func<Action<global::ELRANO.Model.ELRANOModel.ELRANOGoods>, ECError> convert = change =>
            {
                var goods = JDApiTests.Goods("SN2", "戒指", "翡翠戒指", "翡翠", "绿", 1000);
                goods.GoodsRing = 17;
                change(goods);
                var para = new CreatParameters();
                return SuningHelper.ECGoodsConvert(goods, ref para);
            };
            Assert.Equal(ECError.Success, convert(g => { }));
            Assert.Equal(ECError.照片数量不够, convert(g => g.PCPhotoCount = "0"));
            Assert.Equal(ECError.圈口不能为0, convert(g => g.GoodsRing = 0));
            Assert.Equal(ECError.商品款式未知, convert(g => g.GoodsStyle = "其它"));
            Assert.Equal(ECError.转换材质失败, convert(g => g.GoodsMaterial = "玛瑙"));
            var none = new CreatParameters();
            // Null goods must give 获取商品失败 rather than an exception.
            Assert.Equal(ECError.获取商品失败, SuningHelper.ECGoodsConvert(null, ref none));

            // no weight: refused until the user unticks the check
            Assert.Equal(ECError.重量不能为0, convert(g => g.GoodsWeight = 0));
            // Zero weight is accepted only while the check is marked handled and switched off;
            // switching it back on refuses it again.
            SuningHelper.CheckWeightZeroHandled = true;
            SuningHelper.CheckWeightZero = false;
            Assert.Equal(ECError.Success, convert(g => g.GoodsWeight = 0));
            SuningHelper.CheckWeightZero = true;
            Assert.Equal(ECError.重量不能为0, convert(g => g.GoodsWeight = 0));
        }

        [Fact]
        public void ListedGoodsAreUpdatedOnThePlatform()
        {
            // The item is created directly through the SDK client, so the helper's update starts
            // from a product that is already listed.
            var client = new DefaultSuningClient("http://open.suning.com//api/http/sopRequest", "YOUR_APP_KEY", "YOUR_APP_SECRET");
            client.Execute(new ItemAddRequest
            {
                itemCode = "SN3", productName = "翡翠挂件", categoryCode = "R9004836", brandCode = "011T",
                childItem = new List<ItemAddChildItem> { new ItemAddChildItem { itemCode = "SN3-A", invQty = "1" } }
            });
            var item = client.Execute(new ItemGetRequest { itemCode = "SN3" });
            var para = new CreatParameters();
            Assert.Equal(ECError.Success, SuningHelper.ECGoodsConvert(JDApiTests.Goods("SN3", "挂件", "翡翠挂件", "翡翠", "绿", 3000).With(g => g.StockAvialiableCount = 5), ref para));
            para.全部图片 = new List<string> { server.Url + "pic/1.jpg", server.Url + "pic/2.jpg" };

            // The update is addressed by the platform product code read back from ItemGet; price
            // and stock are then read from the first child item.
            Assert.Equal("修改成功", SuningHelper.ECUpdateSuningGoods(item.productCode, para));
            var child = item.childItem[0].productCode;
            Assert.Equal(para.价格, client.Execute(new PriceGetRequest { productCode = child }).price);
            // The stock comes from StockAvialiableCount, which was set to 5.
            Assert.Equal("5", client.Execute(new InventoryGetRequest { productCode = child }).invNum);
            // An unknown product code must give the failure text with the platform's error code
            // appended.
            Assert.Equal("修改失败:biz.item.get.not-found", SuningHelper.ECUpdateSuningGoods("999", para));
            // Nothing listens on loopback port 1, so the call cannot connect and the helper must
            // answer 苏宁服务不可用; Dispose clears the variable afterwards.
            Environment.SetEnvironmentVariable(DefaultSuningClient.UrlSetting, "http://127.0.0.1:1/");
            Assert.Equal("苏宁服务不可用", SuningHelper.ECUpdateSuningGoods(item.productCode, para));
        }
    }

    static class GoodsExt
    {
        /// <summary>
        /// Runs change on the value and returns that same value, so a changed object can be passed
        /// where an expression is needed. For reference types, the caller's object itself is
        /// changed.
        /// </summary>
        internal static T With<T>(this T value, Action<T> change)
        {
            change(value);
            return value;
        }
    }
}
