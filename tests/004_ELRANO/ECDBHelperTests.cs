/*
 * Checks ECDBHelper against a throwaway SQLite file. The constructor points the static DBName and
 * DB connection string at a GUID-named temp file, and Dispose restores the saved values and
 * deletes the file. The tests create a table from a type, insert lists, select by expression or
 * raw condition, queue updates that take effect only on CommitUpdate, and delete rows. dbNote
 * serves as the normal row type; no test creates a table for dbMissing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests.ELRANOModel
{
    /// <summary>
    /// The table is named after this type, as TableExists("dbNote") shows, and each test creates
    /// it.
    /// </summary>
    public class dbNote
    {
        public string GoodsID { get; set; }
        public string Url { get; set; }
        public int ImageOrder { get; set; }
    }

    /// <summary>
    /// No table is ever made for this type, so an update queued for it fails on commit.
    /// </summary>
    public class dbMissing
    {
        public string GoodsID { get; set; }
        public string Url { get; set; }
    }

    public class ECDBHelperTests : IDisposable
    {
        /// <summary>
        /// DBName and DB are static and shared by every test, so their values are saved before the
        /// constructor replaces them.
        /// </summary>
        readonly string _oldName = ECDBHelper.DBName, _oldDb = ECDBHelper.DB;
        readonly string _file = Path.Combine(Path.GetTempPath(), "ecdb_" + Guid.NewGuid().ToString("N") + ".db");

        public ECDBHelperTests()
        {
            ECDBHelper.DBName = _file;
            ECDBHelper.DB = _file + ";Version=3;";
        }

        public void Dispose()
        {
            ECDBHelper.DBName = _oldName;
            ECDBHelper.DB = _oldDb;
            File.Delete(_file);
        }

        [Fact]
        public void RoundTripCreateInsertSelectUpdate()
        {
            ECDBHelper.CreateDB(new dbNote());
            Assert.True(ECDBHelper.TableExists("dbNote"));
            var rows = new List<dbNote>
            {
                new dbNote { GoodsID = "G1", Url = "it's/one", ImageOrder = 1 },
                new dbNote { GoodsID = "G1", Url = "two", ImageOrder = 2 },
                new dbNote { GoodsID = "G2", Url = "three", ImageOrder = 1 },
            };
            Assert.True(rows.InsertList());

            // The apostrophe in the constant checks that the expression's string values are quoted
            // correctly in the query.
            var quoted = new dbNote().SelectWhere(p => p.Url == "it's/one");
            Assert.Equal("G1", Assert.Single(quoted).GoodsID);
            var g1 = new dbNote().SelectWhere("GoodsID='G1'").OrderBy(p => p.ImageOrder).ToList();
            Assert.Equal(new[] { 1, 2 }, g1.Select(p => p.ImageOrder));

            // order is a captured local, so the query builder must turn it into its value 2 rather
            // than read it as a column.
            var order = 2;
            new dbNote().UpdateWhere(p => p.Url == "new'url", p => p.ImageOrder == order);
            // UpdateWhere only queues the change; until CommitUpdate runs, the row keeps its old
            // Url.
            Assert.Equal("two", new dbNote().SelectWhere(p => p.ImageOrder == order).Single().Url);
            ECDBHelper.CommitUpdate();
            Assert.Equal("new'url", new dbNote().SelectWhere(p => p.ImageOrder == order).Single().Url);

            Assert.True(ECDBHelper.Exists("dbNote", "GoodsID='G2'"));
            Assert.Equal(1, new dbNote().DeleteWhere(p => p.GoodsID == "G2"));
            Assert.False(ECDBHelper.Exists("dbNote", "GoodsID='G2'"));
        }

        [Fact]
        public void TextWithBackslashesAndQuotesIsReadBack()
        {
            ECDBHelper.CreateDB(new dbNote());
            Assert.True(new List<dbNote> { new dbNote { GoodsID = "G3", Url = @"jd\G3\0.jpg", ImageOrder = 1 }, new dbNote { GoodsID = "G4", Url = "6\" 戒指", ImageOrder = 2 } }.InsertList());
            Assert.Equal(@"jd\G3\0.jpg", new dbNote().SelectWhere("GoodsID='G3'").Single().Url);
            Assert.Equal("6\" 戒指", new dbNote().SelectWhere(p => p.GoodsID == "G4").Single().Url);
        }

        [Fact]
        public void AFailedUpdateIsNotReplayedByTheNextCommit()
        {
            ECDBHelper.CreateDB(new dbNote());
            Assert.True(new List<dbNote> { new dbNote { GoodsID = "G5", Url = "old", ImageOrder = 1 } }.InsertList());
            new dbMissing().UpdateWhere(p => p.Url == "x", p => p.GoodsID == "G5"); // its table was never made
            // The commit of the update on the missing table throws. The next commit must then
            // apply only the dbNote update, which shows the failed update was not kept in the
            // queue.
            Assert.ThrowsAny<Exception>(() => ECDBHelper.CommitUpdate());
            new dbNote().UpdateWhere(p => p.Url == "new", p => p.GoodsID == "G5");
            ECDBHelper.CommitUpdate();
            Assert.Equal("new", new dbNote().SelectWhere("GoodsID='G5'").Single().Url);
        }

        /// <summary>
        /// A property of the test class read inside a query expression, so member access on the
        /// caller must be evaluated to "G6".
        /// </summary>
        public string Goods { get { return "G6"; } }

        [Fact]
        public void AQueryTakesAPropertyOfTheCallerAndNullMatchesTheRowsStoredWithoutIt()
        {
            ECDBHelper.CreateDB(new dbNote());
            Assert.True(new List<dbNote> { new dbNote { GoodsID = "G6", Url = "", ImageOrder = 1 }, new dbNote { GoodsID = "G7", Url = null, ImageOrder = 2 } }.InsertList());
            Assert.Equal(1, new dbNote().SelectWhere(p => p.GoodsID == Goods).Single().ImageOrder);
            // Comparing with the empty string matches both the empty and the null Url, and
            // comparing with a property that holds null matches the same two rows.
            Assert.Equal(new[] { "G6", "G7" }, new dbNote().SelectWhere(p => p.Url == string.Empty).Select(p => p.GoodsID).OrderBy(p => p));
            var none = new dbNote();
            Assert.Equal(new[] { "G6", "G7" }, new dbNote().SelectWhere(p => p.Url == none.Url).Select(p => p.GoodsID).OrderBy(p => p));
        }
    }
}
