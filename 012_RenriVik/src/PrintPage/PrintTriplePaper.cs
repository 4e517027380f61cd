using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Prisalia.PrintPage
{
    /// <summary>
    /// What a receipt of a sale, loan, return or transfer shows (012 ForOperation.Print fills it).
    /// </summary>
    public class PrintParas
    {
        public string Title;
        public string OrderNum;
        public DateTime TimeOfOparete;
        public string PersonOfOparete;
        public string PersonOfPirnt;
        public string Customer;
        public string Remarks;
        /// <summary>件数</summary>
        public int CountOfOparete;
        /// <summary>合计金额</summary>
        public float SumPrece;
        /// <summary>The goods lines: the grid's column headers and cells are printed as they stand.</summary>
        public DataGridView DgvPrint;
    }

    /// <summary>
    /// Prints the receipt on three-part continuous paper (241 mm x 93 mm) through PrintDocument on the
    /// default printer: title, order number and time, customer, the goods lines, then count, total,
    /// persons and remarks. Lines that do not fit go on the next sheet.
    /// </summary>
    public class PrintTriplePaper
    {
        private readonly PrintParas paras;
        private readonly Font font = new Font("宋体", 9F);
        private readonly Font titleFont = new Font("宋体", 12F, FontStyle.Bold);
        private int nextRow;

        public PrintTriplePaper(PrintParas paras)
        {
            this.paras = paras;
        }

        public void print()
        {
            using (PrintDocument document = new PrintDocument())
            {
                document.DocumentName = paras.Title + paras.OrderNum;
                document.DefaultPageSettings.PaperSize = new PaperSize("三联单", 949, 366);
                document.DefaultPageSettings.Margins = new Margins(40, 40, 20, 20);
                document.PrintPage += PrintPage;
                nextRow = 0;
                document.Print();
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            // Everything is drawn in points (the page's bounds come in hundredths of an inch): Mono's
            // printing places text in points whatever the page unit.
            g.PageUnit = GraphicsUnit.Point;
            Rectangle margins = e.MarginBounds;
            RectangleF area = new RectangleF(margins.X * 0.72f, margins.Y * 0.72f, margins.Width * 0.72f, margins.Height * 0.72f);
            float lineHeight = g.MeasureString("单号", font).Height + 2;
            float y = area.Top;

            SizeF titleSize = g.MeasureString(paras.Title, titleFont);
            g.DrawString(paras.Title, titleFont, Brushes.Black, area.Left + (area.Width - titleSize.Width) / 2, y);
            y += titleSize.Height + 2;
            g.DrawString("单号：" + paras.OrderNum, font, Brushes.Black, area.Left, y);
            g.DrawString("时间：" + paras.TimeOfOparete.ToString("yyyy-MM-dd HH:mm:ss"), font, Brushes.Black, area.Left + area.Width / 3, y);
            g.DrawString("客户：" + paras.Customer, font, Brushes.Black, area.Left + area.Width * 2 / 3, y);
            y += lineHeight;

            // The columns keep the grid's proportions across the printable width.
            DataGridView dgv = paras.DgvPrint;
            float totalWidth = 0;
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                totalWidth += column.Width;
            }
            float[] left = new float[dgv.Columns.Count + 1];
            left[0] = area.Left;
            for (int c = 0; c < dgv.Columns.Count; c++)
            {
                left[c + 1] = left[c] + dgv.Columns[c].Width * area.Width / totalWidth;
            }

            g.DrawLine(Pens.Black, area.Left, y, area.Right, y);
            for (int c = 0; c < dgv.Columns.Count; c++)
            {
                DrawCell(g, dgv.Columns[c].HeaderText, left[c], left[c + 1], y, lineHeight);
            }
            y += lineHeight;
            g.DrawLine(Pens.Black, area.Left, y, area.Right, y);

            // Each sheet keeps three lines at the bottom for the footer, which the last sheet prints.
            float footerTop = area.Bottom - 3 * lineHeight;
            int firstRow = nextRow;
            while (nextRow < dgv.Rows.Count && (y + lineHeight <= footerTop || nextRow == firstRow))
            {
                for (int c = 0; c < dgv.Columns.Count; c++)
                {
                    object value = dgv[c, nextRow].Value;
                    DrawCell(g, value == null ? "" : value.ToString(), left[c], left[c + 1], y, lineHeight);
                }
                y += lineHeight;
                nextRow++;
            }
            g.DrawLine(Pens.Black, area.Left, y, area.Right, y);

            if (nextRow < dgv.Rows.Count)
            {
                g.DrawString("（续下页）", font, Brushes.Black, area.Left, footerTop);
                e.HasMorePages = true;
                return;
            }

            y = footerTop;
            g.DrawString("件数：" + paras.CountOfOparete, font, Brushes.Black, area.Left, y);
            g.DrawString("合计：" + paras.SumPrece.ToString("N2"), font, Brushes.Black, area.Left + area.Width / 3, y);
            y += lineHeight;
            g.DrawString("经办人：" + paras.PersonOfOparete, font, Brushes.Black, area.Left, y);
            g.DrawString("打印人：" + paras.PersonOfPirnt, font, Brushes.Black, area.Left + area.Width / 3, y);
            g.DrawString("打印时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm"), font, Brushes.Black, area.Left + area.Width * 2 / 3, y);
            y += lineHeight;
            g.DrawString("备注：" + paras.Remarks, font, Brushes.Black, area.Left, y);
            e.HasMorePages = false;
        }

        private void DrawCell(Graphics g, string text, float left, float right, float top, float height)
        {
            g.DrawString(text, font, Brushes.Black, new RectangleF(left + 2, top + 2, right - left - 4, height), new StringFormat(StringFormatFlags.NoWrap));
        }
    }
}
