/*
 * Checks ExcelWriter's outputs by reading them back with NPOI. The three outputs are the export
 * program's entry point run in a temp directory, an object list written as an .xls sheet, and
 * headers plus rows written as CSV to a caller's stream. Each test instance owns a GUID-named temp
 * directory, which Dispose deletes.
 */
using ELRANO.Office.Utility.Excel;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Text;
using Xunit;

namespace Tests.ExcelUtility
{
    /// <summary>
    /// Only properties with a Display name become columns; Internal has none and must not appear in
    /// the sheet.
    /// </summary>
    public class Ring
    {
        [Display(Name = "编号")]
        public string GoodsID { get; set; }
        public string Internal { get; set; }
        [Display(Name = "重量")]
        public decimal? Weight { get; set; }
    }

    public class ExcelWriterTests : IDisposable
    {
        readonly string _dir = Path.Combine(Path.GetTempPath(), "excel_" + Guid.NewGuid().ToString("N"));

        public ExcelWriterTests() { Directory.CreateDirectory(_dir); }

        public void Dispose() { Directory.Delete(_dir, true); }

        static ISheet ReadSheet(string path)
        {
            // The workbook constructor reads the whole stream, so the returned sheet stays usable
            // after the file is closed.
            using (var file = File.OpenRead(path)) return new HSSFWorkbook(file).GetSheetAt(0);
        }

        /// <summary>
        /// A missing row or cell gives null instead of throwing.
        /// </summary>
        static string Text(ISheet sheet, int r, int c) { return sheet.GetRow(r)?.GetCell(c)?.StringCellValue; }

        [Fact]
        public void ExcelExportProgramWrites123XlsWithItsHundredRows()
        {
            string old = Environment.CurrentDirectory;
            // The program writes 123.xls relative to the current directory, so the directory is
            // switched to the temp one and restored in finally even if the program throws.
            Environment.CurrentDirectory = _dir;
            try { typeof(Person).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }); }
            finally { Environment.CurrentDirectory = old; }

            ISheet sheet = ReadSheet(Path.Combine(_dir, "123.xls"));
            Assert.Equal("asdas", sheet.SheetName);
            // LastRowNum is zero-based, so 100 means a header row plus 100 data rows, with the
            // last record in row 100.
            Assert.Equal(100, sheet.LastRowNum);
            Assert.Equal("姓名", Text(sheet, 0, 0));
            Assert.Equal("年龄", Text(sheet, 0, 1));
            Assert.Equal("0名字", Text(sheet, 1, 0));
            Assert.Equal("99名字", Text(sheet, 100, 0));
            Assert.Equal("10000", Text(sheet, 100, 1));
        }

        [Fact]
        public void WriteTakesOnlyDisplayPropertiesAndWritesNullAsEmpty()
        {
            string path = Path.Combine(_dir, "rings.xls");
            // An older file at the path must be replaced, not added to.
            File.WriteAllText(path, "an older file, overwritten");
            ExcelWriter.Write(path, "戒指", new List<Ring>
            {
                new Ring { GoodsID = "100001A", Internal = "x", Weight = 3.5m },
                new Ring { GoodsID = "100001B", Internal = "y" },
            });

            ISheet sheet = ReadSheet(path);
            Assert.Equal("戒指", sheet.SheetName);
            Assert.Equal(new[] { "编号", "重量" }, new[] { Text(sheet, 0, 0), Text(sheet, 0, 1) });
            Assert.Null(Text(sheet, 0, 2));
            Assert.Equal(new[] { "100001A", "3.5" }, new[] { Text(sheet, 1, 0), Text(sheet, 1, 1) });
            // A null Weight must be written as an empty cell text.
            Assert.Equal(new[] { "100001B", "" }, new[] { Text(sheet, 2, 0), Text(sheet, 2, 1) });
        }

        [Fact]
        public void WriteCsvToStreamQuotesAndLeavesStreamOpen()
        {
            var stream = new MemoryStream();
            // The first row has more values than there are headers, and the second has fewer. The
            // expected lines show the header line ending in a comma, the extra value kept, and the
            // missing values left empty.
            ExcelWriter.Write(stream, "s", new[] { "品名", "备注" }, new List<string[]>
            {
                new[] { "戒指", "a,b", "多出" },
                new[] { "说\"明\"" },
            });

            // The writer must leave the caller's stream open.
            Assert.True(stream.CanWrite);
            // The leading UTF-8 byte order mark is stripped, and lines end in CRLF, so the split
            // leaves an empty last element. A value containing a comma is wrapped in quotes, and
            // inner quotes are doubled.
            string[] lines = Encoding.UTF8.GetString(stream.ToArray()).TrimStart('\uFEFF').Split(new[] { "\r\n" }, StringSplitOptions.None);
            Assert.Equal(new[] { "品名,备注,", "戒指,\"a,b\",多出", "\"说\"\"明\"\"\",,", "" }, lines);
        }
    }
}
