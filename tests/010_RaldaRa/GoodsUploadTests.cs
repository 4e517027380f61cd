using System;
using System.IO;
using System.Threading;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.Request;
using RaldaRa;
using Xunit;

namespace Tests.RaldaRa
{
    /// <summary>
    /// A goods item entered locally (local database row, pending-upload row, photo where LocalImage keeps it) is
    /// queued with GoodsUploadHelper, which uploads the photos to the image store (its stand-in, in a
    /// folder of this test) and creates the goods on the web API stand-in.
    /// </summary>
    public class GoodsUploadTests : IClassFixture<StandIn>, IDisposable
    {
        const string Id = "1002010099";
        readonly StandIn _s;
        readonly string _oss = Path.Combine(Path.GetTempPath(), "raldara-oss-" + Guid.NewGuid().ToString("N"));
        readonly string _images = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assets", "prisalia", "uploadimg", "0", "0", Id);

        public GoodsUploadTests(StandIn s)
        {
            _s = s;
            ApiUrls.baseurl = "http://127.0.0.1:" + s.Server.Port;
            Environment.SetEnvironmentVariable("OSS_LOCAL_ROOT", _oss);
            Directory.CreateDirectory(Path.Combine(_oss, ConstHelper.OSSBIGBUCKETNAME));
            global::PriviTra.ShopInf.AccountInfo = s.Account;
        }

        public void Dispose()
        {
            // Kill waits for the retry task, which waits for the queues to drain: let the workers finish
            // the goods (and delete its row) before Kill ends them.
            SpinWait.SpinUntil(() => GoodsUploadHelper.CurrentTask.CanEnqueue, TimeSpan.FromSeconds(60));
            GoodsUploadHelper.CurrentTask.Kill();
            Environment.SetEnvironmentVariable("OSS_LOCAL_ROOT", null);
            using (var session = global::PriviTra.MyNHibernateUtil.GetSessionFactory().OpenSession())
            {
                session.Delete("from ELRANOGoods g where g.ID = ?", Id, NHibernate.NHibernateUtil.String);
                session.Delete("from ELRANOUpdateGoods g where g.GoodsId = ?", Id, NHibernate.NHibernateUtil.String);
                session.Flush();
            }
            Directory.Delete(_images, true);
            if (Directory.Exists(_oss)) Directory.Delete(_oss, true);
        }

        [Fact]
        public void QueuedGoods_ReachTheServerWithTheirPhotos()
        {
            using (var session = global::PriviTra.MyNHibernateUtil.GetSessionFactory().OpenSession())
            {
                session.SaveOrUpdate(new ELRANOGoods { ID = Id, GoodsNumber = "T099", GoodsName = "上传手镯", GoodsShopNumber = 100201, GoodsMaterial = "翡翠", GoodsStyle = "手镯", LabelPrice = 3000, PCPhotoCount = "1", StockCount = 1, StockAvialiableCount = 1 });
                session.SaveOrUpdate(new ELRANOUpdateGoods { GoodsId = Id, ModelType = enumModelType.ELRANOGoods });
                session.Flush();
            }
            Directory.CreateDirectory(_images);
            // a JPEG file's frame: the upload reads the bytes and decodes nothing
            byte[] photo = { 0xFF, 0xD8, 0xFF, 0xE0, 0, 0x10, (byte)'J', (byte)'F', (byte)'I', (byte)'F', 0, 1, 1, 0, 0, 1, 0, 1, 0, 0, 0xFF, 0xD9 };
            File.WriteAllBytes(Path.Combine(_images, "1.jpg"), photo);

            var done = new ManualResetEventSlim();
            bool ok = false;
            string message = null;
            GoodsUploadHelper.CurrentTask.OnFailedOrSuccess += (success, msg, goods) => { if (goods.GetID() == Id) { ok = success; message = msg; done.Set(); } };
            GoodsUploadHelper.CurrentTask.Put(new UploadEntity(Id, enumModelType.ELRANOGoods) { UType = UploadType.Insert });

            Assert.True(done.Wait(TimeSpan.FromSeconds(60)), "the upload did not finish");
            Assert.True(ok, message);
            var onServer = PrisaliaWebAPI.Sale.GetSingleGoods(Id, enumModelType.ELRANOGoods, _s.Token);
            Assert.Equal("上传手镯", onServer.GetGoodsByType(enumModelType.ELRANOGoods).GetPropertyValue("GoodsName"));
            Assert.Equal(photo, global::PriviTra.InternetImage.GetImageById(Id + "1", ConstHelper.OSSBIGBUCKETNAME));
            using (var session = global::PriviTra.MyNHibernateUtil.GetSessionFactory().OpenSession())
                Assert.Null(session.Get<ELRANOUpdateGoods>(Id));
        }
    }
}
