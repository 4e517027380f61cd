using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using EC.SDK.JingDong.JingDongDbModel;
using FenreRa.JingDong.CategoryProvider;
using Xunit;

namespace Tests.FenreRa
{
    /// <summary>
    /// FenreRa's start (App.OnStartup) is WPF and can't run here: the calls it makes before the
    /// series list opens run in a domain whose configuration is bin/FenreRa.exe.config, as in
    /// FenreRa's process; then the DAL calls of the list, of the series and version editing and of
    /// the goods search go through its DALPool. Their database is bin/elrano.sdf, EvraLio's (kept
    /// and put back around the test).
    /// </summary>
    public class StartTests
    {
        static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string Database = Path.Combine(Bin, "elrano.sdf");
        const string Category = "6175";

        [Fact]
        public void StartPutsTheSeriesAndTheGoodsSearchOnEvraLiosDatabase()
        {
            byte[] kept = File.Exists(Database) ? File.ReadAllBytes(Database) : null;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            var setup = new AppDomainSetup { ApplicationBase = Bin, ConfigurationFile = Path.Combine(Bin, "FenreRa.exe.config") };
            AppDomain program = AppDomain.CreateDomain("FenreRa", null, setup);
            try
            {
                program.DoCallBack(Start);
                // a goods put straight into bin/elrano.sdf, for the search
                using (var context = new JdDatabase.jdWareDataContext(new SqlCeConnection("Data Source=" + Database)))
                {
                    var goods = new JdDatabaseModel.ELRANOGoods { ID = "F" + tag, GoodsNumber = "N" + tag, GoodsName = "挂" + tag, GoodsStyle = "挂件", GoodsShopNumber = 100201, SharePrice = 100, StockAvialiableCount = 1, StockDate = DateTime.Today, OperationDate = DateTime.Today };
                    foreach (var p in typeof(JdDatabaseModel.ELRANOGoods).GetProperties().Where(p => p.PropertyType == typeof(string) && p.GetValue(goods) == null))
                        p.SetValue(goods, "");
                    context.ELRANOGoods.InsertOnSubmit(goods);
                    context.SubmitChanges();
                }
                program.SetData("tag", tag);
                program.DoCallBack(EditListAndSearch);
                Assert.Equal("系列" + tag + " 新广告" + tag + " | 小号 a | F" + tag, program.GetData("seen"));
                // the series and its version are in bin/elrano.sdf
                using (var context = new JdDatabase.jdWareDataContext(new SqlCeConnection("Data Source=" + Database)))
                {
                    var serial = context.elranoDbSerial.Single(s => s.adContent == "新广告" + tag);
                    Assert.Equal("小号", context.elranoDbVersion.Single(v => v.elranoSerialId == serial.elranoSerialId).verName);
                }
            }
            finally
            {
                AppDomain.Unload(program);
                if (kept == null) File.Delete(Database); else File.WriteAllBytes(Database, kept);
            }
        }

        /// <summary>What App.OnStartup does before it opens UC_JDProdList.</summary>
        static void Start()
        {
            ELRANO.PRISALIA.WEBAPI.Models.DBHelper.UseConfiguredDatabase();
            System.Data.Common.DbProviderFactories.GetFactoryClasses();
        }

        /// <summary>
        /// A series saved (btnSaveSerial_Click), a version saved (btnSaveVersion_Click), the series
        /// edited (Edit_serial), the list read (LoadMoreViewsAtPageCount) and the goods searched
        /// (GoodsSearchPanel), each on a DAL of the pool.
        /// </summary>
        static void EditListAndSearch()
        {
            string tag = (string)AppDomain.CurrentDomain.GetData("tag");
            var dal = DALPool.Instance.Get();
            dal.CategoryProvider = new JDCategoryProvider();
            dal.BeginDbProcess();
            long serial = dal.CreateELRANOProductSerial(Category, "系列", "广告" + tag).serial.elranoSerialId;
            dal.CreateELRANOProductVersion(serial, "小号", "a");
            dal.UpdateSerials(new List<elranoDbSerial> { new elranoDbSerial { elranoSerialId = serial, elranoProdName = "系列" + tag, adContent = "新广告" + tag } });
            var listed = dal.GetSerials(Category, 8, 1, tag, true, true).Single();
            var version = dal.GetVersionOfSerial(Category, listed.elranoSerialId).Single();
            var found = dal.GetGoodsInJDCategory(Category, "挂" + tag, "", 0, 1, 20);
            dal.EndDbProcess();
            AppDomain.CurrentDomain.SetData("seen", string.Join(" | ", listed.elranoProdName + " " + listed.adContent, version.verName + " " + version.adContent, string.Join(",", found.Select(g => g.ID))));
        }
    }
}
