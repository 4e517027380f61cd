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
        private List<CheckOrder> allOrders;
        private List<CheckOrder> currentOrders;
        private FileModelView modelView;
        private Guid sessionId;
        private int pageIndex;
        private int pageSize;
        private byte[] fileData;
        private Dictionary<string, HashSet<string>> groupFilters;
        private bool nameSortAscending;
        private bool numberSortAscending;
        private bool cerSortAscending;
        private bool styleSortAscending;
        private bool descriptionSortAscending;
        private double zoomScale;
        private string shopNumber;
        private string shopName;

        /// <summary>Initializes a new instance of the <see cref="T:Prisalia.FileExplorer.MainWindow" /> class.</summary>
        public MainWindow()
        {
            this.allOrders = new List<CheckOrder>();
            this.currentOrders = new List<CheckOrder>();
            // A new id is created for each window and used only to name the export file.
            this.sessionId = Guid.NewGuid();
            this.pageSize = 100;
            this.groupFilters = new Dictionary<string, HashSet<string>>();
            this.zoomScale = 1.0;
            this.InitializeComponent();
            base.Loaded += new RoutedEventHandler(this.MainWindow_Loaded);
        }

        /// <summary>Gets or sets the shopnumber.</summary>
        /// <value>The shopnumber.</value>
        public string ShopNumber
        {
            get
            {
                return this.shopNumber;
            }
            set
            {
                this.shopNumber = value;
            }
        }

        /// <summary>Gets or sets the name of the shop.</summary>
        /// <value>The name of the shop.</value>
        public string ShopName
        {
            get
            {
                return this.shopName;
            }
            set
            {
                this.shopName = value;
            }
        }

        /// <summary>Gets the page count.</summary>
        /// <returns></returns>
        private int GetPageCount()
        {
            // Partial pages round up. For example, 250 rows with a page size of 100 give 3 pages,
            // and exactly 200 rows give 2 pages.
            if (this.currentOrders.Count % this.pageSize != 0)
            {
                return this.currentOrders.Count / this.pageSize + 1;
            }
            return this.currentOrders.Count / this.pageSize;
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
            this.ReadOrders(filePath);
            this.modelView = new FileModelView();
            this.modelView.NameGroup = new Group();
            this.modelView.NameGroup.ColumnName = "GoodsName";
            // GroupBy returns keys in the order they first appear in the file, so the popup lists
            // follow file order rather than alphabetical order.
            using (IEnumerator<IGrouping<string, CheckOrder>> enumerator = (from o in this.allOrders
			                                                               group o by o.GoodsName).GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					IGrouping<string, CheckOrder> current = enumerator.Current;
					this.modelView.NameGroup.Items.Add(new GroupItem
					{
						GroupColumn = "GoodsName",
						GroupName = current.Key
					});
				}
			}
			this.modelView.NumberGroup = new Group();
			this.modelView.NumberGroup.ColumnName = "GoodsNumber";
			// Number groups use the first two characters of GoodsNumber as their key, so every
			// item number must have at least two characters or grouping throws. Line 593 builds
			// the same key, and the two must stay identical for a checked box to match any row.
			using (IEnumerator<IGrouping<string, CheckOrder>> enumerator2 = (from o in this.allOrders
			                                                                group o by o.GoodsNumber[0].ToString() + o.GoodsNumber[1]).GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					IGrouping<string, CheckOrder> current2 = enumerator2.Current;
					this.modelView.NumberGroup.Items.Add(new GroupItem
					{
						GroupColumn = "GoodsNumber",
						GroupName = current2.Key
					});
				}
			}
			this.modelView.StyleGroup = new Group();
			this.modelView.StyleGroup.ColumnName = "GoodsStyle";
			using (IEnumerator<IGrouping<string, CheckOrder>> enumerator3 = (from o in this.allOrders
			                                                                group o by o.GoodsStyle).GetEnumerator())
			{
				while (enumerator3.MoveNext())
				{
					IGrouping<string, CheckOrder> current3 = enumerator3.Current;
					this.modelView.StyleGroup.Items.Add(new GroupItem
					{
						GroupColumn = "GoodsStyle",
						GroupName = current3.Key
					});
				}
			}
			this.modelView.CerGroup = new Group();
			this.modelView.CerGroup.ColumnName = "CerNumber";
			using (IEnumerator<IGrouping<string, CheckOrder>> enumerator4 = (from o in this.allOrders
			                                                                group o by o.CerNumber).GetEnumerator())
			{
				while (enumerator4.MoveNext())
				{
					IGrouping<string, CheckOrder> current4 = enumerator4.Current;
					this.modelView.CerGroup.Items.Add(new GroupItem
					{
						GroupColumn = "CerNumber",
						GroupName = current4.Key
					});
				}
			}
			this.modelView.DesGroup = new Group();
			this.modelView.DesGroup.ColumnName = "GoodsDescription";
			using (IEnumerator<IGrouping<string, CheckOrder>> enumerator5 = (from o in this.allOrders
			                                                                group o by o.GoodsDescription).GetEnumerator())
			{
				while (enumerator5.MoveNext())
				{
					IGrouping<string, CheckOrder> current5 = enumerator5.Current;
					this.modelView.DesGroup.Items.Add(new GroupItem
					{
						GroupColumn = "GoodsDescription",
						GroupName = current5.Key
					});
				}
			}
			// The filter sets are recreated on every open, so choices made for the previous file
			// do not carry over. The keys must match the button Tag values and the GroupColumn of
			// each GroupItem, because CheckBox_Click looks them up by those strings.
			this.groupFilters = new Dictionary<string, HashSet<string>>();
			this.groupFilters.Add("GoodsName", new HashSet<string>());
			this.groupFilters.Add("GoodsStyle", new HashSet<string>());
			this.groupFilters.Add("CerNumber", new HashSet<string>());
			this.groupFilters.Add("GoodsNumber", new HashSet<string>());
			this.groupFilters.Add("GoodsDescription", new HashSet<string>());
			// The first page is taken directly. The 100 here matches the initial pageSize.
			this.modelView.GroupCheckOrder = new ObservableCollection<CheckOrder>(this.allOrders.Take(100));
            this.DataContext = this.modelView;
            // currentOrders starts out as the same list object as allOrders. Sorting and filtering
            // always build a new list, so allOrders keeps the file order.
            this.currentOrders = this.allOrders;
        }

        /// <summary>Reads the shop header and the order lines of a file, decrypting it when needed.</summary>
        /// <param name="filePath">The file path.</param>
        private void ReadOrders(string filePath)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (FileStream fileStream = new FileStream(filePath, FileMode.Open))
                {
                    // The file is copied in blocks of about 1 MB until Read returns 0, so files
                    // larger than one block are read in full.
                    byte[] array = new byte[1024000];
                    int num = fileStream.Read(array, 0, 1024000);
                    while (num > 0)
                    {
                        memoryStream.Write(array, 0, num);
                        num = fileStream.Read(array, 0, 1024000);
                    }
                }
                byte[] array2 = new byte[1];
                // Only the ".sv4" suffix triggers decryption, and the check is case-sensitive. Any
                // other name is read as plain UTF-8 text.
                if (filePath.EndsWith(".sv4"))
                {
                    array2 = Encryption.Decrypt(memoryStream.ToArray(), "DECRYPTION_KEY_PLACEHOLDER");
                    memoryStream.Dispose();
                }
                else
                {
                    array2 = memoryStream.ToArray();
                }
                // The decoded bytes are kept so the Excel export writes readable text even when
                // the source file was encrypted.
                this.fileData = array2;
                using (MemoryStream memoryStream2 = new MemoryStream(array2))
                {
                    memoryStream2.Position = 0L;
                    using (StreamReader streamReader = new StreamReader(memoryStream2, Encoding.UTF8))
                    {
                        // The first line is the shop header. Field 0 is the shop number and field
                        // 1 is the shop name.
                        string[] array3 = streamReader.ReadLine().Split(new char[]
						{
							','
						});
						this.ShopName = array3[1];
						this.ShopNumber = array3[0];
						while (!streamReader.EndOfStream)
						{
							// Every later line must have at least ten comma-separated fields, with
							// fields 5 and 6 being integers. A comma inside a value shifts all
							// later fields, and a non-numeric count makes int.Parse throw and
							// stops the load.
							string[] array4 = streamReader.ReadLine().Split(new char[]
							{
								','
							});
							CheckOrder item = new CheckOrder
							{
								GoodsIndex = array4[0],
								GoodsNumber = array4[1],
								GoodsName = array4[2],
								GoodsStyle = array4[3],
								GoodsWeight = array4[4],
								StockAvialiableCount = int.Parse(array4[5]),
								StockLendCount = int.Parse(array4[6]),
								LabelPrice = array4[7],
								CerNumber = array4[8],
								GoodsDescription = array4[9]
							};
							this.allOrders.Add(item);
						}
                    }
                }
            }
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
            // This keeps the page index from going below the first page.
            this.pageIndex--;
            if (this.pageIndex <= 0)
            {
                this.pageIndex = 0;
            }
            // Page n shows rows n*pageSize up to the next pageSize rows. For example, page 1 shows
            // rows 100 to 199.
            this.modelView.GroupCheckOrder = new ObservableCollection<CheckOrder>(this.currentOrders.Skip(this.pageIndex * this.pageSize).Take(this.pageSize));
        }

        /// <summary>Handles the Click event of the Btn_plus control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void BtnNext_Click(object sender, RoutedEventArgs e)
        {
            this.pageIndex++;
            // This clamps to the last page index. With 250 rows, pageIndex stops at 2, which shows
            // rows 200 to 249.
            if (this.pageIndex >= this.GetPageCount() - 1)
            {
                this.pageIndex = this.GetPageCount() - 1;
            }
            this.modelView.GroupCheckOrder = new ObservableCollection<CheckOrder>(this.currentOrders.Skip(this.pageIndex * this.pageSize).Take(this.pageSize));
        }

        /// <summary>Handles the Click event of the Btn_pre control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void BtnPreview_Click(object sender, RoutedEventArgs e)
        {
            string path = "pay.xaml";
            PrintPreviewWindow printPreviewWindow = new PrintPreviewWindow(path, new CheckOrderMaster
            {
                ShopName = this.ShopName,
                ShopNumber = this.ShopNumber.ToString(),
                m_orderDetails = this.allOrders
            }, new PrintSupport.PreviewFactory());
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
					ShopName = this.ShopName,
					ShopNumber = this.ShopNumber.ToString(),
					m_orderDetails = this.currentOrders
				}, new PrintSupport.PreviewFactory());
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
            this.pageIndex = 0;
            CheckBox checkBox = sender as CheckBox;
            GroupItem groupItem = checkBox.DataContext as GroupItem;
            if (checkBox.IsChecked.Value)
            {
                // The "All" entry is never added to a filter set. Unchecking calls Remove, which
                // does nothing if the value was never added.
                if (groupItem.GroupName != "All")
                {
                    this.groupFilters[groupItem.GroupColumn].Add(groupItem.GroupName);
                }
            }
            else
            {
                this.groupFilters[groupItem.GroupColumn].Remove(groupItem.GroupName);
            }
            // The filtered list is rebuilt from allOrders in file order, so any earlier sort is
            // dropped whenever a box is clicked.
            this.currentOrders = new List<CheckOrder>();
            foreach (CheckOrder checkOrder in this.allOrders)
            {
                // Checked values in one column are combined with OR, and the five columns are
                // combined with AND. A column with nothing checked lets every row through.
                bool flag = this.groupFilters["GoodsName"].Count == 0 || this.groupFilters["GoodsName"].Contains(checkOrder.GoodsName);
                bool flag2 = this.groupFilters["GoodsStyle"].Count == 0 || this.groupFilters["GoodsStyle"].Contains(checkOrder.GoodsStyle);
                bool flag3 = this.groupFilters["CerNumber"].Count == 0 || this.groupFilters["CerNumber"].Contains(checkOrder.CerNumber);
                // This must build the same two-character key as the grouping in OpenFile.
                // Otherwise a checked Number box would match no rows.
                bool flag4 = (this.groupFilters["GoodsNumber"].Count == 0 ? true : this.groupFilters["GoodsNumber"].Contains(checkOrder.GoodsNumber[0].ToString() + checkOrder.GoodsNumber[1]));
                bool flag5 = this.groupFilters["GoodsDescription"].Count == 0 || this.groupFilters["GoodsDescription"].Contains(checkOrder.GoodsDescription);
                if (flag && flag2 && flag3 && flag4 && flag5)
                {
                    this.currentOrders.Add(checkOrder);
                }
            }
            // A new filter always returns the view to the first page.
            this.modelView.GroupCheckOrder = new ObservableCollection<CheckOrder>(this.currentOrders.Take(this.pageSize));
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
			List<CheckOrder> first = new List<CheckOrder>();
			string text = button.Tag.ToString();
			string text2 = text;
			if (text2 == "GoodsName")
			{
				// The first click on a column sorts ascending, and each later click reverses the
				// direction. Each column keeps its own direction flag.
				if (!this.nameSortAscending)
				{
					first = (from o in this.currentOrders
					         orderby o.GoodsName
					         select o).ToList<CheckOrder>();
					this.nameSortAscending = true;
				}
				else
				{
					first = (from o in this.currentOrders
					         orderby o.GoodsName descending
					         select o).ToList<CheckOrder>();
					this.nameSortAscending = false;
				}
			}
			else if (text2 == "GoodsNumber")
			{
				if (!this.numberSortAscending)
				{
					first = (from o in this.currentOrders
					         orderby o.GoodsNumber
					         select o).ToList<CheckOrder>();
					this.numberSortAscending = true;
				}
				else
				{
					first = (from o in this.currentOrders
					         orderby o.GoodsNumber descending
					         select o).ToList<CheckOrder>();
					this.numberSortAscending = false;
				}
			}
			else if (text2 == "CerNumber")
			{
				if (!this.cerSortAscending)
				{
					first = (from o in this.currentOrders
					         orderby o.CerNumber
					         select o).ToList<CheckOrder>();
					this.cerSortAscending = true;
				}
				else
				{
					first = (from o in this.currentOrders
					         orderby o.CerNumber descending
					         select o).ToList<CheckOrder>();
					this.cerSortAscending = false;
				}
			}
			else if (text2 == "GoodsStyle")
			{
				if (!this.styleSortAscending)
				{
					first = (from o in this.currentOrders
					         orderby o.GoodsStyle
					         select o).ToList<CheckOrder>();
					this.styleSortAscending = true;
				}
				else
				{
					first = (from o in this.currentOrders
					         orderby o.GoodsStyle descending
					         select o).ToList<CheckOrder>();
					this.styleSortAscending = false;
				}
			}
			else if (text2 == "GoodsDescription")
			{
				if (!this.descriptionSortAscending)
				{
					first = (from o in this.currentOrders
					         orderby o.GoodsDescription
					         select o).ToList<CheckOrder>();
					this.descriptionSortAscending = true;
				}
				else
				{
					first = (from o in this.currentOrders
					         orderby o.GoodsDescription descending
					         select o).ToList<CheckOrder>();
					this.descriptionSortAscending = false;
				}
            }
            // Sorting works on the currently filtered rows and always returns to the first page.
            this.pageIndex = 0;
            this.currentOrders = first;
            this.modelView.GroupCheckOrder = new ObservableCollection<CheckOrder>(this.currentOrders.Take(this.pageSize));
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
            if (this.fileData != null && this.fileData.Length > 0)
            {
                FileStream fileStream = new FileStream(text, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Write);
                fileStream.Write(this.fileData, 0, this.fileData.Length);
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
