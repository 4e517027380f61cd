/*
 * Drives FileModelView the way its window would: opening a stock-check file, toggling group
 * filters, sorting and paging, with each check made on the view's lists. Each test writes its file
 * into its own temp folder, and Open hands the path to OpenFile. The data come from Table, whose
 * row values are set from the index i, so group sizes and filter results can be computed from i.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Prisalia.FileExplorer;
using Xunit;

namespace Tests.FileExplorer
{
    /// <summary>
    /// The stock-check table of 007 as MainWindow drives it (OpenFile, the popup check boxes, the
    /// Sort and Previous/Next buttons); the window itself is WPF and can't run under Mono.
    /// </summary>
    public class FileModelViewTests : IDisposable
    {
        /// <summary>
        /// One folder for each test instance, removed in Dispose.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "fileexplorer-" + Guid.NewGuid().ToString("N"));

        public FileModelViewTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        // 250 rows: numbers AB…/CD… alternate, names 金/银 every third row, style 挂件 on odd rows.
        private static string Table()
        {
            // The first line holds the shop number and shop name, read into ShopNumber and
            // ShopName.
            var sb = new StringBuilder("100013,示例店\n");
            for (int i = 0; i < 250; i++)
            {
                // Columns are: index i+1; number AB or CD plus i as four digits; name; style;
                // weight 1.5; available 2; lent 1 when i is a multiple of 5; label price 199;
                // certificate C plus the index; description d plus i mod 4. Row i=1 becomes
                // 2,CD0001,银,挂件,1.5,2,0,199,C2,d1.
                sb.AppendFormat("{0},{1}{2:D4},{3},{4},1.5,{5},{6},199,C{0},d{7}\n",
                    i + 1, i % 2 == 0 ? "AB" : "CD", i, i % 3 == 0 ? "金" : "银", i % 2 == 1 ? "挂件" : "戒指", 2, i % 5 == 0 ? 1 : 0, i % 4);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The extension of the name is part of the input: the .sv4 test expects the content to be
        /// decrypted, while the .csv tests have it read as plain text.
        /// </summary>
        private FileModelView Open(string name, byte[] bytes)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, bytes);
            var view = new FileModelView();
            view.OpenFile(path);
            return view;
        }

        [Fact]
        public void OpenReadsHeaderRowsGroupsAndFirstPage()
        {
            var view = Open("table.csv", Encoding.UTF8.GetBytes(Table()));
            Assert.Equal("100013", view.ShopNumber);
            Assert.Equal("示例店", view.ShopName);
            Assert.Equal(250, view.AllOrders.Count);
            // Of the 250 rows, only the first page of 100 is in GroupCheckOrder.
            Assert.Equal(100, view.GroupCheckOrder.Count);
            var second = view.AllOrders[1];
            Assert.Equal(new object[] { "2", "CD0001", "银", "挂件", "1.5", 2, 0, "199", "C2", "d1" },
                new object[] { second.GoodsIndex, second.GoodsNumber, second.GoodsName, second.GoodsStyle, second.GoodsWeight,
                    second.StockAvialiableCount, second.StockLendCount, second.LabelPrice, second.CerNumber, second.GoodsDescription });
            Assert.Equal(new[] { "AB", "CD" }, view.NumberGroup.Items.Select(g => g.GroupName));
            Assert.Equal(new[] { "金", "银" }, view.NameGroup.Items.Select(g => g.GroupName));
            Assert.All(view.StyleGroup.Items, g => Assert.Equal("GoodsStyle", g.GroupColumn));
            // Certificates run from C1 to C250, so every row forms its own group.
            Assert.Equal(250, view.CerGroup.Items.Count);
        }

        [Fact]
        public void Sv4FileIsDecryptedWithTheProgramsKey()
        {
            byte[] plain = Encoding.UTF8.GetBytes(Table());
            // The content is encrypted with the key string the view decrypts with, and FileData
            // holds the decrypted bytes.
            var view = Open("table.sv4", global::PriviTra.Encryption.Encrypt(plain, "DECRYPTION_KEY_PLACEHOLDER"));
            Assert.Equal(250, view.AllOrders.Count);
            Assert.Equal(plain, view.FileData);
        }

        [Fact]
        public void FiltersAreOrWithinAColumnAndAcrossColumns()
        {
            var view = Open("table.csv", Encoding.UTF8.GetBytes(Table()));
            var ab = view.NumberGroup.Items.Single(g => g.GroupName == "AB");
            var gold = view.NameGroup.Items.Single(g => g.GroupName == "金");
            var d0 = view.DesGroup.Items.Single(g => g.GroupName == "d0");
            var d1 = view.DesGroup.Items.Single(g => g.GroupName == "d1");

            // AB numbers are the even rows: 125 of 250.
            view.Filter(ab, true);
            Assert.Equal(125, view.CurrentOrders.Count);
            // A check in a second column narrows the rows, since both checks must match; here only
            // multiples of 6 remain, 42 rows.
            view.Filter(gold, true);
            // even rows that are multiples of 3: i % 6 == 0
            Assert.Equal(Enumerable.Range(0, 250).Count(i => i % 6 == 0), view.CurrentOrders.Count);
            // Two checks in one column widen the match to d0 or d1, meaning i mod 4 below 2; among
            // multiples of 6 that leaves the multiples of 12, 21 rows.
            view.Filter(d0, true);
            view.Filter(d1, true);
            Assert.Equal(Enumerable.Range(0, 250).Count(i => i % 6 == 0 && i % 4 < 2), view.CurrentOrders.Count);
            // The 21 rows fit on one page, so the page equals the whole filtered list.
            Assert.Equal(view.CurrentOrders, view.GroupCheckOrder);

            view.Filter(ab, false);
            view.Filter(gold, false);
            view.Filter(d0, false);
            view.Filter(d1, false);
            // Unchecking every box brings back all rows.
            Assert.Equal(250, view.CurrentOrders.Count);
        }

        [Fact]
        public void SortTogglesAndPagesClampAtBothEnds()
        {
            var view = Open("table.csv", Encoding.UTF8.GetBytes(Table()));
            // 挂件 rows are the odd ones, all numbered CD: 125 rows.
            view.Filter(view.StyleGroup.Items.Single(g => g.GroupName == "挂件"), true);
            view.Sort("GoodsNumber");
            Assert.Equal("CD0001", view.GroupCheckOrder.First().GoodsNumber);
            // Sorting the same column again reverses the order.
            view.Sort("GoodsNumber");
            Assert.Equal("CD0249", view.GroupCheckOrder.First().GoodsNumber);
            Assert.Equal(125, view.CurrentOrders.Count);

            // Page 2 holds the last 125 − 100 = 25 rows. A further NextPage stays on that page,
            // and two PreviousPage calls stop at page 1, which keeps the descending order.
            view.NextPage();
            Assert.Equal(25, view.GroupCheckOrder.Count);
            view.NextPage();
            Assert.Equal(25, view.GroupCheckOrder.Count);
            view.PreviousPage();
            view.PreviousPage();
            Assert.Equal(100, view.GroupCheckOrder.Count);
            Assert.Equal("CD0249", view.GroupCheckOrder.First().GoodsNumber);
        }
    }
}
