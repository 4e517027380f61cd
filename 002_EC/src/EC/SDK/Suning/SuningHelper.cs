using System;
using System.Collections.Generic;
using System.Linq;
using EC.SDK.JingDong;
using EC.SDK.Model;
using ELRANO.Model.ELRANOModel;
using teltero;
using teltero.BizRequest.CustomInventoryRequest;
using teltero.BizRequest.CustomItemRequest;
using teltero.BizRequest.CustomPriceRequest;
using teltero.BizResponse;

namespace EC.SDK.Suning
{
    /// <summary>
    /// Prepares goods for the open platform (CreatParameters, pictures) and updates goods listed
    /// there through DefaultSuningClient, whose OPEN_PLATFORM_URL setting can point it at another
    /// server.
    /// </summary>
    public static class SuningHelper
    {
        /// <summary>The factor from share price to sale price (the forms' 系数).</summary>
        public static double priceCount = 1.5;

        /// <summary>
        /// Goods without a weight are refused until the user has made a choice
        /// (CheckWeightZeroHandled); after that only when CheckWeightZero is set.
        /// </summary>
        public static bool CheckWeightZero = false;
        public static bool CheckWeightZeroHandled = false;

        static string serverUrl = "http://open.suning.com//api/http/sopRequest";
        static string appKey = "YOUR_APP_KEY";
        static string appSecret = "YOUR_APP_SECRET";
        /// <summary>The platform category the goods are listed in.</summary>
        static string categoryCode = "R9004836";
        /// <summary>The product page (CreatParameters.BuildIntroduction) shows the first two pictures apart.</summary>
        const int minImageCount = 2;

        static ISuningClient Client()
        {
            return new DefaultSuningClient(serverUrl, appKey, appSecret);
        }

