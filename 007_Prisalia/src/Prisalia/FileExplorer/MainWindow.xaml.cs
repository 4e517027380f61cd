using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.IO;
using Microsoft.Win32;
using System.Collections.ObjectModel;
using Prisalia.FileExplorer.WPFPrint;
using PriviTra;
using System.Windows.Threading;
using System.Diagnostics;

namespace Prisalia.FileExplorer
{
    /// <summary>Interaction logic for MainWindow.xaml</summary>
    public partial class MainWindow : Window
    {
        private FileModelView modelView;
        private Guid sessionId;
        private double zoomScale;

        /// <summary>Initializes a new instance of the <see cref="T:Prisalia.FileExplorer.MainWindow" /> class.</summary>
        public MainWindow()
        {
            // A new id is created for each window and used only to name the export file.
            this.sessionId = Guid.NewGuid();
            this.modelView = new FileModelView();
            this.zoomScale = 1.0;
            this.InitializeComponent();
            base.Loaded += new RoutedEventHandler(this.MainWindow_Loaded);
        }

        /// <summary>Handles the Loaded event of the main window.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="T:System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // If App supplies a file path, that file is opened as soon as the window has loaded.
            string openFilePath = ((App)Application.Current).OpenFilePath;
            if (!string.IsNullOrEmpty(openFilePath))
            {
                this.OpenFile(openFilePath);
            }
        }

        /// <summary>Opens the specified file and builds the groups.</summary>
        /// <param name="filePath">The file path.</param>
        private void OpenFile(string filePath)
        {
            // Each file gets its own view model, so the rows, groups and filters of the
            // previous file do not carry over.
            this.modelView = new FileModelView();
            this.modelView.OpenFile(filePath);
            this.DataContext = this.modelView;
        }

