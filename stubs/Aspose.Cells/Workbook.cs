// Stand-in for Aspose.Cells (a paid library that can't be used here): the members that
// ELRANO.Office.Utility.Excel calls. The cells and pictures live in an NPOI HSSF workbook, which
// writes .xls; CSV is written from the same cells by this file.
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;

namespace Aspose.Cells
{
    public enum FileFormatType { Excel97To2003, CSV }

    public enum SaveFormat { Excel97To2003, CSV }

    public class Workbook
    {
        internal readonly HSSFWorkbook book = new HSSFWorkbook();
        private readonly FileFormatType format;

        public Workbook(FileFormatType fileFormatType)
        {
            format = fileFormatType;
            Worksheets = new WorksheetCollection();
            Worksheets.Add(new Worksheet(this, book.CreateSheet("Sheet1")));
        }

        public WorksheetCollection Worksheets { get; }

        /// <summary>The format follows the file's extension; without one it is the format the workbook was made in.</summary>
        public void Save(string fileName)
        {
            string ext = Path.GetExtension(fileName).ToLowerInvariant();
            SaveFormat saveFormat = ext == ".csv" ? SaveFormat.CSV
                : ext == ".xls" ? SaveFormat.Excel97To2003
                : format == FileFormatType.CSV ? SaveFormat.CSV : SaveFormat.Excel97To2003;
            using (FileStream stream = new FileStream(fileName, FileMode.Create))
            {
                Save(stream, saveFormat);
            }
        }

        /// <summary>Writes the workbook to the stream and leaves the stream open.</summary>
        public void Save(Stream stream, SaveFormat saveFormat)
        {
            if (saveFormat == SaveFormat.Excel97To2003)
            {
                book.Write(stream, true);
                return;
            }
            // CSV holds one sheet: the first, every row as wide as the widest, quoted where needed.
            ISheet sheet = book.GetSheetAt(0);
            List<IRow> rows = new List<IRow>();
            for (int r = 0; r <= sheet.LastRowNum; r++) rows.Add(sheet.GetRow(r));
            int width = rows.Where(row => row != null).Select(row => (int)row.LastCellNum).DefaultIfEmpty(0).Max();
            using (StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(true), 4096, true))
            {
                foreach (IRow row in rows)
                {
                    string[] fields = new string[width];
                    for (int c = 0; c < width; c++)
                    {
                        string text = row?.GetCell(c)?.StringCellValue ?? "";
                        fields[c] = text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? text : "\"" + text.Replace("\"", "\"\"") + "\"";
                    }
                    writer.Write(string.Join(",", fields) + "\r\n");
                }
            }
        }
    }

    public class WorksheetCollection : List<Worksheet> { }

    public class Worksheet
    {
        private readonly Workbook workbook;
        internal readonly ISheet sheet;

        internal Worksheet(Workbook workbook, ISheet sheet)
        {
            this.workbook = workbook;
            this.sheet = sheet;
            Cells = new Cells(sheet);
            Pictures = new PictureCollection(workbook.book, sheet);
        }

        public string Name
        {
            get { return sheet.SheetName; }
            set { workbook.book.SetSheetName(workbook.book.GetSheetIndex(sheet), value); }
        }

        public Cells Cells { get; }

        public PictureCollection Pictures { get; }

        /// <summary>Each row gets the height of its tallest cell: one line of the default height per text line.</summary>
        public void AutoFitRows()
        {
            for (int r = 0; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null) continue;
                int lines = row.Cells.Select(c => c.StringCellValue.Split('\n').Length).DefaultIfEmpty(1).Max();
                row.HeightInPoints = lines * sheet.DefaultRowHeightInPoints;
            }
        }
    }

    public class Cells
    {
        private readonly ISheet sheet;

        internal Cells(ISheet sheet) { this.sheet = sheet; }

        public Cell this[int row, int column]
        {
            get
            {
                IRow r = sheet.GetRow(row) ?? sheet.CreateRow(row);
                return new Cell(r.GetCell(column) ?? r.CreateCell(column));
            }
        }

        public Range CreateRange(int firstRow, int firstColumn, int totalRows, int totalColumns)
        {
            return new Range { FirstRow = firstRow, FirstColumn = firstColumn, RowCount = totalRows, ColumnCount = totalColumns };
        }

        /// <summary>A range only names cells; the sheet grows as cells are written, so adding one changes nothing.</summary>
        public void AddRange(Range range) { }
    }

    public class Range
    {
        public int FirstRow { get; internal set; }
        public int FirstColumn { get; internal set; }
        public int RowCount { get; internal set; }
        public int ColumnCount { get; internal set; }
    }

    public class Cell
    {
        private readonly ICell cell;

        internal Cell(ICell cell) { this.cell = cell; }

        public void PutValue(string stringValue) { cell.SetCellValue(stringValue); }
    }

    public class PictureCollection
    {
        private readonly HSSFWorkbook book;
        private readonly ISheet sheet;
        private HSSFPatriarch patriarch;

        internal PictureCollection(HSSFWorkbook book, ISheet sheet)
        {
            this.book = book;
            this.sheet = sheet;
        }

        /// <summary>Places the picture from the upper-left cell to the lower-right cell; returns its index on the sheet.</summary>
        public int Add(int upperLeftRow, int upperLeftColumn, int lowerRightRow, int lowerRightColumn, Stream stream)
        {
            MemoryStream data = new MemoryStream();
            stream.CopyTo(data);
            byte[] bytes = data.ToArray();
            PictureType type;
            if (bytes.Length > 1 && bytes[0] == 0xFF && bytes[1] == 0xD8) type = PictureType.JPEG;
            else if (bytes.Length > 3 && bytes[0] == 0x89 && bytes[1] == 'P' && bytes[2] == 'N' && bytes[3] == 'G') type = PictureType.PNG;
            else
            {
                // .xls keeps only a few picture kinds: others (GIF, BMP, …) are stored as PNG.
                using (System.Drawing.Image image = System.Drawing.Image.FromStream(new MemoryStream(bytes)))
                using (MemoryStream png = new MemoryStream())
                {
                    image.Save(png, ImageFormat.Png);
                    bytes = png.ToArray();
                }
                type = PictureType.PNG;
            }
            int index = book.AddPicture(bytes, type);
            if (patriarch == null) patriarch = (HSSFPatriarch)sheet.CreateDrawingPatriarch();
            patriarch.CreatePicture(new HSSFClientAnchor(0, 0, 0, 0, upperLeftColumn, upperLeftRow, lowerRightColumn, lowerRightRow), index);
            return patriarch.Children.Count - 1;
        }
    }
}
