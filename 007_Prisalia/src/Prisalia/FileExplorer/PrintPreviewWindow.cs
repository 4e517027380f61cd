using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using Prisalia.FileExplorer.WPFPrint;

namespace Prisalia.FileExplorer
{
    /// <summary>
    /// Shows a print template filled with data, page by page. The template is a loose FlowDocument
    /// XAML file (pay.xaml): its bindings read the data through DataContext, and the renderer adds
    /// what bindings can't, such as one table row per line.
    /// </summary>
    public class PrintPreviewWindow : Window
    {
        public PrintPreviewWindow(string strTmplName, object data, IDocumentRenderer renderer)
        {
            this.Title = "Print preview";
            this.Width = 900;
            this.Height = 650;
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            this.Content = new FlowDocumentReader
            {
                ViewingMode = FlowDocumentReaderViewingMode.Page,
                Document = LoadDocumentAndRender(strTmplName, data, renderer)
            };
        }

        /// <summary>
        /// Loads the template from the path (relative paths from the working directory), sets the
        /// data as its DataContext and lets the renderer add the data's content.
        /// </summary>
        public static FlowDocument LoadDocumentAndRender(string strTmplName, object data, IDocumentRenderer renderer)
        {
            FlowDocument doc;
            using (FileStream stream = new FileStream(strTmplName, FileMode.Open, FileAccess.Read))
            {
                doc = (FlowDocument)XamlReader.Load(stream);
            }
            doc.DataContext = data;
            renderer.Render(doc, data);
            return doc;
        }
    }
}
