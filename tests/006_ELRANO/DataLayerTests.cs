/*
 * Runs the product-series data layer (jdProductDAL) and the core-goods data layer against a new
 * database for each test. Each test instance gets its own temp folder and .sdf path. The
 * constructor points DBHelper.CONNECTIONSTRING at that file and opens the data layer's database
 * work. Dispose ends that work, restores the previous string and deletes the folder, so no rows
 * pass from one test to the next. Goods rows are written straight through the data context by
 * AddGoods, while series, versions, SKUs and wares are created through the data layer and read
 * back through its query methods.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EC.SDK.Model;
using ELRANO.DALInterface;
using ELRANO.DALInterface.JingDong;
using ELRANO.DALInterface.ValbeRioInterface;
using ELRANO.Model.SearchView;
using ELRANO.PRISALIA.WEBAPI.Models;
using ELRANO.PRISALIA.WEBAPI.Models.JDProductDALImp;
using ELRANO.PRISALIA.WEBAPI.Models.ValbeRioImp;
using Xunit;

namespace Tests.WebApiModels
{
    /// <summary>Colour attribute "1000" of every category, with two values.</summary>
    class TwoColours : IJDCategoryProviderInterface
    {
        public string GetCategoryID(string categoryName) { return null; }
        /// <summary>
        /// Only the attribute name 颜色 maps to an id; any other name gets null.
        /// </summary>
        public string GetAttributeID(string categoryID, string attributeName) { return attributeName == "颜色" ? "1000" : null; }
        /// <summary>
        /// Ignores both ids and returns the same two values every time.
        /// CreatesSeriesWithVersionsAndSkus expects the first two versions of a series to receive
        /// c1 and c2 in that order, and expects a third version to throw.
        /// </summary>
        public List<string> GetAttributeValueID(string categoryID, string attributeID) { return new List<string> { "c1", "c2" }; }
    }

    /// <summary>Each test runs the data layer on a new .sdf database (SQLite behind the SqlServerCe stand-in).</summary>
    public class DataLayerTests : IDisposable
    {
        /// <summary>
        /// A new folder for each test instance, so each test's database file starts empty.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "elrano_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Saved so Dispose can put the shared static connection string back for whatever runs
        /// next.
        /// </summary>
        readonly string _old = DBHelper.CONNECTIONSTRING;
        /// <summary>
        /// Every category lookup of this data layer goes to TwoColours.
        /// </summary>
        readonly jdProductDAL _dal = new jdProductDAL { CategoryProvider = new TwoColours() };

        public DataLayerTests()
        {
            Directory.CreateDirectory(_dir);
            // The static connection string now names this test's file; AddGoods and the data
            // contexts opened in the tests read it from here.
            DBHelper.UseDatabase("Data Source=" + Path.Combine(_dir, "elrano.sdf"));
            _dal.BeginDbProcess();
        }

        public void Dispose()
        {
            // The data layer's database work ends first, then the string is restored and the
            // folder holding the database file is removed.
            _dal.EndDbProcess();
            DBHelper.CONNECTIONSTRING = _old;
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// The category id the data layer takes: the number of enumJdCategory.戒指, written as text.
        /// </summary>
        static readonly string Ring = ((int)global::EC.SDK.JingDong.enumJdCategory.戒指).ToString();

        /// <summary>
        /// Inserts goods rows directly through the LINQ data context, bypassing the data layer, and
        /// submits them all in one batch.
        /// </summary>
        static void AddGoods(params JdDatabaseModel.ELRANOGoods[] goods)
        {
            using (var context = new JdDatabase.jdWareDataContext(DBHelper.CONNECTIONSTRING))
            {
                foreach (var g in goods)
                {
                    // Every string property still null is set to empty, so no string column is
                    // written as null; properties that Goods set keep their values.
                    foreach (var p in typeof(JdDatabaseModel.ELRANOGoods).GetProperties().Where(p => p.PropertyType == typeof(string) && p.GetValue(g) == null))
                        p.SetValue(g, "");
                    // Both dates get one fixed value, so no row depends on the clock.
                    g.StockDate = g.OperationDate = new DateTime(2020, 1, 1);
                }
                context.ELRANOGoods.InsertAllOnSubmit(goods);
                context.SubmitChanges();
            }
        }

        /// <summary>
        /// Defaults describe a ring (戒指) in shop 100101, shared at price 100, with one item
        /// available. GoodsNumber is N followed by the id, and StockCount is always two more than
        /// the available count, so Goods("A1") has StockCount 3.
        /// </summary>
        static JdDatabaseModel.ELRANOGoods Goods(string id, string style = "戒指", int shop = 100101, int price = 100, int stock = 1, string name = "")
        {
            return new JdDatabaseModel.ELRANOGoods { ID = id, GoodsNumber = "N" + id, GoodsName = name, GoodsStyle = style, GoodsShopNumber = shop, GoodsIsShare = 1, SharePrice = price, StockAvialiableCount = stock, StockCount = stock + 2 };
        }

        [Fact]
        public void CreatesSeriesWithVersionsAndSkus()
        {
            AddGoods(Goods("G1"), Goods("G2"));
            long serial = _dal.CreateELRANOProductSerial(Ring, "银戒", "广告").serial.elranoSerialId;
            Assert.True(serial > 0);

            var v1 = _dal.CreateELRANOProductVersion(serial, "小号", "a");
            var v2 = _dal.CreateELRANOProductVersion(serial, "大号", "b");
            // Version ids are the serial times 1000 plus the version's ordinal: for serial 9 they
            // would be 9001 and 9002.
            Assert.Equal(new[] { serial * 1000 + 1, serial * 1000 + 2 }, new[] { v1.elranoVersionId, v2.elranoVersionId });
            Assert.Equal(new[] { "c1", "c2" }, new[] { v1.jdAttrValueId, v2.jdAttrValueId });
            // A third version of the same series throws, and so does a version of a serial that
            // was never created.
            Assert.Throws<Exception>(() => _dal.CreateELRANOProductVersion(serial, "第三", "c"));
            Assert.Throws<Exception>(() => _dal.CreateELRANOProductVersion(serial + 99, "无", "c"));

            // The fourth argument sets the SKU state: G1's SKU is added with 1 and G2's with 0,
            // and the counts below read 1 as selling and 0 as sold.
            _dal.AddSKU("G1", "S1", "W1", 1, 150, v1.elranoVersionId, serial);
            _dal.AddSKU("G2", "S2", "W1", 0, 150, v2.elranoVersionId, serial);
            // Reusing SKU id S1 throws even with a different goods id.
            Assert.Throws<Exception>(() => _dal.AddSKU("G2", "S1", "W1", 1, 150, v2.elranoVersionId, serial));

            var stats = _dal.GetSerialVersionsInfo(serial).OrderBy(s => s.VersionId).ToList();
            Assert.Equal(new[] { 1, 0 }, stats.Select(s => s.VersionSellingCount));
            Assert.Equal(new[] { 0, 1 }, stats.Select(s => s.VersionSoldCount));

            // Maps each version id to the goods row of its SKU; v2's only SKU was added with 0,
            // and the test expects null for it even though G2 exists.
            var goods = _dal.GetGoodsOfVersion(new List<long> { v1.elranoVersionId, v2.elranoVersionId }, serial);
            Assert.Equal("G1", goods[v1.elranoVersionId].ID);
            Assert.Null(goods[v2.elranoVersionId]);
            Assert.Equal(2, _dal.GetVersionOfSerial(Ring, serial).Count);
        }

        [Fact]
        public void FindsGoodsForJdCategoryAndCopiesThem()
        {
            // A2 to A5 each change one default (price, style, shop, stock) and A7 gets an SKU
            // below; A1 and A6 differ from the defaults only in name.
            AddGoods(Goods("A1", name: "金戒指"), Goods("A2", price: 200), Goods("A3", style: "手镯"), Goods("A4", shop: 100100),
                     Goods("A5", stock: 0), Goods("A6", name: "银戒指"), Goods("A7"));
            _dal.AddSKU("A7", "S7", "W7", 1, 100, 1001, 1);

            // With no keyword and the value 100, only A1 and A6 come back, so the test expects
            // each of A2 to A5 and the SKU-holding A7 to be left out.
            var found = _dal.GetGoodsInJDCategory(Ring, null, null, 100, 1, 10);
            Assert.Equal(new[] { "A1", "A6" }, found.Select(g => g.ID).OrderBy(i => i));
            // Both matches have stock 1, so Goods gave them StockCount 3.
            Assert.Equal(3, found[0].StockCount);
            // Keyword 金 matches only A1's name 金戒指; here the fourth argument is 0 and A1 is still
            // found.
            Assert.Equal("A1", _dal.GetGoodsInJDCategory(Ring, "金", null, 0, 1, 10).Single().ID);
            // Page 2 with a page size of 1 holds one of the two matches.
            Assert.Single(_dal.GetGoodsInJDCategory(Ring, null, null, 100, 2, 1));

            // A6 becomes core goods; with srcPrisaliaCoreTable the same query returns only that
            // row.
            new valbeRioDAL().AddCoreGoods(new List<string> { "A6" });
            Assert.Equal("A6", _dal.GetGoodsInJDCategory(Ring, null, null, 100, 1, 10, ECDataSource.srcPrisaliaCoreTable).Single().ID);
        }

        [Fact]
        public void PagesSeries()
        {
            // Series 1 to 3 go to the ring category and series 4 to another; even-numbered series
            // get the keyword 双, odd ones 单.
            for (int i = 1; i <= 4; i++)
                _dal.CreateELRANOProductSerial(i == 4 ? "other" : Ring, "系列" + i, i % 2 == 0 ? "双" : "单");

            // The test expects the three ring series to get ids 9, 10 and 11; with a page size of
            // 2, page 1 is 9 and 10 and page 2 is 11.
            Assert.Equal(new long[] { 9, 10 }, _dal.GetSerials(Ring, 2, 1, "").Select(s => s.elranoSerialId));
            Assert.Equal(new long[] { 11 }, _dal.GetSerials(Ring, 2, 2, "").Select(s => s.elranoSerialId));
            // Only series 2 of the ring category carries 双, so the keyword leaves id 10.
            Assert.Equal(new long[] { 10 }, _dal.GetSerials(Ring, 5, 1, "双").Select(s => s.elranoSerialId));
        }

        [Fact]
        public void PagesSeriesWithoutKeyword()
        {
            for (int i = 1; i <= 4; i++)
                _dal.CreateELRANOProductSerial(i == 4 ? "other" : Ring, "系列" + i, i % 2 == 0 ? "双" : "单");

            // Without a keyword all three ring series come back; series 4 is in another category.
            Assert.Equal(new long[] { 9, 10, 11 }, _dal.GetSerials(Ring, 5, 1).Select(s => s.elranoSerialId));
        }

        [Fact]
        public void SetsWareIdsAndMarksThemDeleted()
        {
            long serial = _dal.CreateELRANOProductSerial(Ring, "金戒", "广告").serial.elranoSerialId;
            var version = _dal.CreateELRANOProductVersion(serial, "小号", "a");
            // The ware W9 is tied to the serial, and the SKU below uses the same ware id.
            _dal.AddWare("W9", serial, 300, 100);
            _dal.AddSKU("G9", "S9", "W9", 1, 150, version.elranoVersionId, serial);
            Assert.Equal("W9", _dal.GetSerialWareId(serial).wareId);
            // GetSerialSKUId is reached through the IJDProductDAL interface.
            Assert.Equal("S9", ((IJDProductDAL)_dal).GetSerialSKUId(serial, version.elranoVersionId).skuId);

            // Setting the SKU's state to 0 moves its version from selling to sold.
            _dal.UpdateSKUInfo("S9", "G9", 0, 99);
            Assert.Equal(1, _dal.GetSerialVersionsInfo(serial).Single().VersionSoldCount);

            // The two flags set wareIsDelete to true and wareIsSelling to false, as read back
            // below.
            _dal.UpdateWareInfo(serial, true, false);
            var ware = _dal.GetWareOfSerial(new List<long> { serial }).Single();
            Assert.True(ware.wareIsDelete);
            Assert.False(ware.wareIsSelling);

            // Removes the ware row, after which GetSerialWareId throws instead of returning an
            // empty result.
            _dal.TruncateWareInfo(serial);
            Assert.Empty(_dal.GetWareOfSerial(new List<long> { serial }));
            Assert.Throws<Exception>(() => _dal.GetSerialWareId(serial));
        }

        [Fact]
        public void SingleLookupsOfVersionsAndSkus()
        {
            long serial = _dal.CreateELRANOProductSerial(Ring, "金戒", "广告").serial.elranoSerialId;
            var version = _dal.CreateELRANOProductVersion(serial, "小号", "a");
            _dal.AddSKU("G5", "S5", "W5", 1, 150, version.elranoVersionId, serial);
            // Resolves the single-lookup data layer from InterfaceRegister; LoadDefault runs
            // before GetInstance.
            InterfaceRegister.LoadDefault();
            var single = InterfaceRegister.GetInstance<IJDProductSingleDAL>();

            // The only version received value c1 of attribute 1000, so c1 finds it and c2 finds
            // nothing.
            Assert.Equal(version.elranoVersionId, single.GetVersionFromJdAttrInfo("1000", "c1").elranoVersionId);
            Assert.Equal("小号", single.GetVersionFromSVId(version.elranoVersionId, serial).verName);
            // The SKU is found both by its ware id W5 and by its goods id G5.
            Assert.Equal("G5", single.GetSKUByWareId("W5").goodsId);
            Assert.Equal("S5", single.GetSKUByWareGoodsId("G5").skuId);
            Assert.Null(single.GetVersionFromJdAttrInfo("1000", "c2"));
            // A goods id with no SKU gives null rather than throwing.
            Assert.Null(single.GetSKUByWareGoodsId("G6"));
        }

        [Fact]
        public void CuratesCoreGoods()
        {
            // C4 is in shop 100100 instead of the default 100101.
            AddGoods(Goods("C1", name: "翡翠"), Goods("C2"), Goods("C3"), Goods("C4", shop: 100100));
            InterfaceRegister.LoadDefault();
            var dal = InterfaceRegister.GetInstance<IValbeRioDAL>();
            dal.AddCoreGoods(new List<string> { "C1", "C2" });
            var search = new SaleSearch { PageSize = 10, PageIndex = 1 };

            Assert.Equal(new[] { "C1", "C2" }, dal.GetCoreGoods(search).Select(g => g.GetID()).OrderBy(i => i));
            // C3 is the only row that is neither core nor in shop 100100.
            Assert.Equal(new[] { "C3" }, dal.GetUplaodingGoods(search).Select(g => g.GetID()));
            Assert.Equal(new[] { "C1" }, dal.GetCoreGoods(new SaleSearch { PageSize = 10, PageIndex = 1, KeyWords = "翡" }).Select(g => g.GetID()));
            // GoodsNumber 2 matches NC2 and not NC1, since Goods puts N before the id.
            Assert.Equal(new[] { "C2" }, dal.GetCoreGoods(new SaleSearch { PageSize = 10, PageIndex = 1, GoodsNumber = "2" }).Select(g => g.GetID()));

            // The value given as corePriority is stored in the elranoPriority column, read here
            // directly through the data context.
            dal.UpdateCoreGoods(new List<ELRANO.DALInterface.DALModel.valbeRioGoods> { new ELRANO.DALInterface.DALModel.valbeRioGoods { GoodsId = "C2", corePriority = 5, createTime = new DateTime(2021, 1, 1) } });
            using (var context = new valbeRio.rendaNixContext(DBHelper.CONNECTIONSTRING))
                Assert.Equal(5, context.valbeRioGoods.Single(v => v.valbeRioId == "C2").elranoPriority);

            // C9 was never added; removing it together with C1 does not throw and leaves C2.
            dal.RemoveCoreGoods(new List<string> { "C1", "C9" });
            Assert.Equal(new[] { "C2" }, dal.GetCoreGoods(search).Select(g => g.GetID()));
        }
    }
}