        /// <summary>Sets the reg.</summary>
        public static void SaveReg()
        {
            try
            {
                string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "APP_EXE.exe");
                string name = ".y3d";
                string text = "Yb.y3dfile";
                // This maps the extension to the ProgID and sets the icon to the first icon in the
                // executable. Writing under HKEY_CLASSES_ROOT needs elevated rights, and any
                // failure is caught and only written to the console.
                Registry.ClassesRoot.CreateSubKey(name).SetValue("", text, RegistryValueKind.String);
                using (RegistryKey registryKey = Registry.ClassesRoot.CreateSubKey(text))
                {
                    registryKey.CreateSubKey("DefaultIcon").SetValue("", fileName + ",0", RegistryValueKind.ExpandString);
                }
            }
            catch
            {
                Console.WriteLine("请以管理员身份运行。");
            }
        }

        /// <summary>保存图片.</summary>
        public void SavePic(int page, FrameworkElement pName)
        {
            FileStream fileStream = new FileStream(page + "Pic.png", FileMode.Create);
            // The bitmap uses 96 DPI, so each WPF device-independent unit becomes one pixel. Its
            // size is the element's current rendered size, truncated to whole pixels.
            RenderTargetBitmap renderTargetBitmap = new RenderTargetBitmap((int)pName.ActualWidth, (int)pName.ActualHeight, 96.0, 96.0, PixelFormats.Pbgra32);
            renderTargetBitmap.Render(pName);
            BitmapEncoder bitmapEncoder = new PngBitmapEncoder();
            bitmapEncoder.Frames.Add(BitmapFrame.Create(renderTargetBitmap));
            bitmapEncoder.Save(fileStream);
            GC.Collect();
            fileStream.Close();
        }

        /// <summary>Handles the Click event of the Btn_minus control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void BtnPrevious_Click(object sender, RoutedEventArgs e)
        {
            this.modelView.PreviousPage();
        }

        /// <summary>Handles the Click event of the Btn_plus control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void BtnNext_Click(object sender, RoutedEventArgs e)
        {
            this.modelView.NextPage();
        }

        /// <summary>Handles the Click event of the Btn_pre control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void BtnPreview_Click(object sender, RoutedEventArgs e)
        {
            string path = "pay.xaml";
            PrintPreviewWindow printPreviewWindow = new PrintPreviewWindow(path, new CheckOrderMaster
            {
                ShopName = this.modelView.ShopName,
                ShopNumber = this.modelView.ShopNumber.ToString(),
                m_orderDetails = this.modelView.AllOrders
            }, new Printing.Rendering.PreviewFactory());
            printPreviewWindow.Owner = this;
            printPreviewWindow.ShowInTaskbar = false;
            printPreviewWindow.ShowDialog();
        }

        /// <summary>Prints the document and reports when done.</summary>
        private void PrintPaginator(PrintDialog printDialog, DocumentPaginator paginator)
        {
            printDialog.PrintDocument(paginator, "Check order");
            MessageBox.Show("Printing finished.");
        }

        /// <summary>Handles the Click event of the Btn_print control.</summary>
        private void BtnPrint_Click(object sender, RoutedEventArgs e)
        {
			string path = "pay.xaml";
			PrintDialog printDialog = new PrintDialog();
			if (printDialog.ShowDialog() == true)
			{
				// The printed report uses currentOrders, so it reflects the active filters and
				// sort order. The preview uses allOrders.
				FlowDocument fdoc = PrintPreviewWindow.LoadDocumentAndRender(path, new CheckOrderMaster
				{
					ShopName = this.modelView.ShopName,
					ShopNumber = this.modelView.ShopNumber.ToString(),
					m_orderDetails = this.modelView.CurrentOrders
				}, new Printing.Rendering.PreviewFactory());
				// Printing is posted at ApplicationIdle, so it runs after the dispatcher has
				// finished pending work such as layout of the rendered document.
				this.Dispatcher.BeginInvoke(new MainWindow.PrintDocumentHandler(this.PrintPaginator), DispatcherPriority.ApplicationIdle, new object[]
				{
					printDialog,
					((IDocumentPaginatorSource)fdoc).DocumentPaginator
				});
			}
		}

		/// <summary>Handles the Click event of the GroupButton control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void GroupButton_Click(object sender, RoutedEventArgs e)
        {
			Button button = sender as Button;
			string text = button.Tag.ToString();
			string text2 = text;
			if (text2 == "GoodsName")
			{
				// Clicking the column button toggles its popup. A click closes the popup if it is
				// open and opens it otherwise.
				if (this.PopbtnGroup.IsOpen)
				{
					this.PopbtnGroup.IsOpen = false;
					this.PopbtnGroup.IsOpen = false;
                    return;
                }
				this.PopbtnGroup.IsOpen = false;
				this.PopbtnGroup.IsOpen = false;
				this.PopbtnGroup.IsOpen = true;
                return;
			}
			else if (text2 == "GoodsNumber")
			{
				if (this.PopNumbtnGroup.IsOpen)
				{
					this.PopNumbtnGroup.IsOpen = false;
					this.PopNumbtnGroup.IsOpen = false;
                    return;
				}
				this.PopNumbtnGroup.IsOpen = false;
				this.PopNumbtnGroup.IsOpen = false;
				this.PopNumbtnGroup.IsOpen = true;
                return;
			}
			else if (text2 == "CerNumber")
			{
				if (this.PopCerbtnGroup.IsOpen)
				{
					this.PopCerbtnGroup.IsOpen = false;
					this.PopCerbtnGroup.IsOpen = false;
                    return;
				}
				this.PopCerbtnGroup.IsOpen = false;
				this.PopCerbtnGroup.IsOpen = false;
				this.PopCerbtnGroup.IsOpen = true;
                return;
			}
			else if (text2 == "GoodsStyle")
			{
				if (this.PopStylebtnGroup.IsOpen)
				{
					this.PopStylebtnGroup.IsOpen = false;
					this.PopStylebtnGroup.IsOpen = false;
                    return;
				}
				this.PopStylebtnGroup.IsOpen = false;
				this.PopStylebtnGroup.IsOpen = false;
				this.PopStylebtnGroup.IsOpen = true;
                return;
			}
			else
			{
				if (text2 != "GoodsDescription")
				{
                    return;
                }
				if (this.PopDesbtnGroup.IsOpen)
				{
					this.PopDesbtnGroup.IsOpen = false;
					this.PopDesbtnGroup.IsOpen = false;
                    return;
				}
				this.PopDesbtnGroup.IsOpen = false;
				this.PopDesbtnGroup.IsOpen = false;
				this.PopDesbtnGroup.IsOpen = true;
            }
        }

        /// <summary>Handles the Click event of the CheckBox control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            GroupItem groupItem = checkBox.DataContext as GroupItem;
            this.modelView.Filter(groupItem, checkBox.IsChecked.Value);
            Console.WriteLine(string.Concat(new object[]
            {
                checkBox.IsChecked,
                groupItem.GroupName,
                " checkBox.IsChecked: ",
                groupItem.GroupColumn
            }));
        }

        /// <summary>Handles the Click event of the DescriptionButtongroup control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void SortButton_Click(object sender, RoutedEventArgs e)
        {
			Button button = sender as Button;
            this.modelView.Sort(button.Tag.ToString());
        }

        /// <summary>Handles the Click event of the ImportBtn control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void ImportBtn_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.DefaultExt = ".y3d";
            openFileDialog.ShowDialog();
            if (!string.IsNullOrEmpty(openFileDialog.FileName))
            {
                this.OpenFile(openFileDialog.FileName);
            }
        }

        private void OpenInExcel_Click(object sender, RoutedEventArgs e)
        {
            // The export file name comes from this window's session id, so repeated exports in one
            // session write to the same file.
            string text = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, this.sessionId.ToString("N") + ".yst");
            byte[] fileData = this.modelView.FileData;
            if (fileData != null && fileData.Length > 0)
            {
                FileStream fileStream = new FileStream(text, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Write);
                fileStream.Write(fileData, 0, fileData.Length);
                fileStream.Flush();
                fileStream.Dispose();
                // Excel is started by executable name, so EXCEL.EXE has to be found by the
                // system's process lookup. The path is quoted to allow spaces.
                Process.Start("EXCEL.EXE", "\"" + text + "\"");
            }
        }

        /// <summary>Handles the Click event of the MinusProportionS control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void MinusProportion_Click(object sender, RoutedEventArgs e)
        {
            // Starting from 1.0 in steps of 0.1, the scale stops shrinking once it is no longer
            // above 0.2. The scale is always applied again, even when it did not change.
            if (this.zoomScale > 0.2)
            {
                this.zoomScale -= 0.1;
            }
            // LayoutTransform is used so the scaled list is measured and arranged at its new size
            // inside the grid row.
            this.mainListView.LayoutTransform = new ScaleTransform(this.zoomScale, this.zoomScale);
        }

        /// <summary>Handles the Click event of the AddProportionS control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void AddProportion_Click(object sender, RoutedEventArgs e)
        {
            // There is no upper limit on zoom in.
            this.zoomScale += 0.1;
            this.mainListView.LayoutTransform = new ScaleTransform(this.zoomScale, this.zoomScale);
        }

        /// <summary>
        /// This matches PrintPaginator so the print call can be posted through
        /// Dispatcher.BeginInvoke.
        /// </summary>
        private delegate void PrintDocumentHandler(PrintDialog pdlg, DocumentPaginator paginator);
    }
}