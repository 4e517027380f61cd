/*
 * Fills a table in a WPF FlowDocument with one row per order line. The document has to supply a
 * row group named "RowGroup" and a style resource "CellStyle". The data object has to be a
 * CheckOrderMaster, whose OrderDetails are walked in list order. Each line becomes a row of ten
 * styled cells, and the table in the document has to use the same column order.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Xps;
using System.Windows.Xps.Serialization;
using System.Windows.Xps.Packaging;
using System.Xaml;
using System.Security.Permissions;
using System.Printing;
using System.Windows.Documents;
using System.Windows.Threading;

namespace Printing.Rendering
{
    /// <summary>
    /// Keeps no state between calls, so each Render call works only on the document and data passed
    /// in.
    /// </summary>
    internal class PreviewFactory : Prisalia.FileExplorer.WPFPrint.IDocumentRenderer
    {
        public void Render(FlowDocument doc, object dataObject)
        {
            // FindName with an as-cast gives null if the element is missing or is not a
            // TableRowGroup, and adding a row then throws once any line exists.
            TableRowGroup rowGroup = doc.FindName("RowGroup") as TableRowGroup;
            Style cellStyle = doc.Resources["CellStyle"] as Style;

            // The direct cast throws InvalidCastException for any other type. Rows are only
            // appended, so rendering the same document twice duplicates them.
            foreach(var order in ((Prisalia.FileExplorer.WPFPrint.CheckOrderMaster)dataObject).OrderDetails)
            {
                TableRow row = new TableRow();

                TableCell cell = new TableCell(new Paragraph(new Run(order.GoodsIndex)));
                cell.Style = cellStyle;
                row.Cells.Add(cell);

                cell = new TableCell(new Paragraph(new Run(order.GoodsNumber.ToString(CultureInfo.InvariantCulture))));
                cell.Style = cellStyle;
                row.Cells.Add(cell);

                cell = new TableCell(new Paragraph(new Run(order.GoodsName)));
                cell.Style = cellStyle;
                row.Cells.Add(cell);

                cell = new TableCell(new Paragraph(new Run(order.GoodsStyle)));
                cell.Style = cellStyle;
                row.Cells.Add(cell);

                cell = new TableCell(new Paragraph(new Run(order.GoodsWeight)));
                cell.Style = cellStyle;
                row.Cells.Add(cell);

                int stockAvialiableCount = order.StockAvialiableCount;
                // The counts are formatted with the current culture, unlike GoodsNumber above.
                cell = new TableCell(new Paragraph(new Run(stockAvialiableCount.ToString())));
                cell.Style = cellStyle;
                row.Cells.Add(cell);

                cell = new TableCell(new Paragraph(new Run(order.StockLendCount.ToString())));
                cell.Style = cellStyle;
                row.Cells.Add(cell);


                cell = new TableCell(new Paragraph(new Run(order.LabelPrice)));
                cell.Style = cellStyle;
                row.Cells.Add(cell);


                cell = new TableCell(new Paragraph(new Run(order.CerNumber)));
                cell.Style = cellStyle;
                row.Cells.Add(cell);

                cell = new TableCell(new Paragraph(new Run(order.GoodsDescription)));
                cell.Style = cellStyle;
                row.Cells.Add(cell);

                rowGroup.Rows.Add(row);
            }
        }
    }

}
