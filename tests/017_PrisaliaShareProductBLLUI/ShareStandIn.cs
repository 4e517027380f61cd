using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;
using PriviTra;

namespace Tests.ShareProduct
{
    /// <summary>
    /// The web API stand-in with shop 100201 logged in (ShopInf filled as the program's login does),
    /// 23 shared 墨翠 goods of its partner shop 100301 (墨翠 is the search's first material), and a
    /// picture of each in the image-store stand-in, in a folder of this fixture.
    /// </summary>
    public sealed class ShareStandIn : IDisposable
    {
        public readonly Tests.RaldaRa.StandIn Api = new Tests.RaldaRa.StandIn();
        readonly string _oss = Path.Combine(Path.GetTempPath(), "share-oss-" + Guid.NewGuid().ToString("N"));

        public ShareStandIn()
        {
            Environment.SetEnvironmentVariable("OSS_LOCAL_ROOT", _oss);
            Directory.CreateDirectory(Path.Combine(_oss, InternetImage.bucketName));
            ShopInf.UUID = Api.Token;
            ShopInf.AccountInfo = Api.Account;
            for (int i = 1; i <= 23; i++)
            {
                var goods = new ELRANOGoods { ID = "10030190" + i.ToString("D2"), GoodsNumber = "MC" + i, GoodsName = "墨翠挂件" + i, GoodsShopNumber = 100301,
                    GoodsIsShare = 1, StockCount = 1, StockAvialiableCount = 1, GoodsMaterial = "墨翠", GoodsStyle = "挂坠", LabelPrice = 1000 + i, SharePrice = 800 + i, PCPhotoCount = "1" };
                Api.Server.Store.Goods.Add(goods);
                Photo(goods.ID);
            }
            Api.Server.Store.Diamonds.Add(new ELRANODiamond { ID = "1003011001", GoodsNumber = "D301", GoodsName = "钻石吊坠", GoodsShopNumber = 100301, GoodsIsShare = 1,
                StockCount = 1, StockAvialiableCount = 1, GoodsMaterial = "钻石", GoodsStyle = "挂坠", GemCutGrade = "EX", LabelPrice = 9000, SharePrice = 7000, PicNames = "1" });
            Api.Server.Store.Metals.Add(new ELRANOMetal { ID = "1003012001", GoodsNumber = "M301", GoodsName = "足金手镯", GoodsShopNumber = 100301, GoodsIsShare = 1,
                StockCount = 1, StockAvialiableCount = 1, GoodsMaterial = "足金", GoodsStyle = "手镯", GoodsWeight = 20.5f, LabelPrice = 8000, SharePrice = 7500, PicNames = "1" });
            Photo("1003011001");
            Photo("1003012001");
        }

        void Photo(string id)
        {
            foreach (string key in new[] { id + "default", id + "1" })
            {
                using (var bmp = new Bitmap(60, 40))
                using (var ms = new MemoryStream())
                {
                    bmp.Save(ms, ImageFormat.Jpeg);
                    ms.Position = 0;
                    InternetImage.oc.PutObject(InternetImage.bucketName, key, ms, null);
                }
            }
        }

        public void Dispose()
        {
            Api.Dispose();
            Environment.SetEnvironmentVariable("OSS_LOCAL_ROOT", null);
            Directory.Delete(_oss, true);
        }

        /// <summary>Runs the message loop until the condition holds (the tiles and dialogs post back to it).</summary>
        internal static void Pump(Func<bool> until)
        {
            for (int i = 0; i < 200 && !until(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(25);
            }
            Application.DoEvents();
        }

        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// While a modal dialog runs, answers it on the UI thread: a message box with its first button
        /// (Yes or OK), any other dialog with the given action.
        /// </summary>
        internal static Timer Answer(Action<Form> other)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (f.GetType().Name.Contains("MessageBox"))
                        f.Controls.OfType<Button>().First().PerformClick();
                    else
                        other(f);
                }
            };
            timer.Start();
            return timer;
        }
    }
}
