/*
 * Checks the sale-record exporter through the IHCTSaleRecordExport interface after loading its
 * assembly by file name at run time. The shared StandIn fixture supplies the web API server, token
 * and account. The constructor points ApiUrls, QueryELRANOGoods and ShopInf at these values and
 * gives each test its own image root through OSS_LOCAL_ROOT, which Dispose deletes. The test
 * stores pictures, exports three operation records, and reads the .xls back with NPOI to check
 * cell texts and which picture sits beside which row.
 */
using Aliyun.OpenServices.OpenStorageService;
using ELRANO.Model;
using ELRANO.Model.ELRANOModel;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using PriviTra;
using RaldaRa;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using Tests.RaldaRa;
using Xunit;

namespace Tests.ExcelUtility
{
    /// <summary>
    /// 012's export: the exporter loaded by file name, goods from the web API stand-in, pictures from
    /// the image-store stand-in.
    /// </summary>
    public class SaleRecordExportTests : IClassFixture<StandIn>, IDisposable
    {
        /// <summary>
        /// A per-test image root keeps one test's pictures hidden from another.
        /// </summary>
        readonly string _root = Path.Combine(Path.GetTempPath(), "excel_oss_" + Guid.NewGuid().ToString("N"));
        readonly StandIn _s;

        public SaleRecordExportTests(StandIn s)
        {
            _s = s;
            // These are static settings, so every test in the class runs against the fixture's
            // port, token and account.
            ApiUrls.baseurl = "http://127.0.0.1:" + s.Server.Port;
            QueryELRANOGoods.accessToken = s.Token;
            ShopInf.AccountInfo = s.Account;
            Directory.CreateDirectory(Path.Combine(_root, InternetImage.bucketName));
            Environment.SetEnvironmentVariable("OSS_LOCAL_ROOT", _root);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("OSS_LOCAL_ROOT", null);
            Directory.Delete(_root, true);
        }

        /// <summary>
        /// A one-colour 8×6 PNG gives each stored picture distinct bytes that can be compared with
        /// the embedded picture data.
        /// </summary>
        static byte[] Png(Color color)
        {
            using (var bmp = new Bitmap(8, 6))
            using (var ms = new MemoryStream())
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(color);
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        static void Put(string key, byte[] data)
        {
            // Pictures go through the same client and bucket that the exporter reads from.
            InternetImage.oc.PutObject(InternetImage.bucketName, key, new MemoryStream(data), new ObjectMetadata());
        }

        [Fact]
        public void ExportExcelWritesEachRecordBesideItsPicture()
        {
            byte[] own = Png(Color.Red), fallback = Png(Color.Blue);
            // The first record's goods get their own first photo under the key goods id plus "1".
            // The second record's goods have only a picture under goods id plus "default". The
            // third record gets nothing, so exactly two pictures are expected.
            Put("1002010001" + "1", own);          // PCPhotoCount "1,2": the first photo
            Put("1003010001" + "default", fallback); // a partner's goods without photo 1
            var records = new List<ELRANOOperationRecord>
            {
                new ELRANOOperationRecord { GoodsID = "1002010001", OperationType = (int)PrisaliaEnum.OperationType.借出,
                    OperationParam1 = 50, OperationParam2 = 3, OperationObject = "孙女士", OperationDate = new DateTime(2026, 1, 3) },
                new ELRANOOperationRecord { GoodsID = "1003010001", OperationType = (int)PrisaliaEnum.OperationType.出售,
                    OperationParam1 = 9800, OperationParam2 = 1, OperationObject = "周先生", OperationDate = new DateTime(2026, 1, 4) },
                new ELRANOOperationRecord { GoodsID = "1002010006", OperationType = (int)PrisaliaEnum.OperationType.退还,
                    OperationParam1 = 1, OperationParam2 = 2, OperationObject = "吴先生", OperationDate = new DateTime(2026, 1, 5) },
            };
            string path = Path.Combine(_root, "销售记录.xls");

            // as 012 Dealings.button1_Click does
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            Assembly.LoadFrom(Path.Combine(bin, "Aspose.Cells.dll"));
            // The type is found by its full name and built with its parameterless constructor,
            // then used only through the interface.
            var export = (global::PriviTra.Common.IHCTSaleRecordExport)Assembly.LoadFrom(Path.Combine(bin, "ELRANO.Office.Utility.Excel.dll"))
                .GetType("ELRANO.Office.Utility.Excel.ELRANOSaleRecordExportImp").GetConstructor(new Type[0]).Invoke(null);
            export.ExportExcel(path, records);

            ISheet sheet;
            using (var file = File.OpenRead(path)) sheet = new HSSFWorkbook(file).GetSheetAt(0);
            Func<int, int, string> text = (r, c) => sheet.GetRow(r).GetCell(c).StringCellValue;
            // The expected header texts keep the trailing tab in column 1, and the data cells keep
            // their trailing spaces.
            Assert.Equal("借货日期\t", text(0, 1));
            Assert.Equal("结账情况", text(0, 15));
            // For the lent record, column 9 is the amount times the quantity (50 × 3 = 150),
            // column 2 joins the account's shop and user names, and column 10 is the day of the
            // export.
            Assert.Equal(new[] { "2026-01-03", _s.Account.ShopName + " " + _s.Account.UserName, "3 件", "借出 ", "翡翠手镯 ", "孙女士 ", "150 ", DateTime.Now.ToString("yyyy-MM-dd") },
                new[] { 1, 2, 3, 4, 7, 8, 9, 10 }.Select(c => text(1, c)));
            Assert.Equal("联盟一店/李华", text(2, 2));
            Assert.Equal("翡翠手镯 ", text(2, 7));
            Assert.Equal("翡翠珠链 ", text(3, 7));
            Assert.Equal("2 ", text(3, 9));

            // Pictures are reached through the sheet's drawing patriarch; each anchor's Row1 and
            // Col1 give the cell where its top-left corner was placed.
            var pictures = ((HSSFPatriarch)sheet.DrawingPatriarch).Children.Cast<HSSFPicture>()
                .Select(p => new { Row = ((HSSFClientAnchor)p.Anchor).Row1, Col = ((HSSFClientAnchor)p.Anchor).Col1, p.PictureData.Data })
                .OrderBy(p => p.Row).ToList();
            // Rows 1 and 2 get pictures and row 3 none, all in column 0. The first picture is the
            // goods' own photo and the second is the default one.
            Assert.Equal(new[] { 1, 2 }, pictures.Select(p => p.Row));
            Assert.All(pictures, p => Assert.Equal(0, p.Col));
            Assert.Equal(own, pictures[0].Data);
            Assert.Equal(fallback, pictures[1].Data);
        }
    }
}