        public static ECError ECImageCheck(ELRANOGoods goods)
        {
            var count = (goods.PCPhotoCount ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length;
            return count < minImageCount ? ECError.照片数量不够 : ECError.Success;
        }

        /// <summary>Fills para from the goods; anything but Success means the goods can't be listed.</summary>
        public static ECError ECGoodsConvert(ELRANOGoods goods, ref CreatParameters para)
        {
            if (goods == null)
                return ECError.获取商品失败;
            var error = ECImageCheck(goods);
            if (error != ECError.Success)
                return error;
            if ((!CheckWeightZeroHandled || CheckWeightZero) && goods.GoodsWeight <= 0)
                return ECError.重量不能为0;
            Pars类别Names style;
            if (goods.GoodsStyle == enumGoodsStyle.珠串.ToString())
                style = Pars类别Names.手链;
            else if (!TryName(goods.GoodsStyle, out style))
                return ECError.商品款式未知;
            if ((style == Pars类别Names.戒指 || style == Pars类别Names.手镯) && goods.GoodsRing <= 0)
                return ECError.圈口不能为0;
            Pars材质Names material;
            if (!TryName(goods.GoodsMaterial, out material))
                return ECError.转换材质失败;
            Pars种地Names species;
            TryName(goods.GemSpecies, out species);
            Pars形状Names shape;
            TryName(goods.GoodsTheme, out shape);
            Pars色卡Names colour = Pars色卡Names.未设置;
            if (!string.IsNullOrEmpty(goods.GemColor))
                TryName(JingDongConvert.toColor(goods), out colour);

            para.商品ID = goods.ID;
            para.名称 = string.Join(" ", "示例珠宝", goods.GoodsMaterial, goods.GoodsStyle, goods.GoodsTheme, goods.GoodsName);
            para.卖点 = goods.GoodsDescription;
            para.价格 = (goods.SharePrice * priceCount).ToString();
            para.库存 = goods.StockAvialiableCount.ToString();
            para.体积 = (goods.GoodsLength * goods.GoodsWidth * goods.GoodsThickness / 1000).ToString("0.###");
            para.毛重 = (goods.GoodsWeight / 1000).ToString("0.#####");
            para.分类 = categoryCode;
            para.尺码 = goods.GoodsRing;
            para.类别 = style;
            para.材质 = material;
            para.种地 = species;
            para.形状 = shape;
            para.色卡 = colour;
            para.镶嵌类型 = Pars镶嵌类型Names.未镶嵌;
            para.用途 = Pars用途Names.送自己;
            para.适用人群 = Pars适用人群Names.未设置;
            var other = goods.GoodsRing > 0 ? "<li>圈口：" + goods.GoodsRing + "#</li>" : "";
            para.模板填充 = string.Join("β", new[]
            {
                "@widthα" + goods.GoodsWidth + "mm", "@lengthα" + goods.GoodsLength + "mm", "@thinα" + goods.GoodsThickness + "mm",
                "@seα" + goods.GemColor, "@weightα" + goods.GoodsWeight + "g", "@numberα" + goods.GoodsNumber,
                "@styleα" + goods.GoodsStyle, "@themeα" + goods.GoodsTheme, "@mtα" + goods.GoodsMaterial,
                "@nameα" + goods.GoodsName, "@otherα" + other,
            });
            return ECError.Success;
        }

        /// <summary>The value of T named text; 未设置 (-1) when text names none.</summary>
        static bool TryName<T>(string text, out T value) where T : struct
        {
            var found = text != null && Enum.GetNames(typeof(T)).Contains(text) && text != "未设置";
            value = found ? (T)Enum.Parse(typeof(T), text) : (T)Enum.ToObject(typeof(T), -1);
            return found;
        }

        public static ECError ECImageSave(ELRANOGoods goods, out List<ImageData> images)
        {
            return ECImageHelper.ECImageSave(goods, out images, "suning", 5, "");
        }

        /// <summary>Uploads each saved picture; its platform URL goes to "SUNING_URL_KEY".</summary>
        public static ECError ECImageUpload(ref List<ImageData> images)
        {
            var client = Client();
            foreach (var image in images)
            {
                var resp = client.Execute(new PicAddRequest { filePath = image.ImageLocalPath });
                if (resp == null)
                    return ECError.苏宁服务不可用;
                if (resp.respError != null || string.IsNullOrEmpty(resp.picUrl))
                    return ECError.上传失败;
                image.SetOtherInfo("SUNING_URL_KEY", resp.picUrl);
            }
            return ECError.SuccessUpLoad;
        }

        /// <summary>Puts the uploaded pictures' URLs, in picture order, into para.</summary>
        public static ECError ECSetCreateParameters(ref CreatParameters para, List<ImageData> images)
        {
            var urls = images.OrderBy(p => p.ImageOrder).Select(p => p.GetOtherInfo("SUNING_URL_KEY")).Where(p => !string.IsNullOrEmpty(p)).ToList();
            if (urls.Count < minImageCount)
                return ECError.照片数量不够;
            para.全部图片 = urls;
            para.五张图 = urls.Take(5).ToArray();
            return ECError.Success;
        }

        /// <summary>
        /// Sends the goods' contents (with the pictures, when para has them) to the platform's
        /// product suningId, and price and stock to its child product; "修改成功" when all are
        /// taken, else the reason.
        /// </summary>
        public static string ECUpdateSuningGoods(string suningId, CreatParameters para)
        {
            var client = Client();
            var item = client.Execute(new ItemGetRequest { productCode = suningId });
            var error = Failure(item);
            if (error != null)
                return error;
            var contents = new ItemcontentsModifyRequest { productCode = suningId, itemCode = para.商品ID, sellPoint = para.卖点 };
            if (para.全部图片 != null && para.全部图片.Count >= minImageCount)
            {
                para.BuildIntroduction();
                contents.introduction = para.介绍;
                var imgs = para.全部图片.Take(5).ToList();
                contents.supplierImg1Url = imgs.ElementAtOrDefault(0);
                contents.supplierImg2Url = imgs.ElementAtOrDefault(1);
                contents.supplierImg3Url = imgs.ElementAtOrDefault(2);
                contents.supplierImg4Url = imgs.ElementAtOrDefault(3);
                contents.supplierImg5Url = imgs.ElementAtOrDefault(4);
            }
            var child = item.childItem[0].productCode;
            return Failure(client.Execute(contents))
                ?? Failure(client.Execute(new PriceUpdateRequest { productCode = child, price = para.价格 }))
                ?? Failure(client.Execute(new InventoryModifyRequest { productCode = child, destInvNum = para.库存 }))
                ?? "修改成功";
        }

        static string Failure(AZalroniaResponse resp)
        {
            if (resp == null)
                return "苏宁服务不可用";
            return resp.respError == null ? null : "修改失败:" + resp.respError.error_code;
        }
    }
}
