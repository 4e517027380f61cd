/*
 * Loads a shop's stock-check file, which may be encrypted, into memory as rows, builds the list of
 * distinct values for each of five columns, and serves the rows one page at a time. OpenFile calls
 * ReadOrders and then fills the five Group objects and the empty filter sets, so it must run
 * before Filter, Sort or paging. Filter and Sort each rebuild currentOrders and reset pageIndex.
 * PreviousPage and NextPage only move a window of pageSize rows over currentOrders. Every change
 * is shown by assigning a new collection to GroupCheckOrder, which raises PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using Prisalia.FileExplorer.WPFPrint;
using PriviTra;

namespace Prisalia.FileExplorer
{
    /// <summary>
    /// The DataContext of MainWindow for one opened stock-check file: the values of the column
    /// popups and the rows of the page shown. It also holds the file's rows and does their reading,
    /// filtering, sorting and paging (taken over from MainWindow, whose buttons call it); none of
    /// it needs WPF.
    /// </summary>
    public class FileModelView : INotifyPropertyChanged
    {
        /// <summary>
        /// Rows in file order as ReadOrders appended them; Filter always rebuilds from this list.
        /// </summary>
        private List<CheckOrder> allOrders = new List<CheckOrder>();
        /// <summary>
        /// Rows that pass the filters, in the last sort order; paging slices this list.
        /// </summary>
        private List<CheckOrder> currentOrders = new List<CheckOrder>();
        private ObservableCollection<CheckOrder> groupCheckOrder;
        /// <summary>
        /// Zero-based page number; the page shown is rows pageIndex*pageSize up to pageSize rows
        /// further.
        /// </summary>
        private int pageIndex;
        /// <summary>
        /// Rows per page; OpenFile's first page uses a literal 100, which matches this value.
        /// </summary>
        private int pageSize = 100;
        private byte[] fileData;
        /// <summary>
        /// Column name to the set of checked values; an empty set means that column does not filter
        /// at all.
        /// </summary>
        private Dictionary<string, HashSet<string>> groupFilters = new Dictionary<string, HashSet<string>>();
        /// <summary>
        /// One flag per column: true after an ascending sort, so the next press on that column
        /// sorts descending. The flags are separate, so pressing Name, then Number, then Name again
        /// sorts Name descending.
        /// </summary>
        private bool nameSortAscending;
        private bool numberSortAscending;
        private bool cerSortAscending;
        private bool styleSortAscending;
        private bool descriptionSortAscending;
        private string shopNumber;
        private string shopName;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Distinct values per column for the popups, rebuilt by each OpenFile.
        /// </summary>
        public Group NameGroup { get; set; }
        public Group NumberGroup { get; set; }
        public Group StyleGroup { get; set; }
        public Group CerGroup { get; set; }
        public Group DesGroup { get; set; }

        /// <summary>The rows of the page shown; paging, filtering and sorting replace it.</summary>
        public ObservableCollection<CheckOrder> GroupCheckOrder
        {
            get { return this.groupCheckOrder; }
            set
            {
                this.groupCheckOrder = value;
                // Raising PropertyChanged is what makes the grid show the new page; the collection
                // itself is replaced, never edited in place.
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("GroupCheckOrder"));
                }
            }
        }

        /// <summary>Every row of the file, in file order (the preview prints these).</summary>
        public List<CheckOrder> AllOrders { get { return this.allOrders; } }

        /// <summary>The rows that pass the filters, in the current sort order (printing prints these).</summary>
        public List<CheckOrder> CurrentOrders { get { return this.currentOrders; } }

        /// <summary>The file's bytes, decrypted, as the Excel export writes them.</summary>
        public byte[] FileData { get { return this.fileData; } }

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
            // Rounds up, for example 250 rows at 100 per page give 2 full pages plus 1, so 3
            // pages; 200 rows give 2, and 0 rows give 0.
            if (this.currentOrders.Count % this.pageSize != 0)
            {
                return this.currentOrders.Count / this.pageSize + 1;
            }
            return this.currentOrders.Count / this.pageSize;
        }

        /// <summary>Opens the specified file and builds the groups.</summary>
        /// <param name="filePath">The file path.</param>
        public void OpenFile(string filePath)
        {
            // Rows must be read first, because every group below is built from allOrders.
            this.ReadOrders(filePath);
            this.NameGroup = new Group();
            this.NameGroup.ColumnName = "GoodsName";
            // Enumerable.GroupBy yields keys in the order each key first appears, so each popup
            // lists its values in file order.
            using (IEnumerator<IGrouping<string, CheckOrder>> enumerator = (from o in this.allOrders
                                                                           group o by o.GoodsName).GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    IGrouping<string, CheckOrder> current = enumerator.Current;
                    this.NameGroup.Items.Add(new GroupItem
                    {
                        GroupColumn = "GoodsName",
                        GroupName = current.Key
                    });
                }
            }
            this.NumberGroup = new Group();
            this.NumberGroup.ColumnName = "GoodsNumber";
            // Number groups use the first two characters of GoodsNumber as their key, so every
            // item number must have at least two characters or grouping throws. Filter builds
            // the same key, and the two must stay identical for a checked box to match any row.
            using (IEnumerator<IGrouping<string, CheckOrder>> enumerator2 = (from o in this.allOrders
                                                                            group o by o.GoodsNumber[0].ToString() + o.GoodsNumber[1]).GetEnumerator())
            {
                while (enumerator2.MoveNext())
                {
                    IGrouping<string, CheckOrder> current2 = enumerator2.Current;
                    this.NumberGroup.Items.Add(new GroupItem
                    {
                        GroupColumn = "GoodsNumber",
                        GroupName = current2.Key
                    });
                }
            }
            this.StyleGroup = new Group();
            this.StyleGroup.ColumnName = "GoodsStyle";
            using (IEnumerator<IGrouping<string, CheckOrder>> enumerator3 = (from o in this.allOrders
                                                                            group o by o.GoodsStyle).GetEnumerator())
            {
                while (enumerator3.MoveNext())
                {
                    IGrouping<string, CheckOrder> current3 = enumerator3.Current;
                    this.StyleGroup.Items.Add(new GroupItem
                    {
                        GroupColumn = "GoodsStyle",
                        GroupName = current3.Key
                    });
                }
            }
            this.CerGroup = new Group();
            this.CerGroup.ColumnName = "CerNumber";
            using (IEnumerator<IGrouping<string, CheckOrder>> enumerator4 = (from o in this.allOrders
                                                                            group o by o.CerNumber).GetEnumerator())
            {
                while (enumerator4.MoveNext())
                {
                    IGrouping<string, CheckOrder> current4 = enumerator4.Current;
                    this.CerGroup.Items.Add(new GroupItem
                    {
                        GroupColumn = "CerNumber",
                        GroupName = current4.Key
                    });
                }
            }
            this.DesGroup = new Group();
            this.DesGroup.ColumnName = "GoodsDescription";
            using (IEnumerator<IGrouping<string, CheckOrder>> enumerator5 = (from o in this.allOrders
                                                                            group o by o.GoodsDescription).GetEnumerator())
            {
                while (enumerator5.MoveNext())
                {
                    IGrouping<string, CheckOrder> current5 = enumerator5.Current;
                    this.DesGroup.Items.Add(new GroupItem
                    {
                        GroupColumn = "GoodsDescription",
                        GroupName = current5.Key
                    });
                }
            }
            // The filter sets are recreated on every open, so choices made for the previous file
            // do not carry over. The keys must match the button Tag values and the GroupColumn of
            // each GroupItem, because Filter looks them up by those strings.
            this.groupFilters = new Dictionary<string, HashSet<string>>();
            this.groupFilters.Add("GoodsName", new HashSet<string>());
            this.groupFilters.Add("GoodsStyle", new HashSet<string>());
            this.groupFilters.Add("CerNumber", new HashSet<string>());
            this.groupFilters.Add("GoodsNumber", new HashSet<string>());
            this.groupFilters.Add("GoodsDescription", new HashSet<string>());
            // The first page is shown from allOrders directly; currentOrders is assigned after it.
            this.GroupCheckOrder = new ObservableCollection<CheckOrder>(this.allOrders.Take(100));
            // From here until the next Filter or Sort, CurrentOrders is the same list object as
            // AllOrders. Both of those methods assign a new list, so sorting never reorders
            // allOrders.
            this.currentOrders = this.allOrders;
        }

        /// <summary>Reads the shop header and the order lines of a file, decrypting it when needed.</summary>
        /// <param name="filePath">The file path.</param>
        private void ReadOrders(string filePath)
        {
            // Copies the whole file into memory in chunks of 1,024,000 bytes, so the bytes can be
            // decrypted or kept as one array.
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (FileStream fileStream = new FileStream(filePath, FileMode.Open))
                {
                    byte[] array = new byte[1024000];
                    int num = fileStream.Read(array, 0, 1024000);
                    while (num > 0)
                    {
                        memoryStream.Write(array, 0, num);
                        num = fileStream.Read(array, 0, 1024000);
                    }
                }
                byte[] array2 = new byte[1];
                // The extension test is case-sensitive: a name ending in ".SV4" is read as plain
                // text.
                if (filePath.EndsWith(".sv4"))
                {
                    // Encryption.Decrypt throws CryptographicException when the marker byte or the
                    // check tag does not match, so a wrong key or damaged file stops the open
                    // here.
                    array2 = Encryption.Decrypt(memoryStream.ToArray(), "DECRYPTION_KEY_PLACEHOLDER");
                    memoryStream.Dispose();
                }
                else
                {
                    array2 = memoryStream.ToArray();
                }
                // Kept after decryption so the Excel export writes the plain bytes.
                this.fileData = array2;
                using (MemoryStream memoryStream2 = new MemoryStream(array2))
                {
                    memoryStream2.Position = 0L;
                    using (StreamReader streamReader = new StreamReader(memoryStream2, Encoding.UTF8))
                    {
                        // The header line holds the shop number in field 0 and the shop name in
                        // field 1; an empty file makes ReadLine return null and the Split call
                        // throws.
                        string[] array3 = streamReader.ReadLine().Split(new char[]
                        {
                            ','
                        });
                        this.ShopName = array3[1];
                        this.ShopNumber = array3[0];
                        // Each later line needs at least ten comma-separated fields, or indexing
                        // throws; a blank line splits into one field and throws too. Commas inside
                        // a value shift every later column.
                        while (!streamReader.EndOfStream)
                        {
                            string[] array4 = streamReader.ReadLine().Split(new char[]
                            {
                                ','
                            });
                            // Fields 5 and 6 go through int.Parse, so any non-numeric stock count
                            // throws FormatException.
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

        /// <summary>A popup check box was clicked: adds or removes its value and filters again.</summary>
        public void Filter(GroupItem groupItem, bool isChecked)
        {
            // Any change of filter shows the first page again.
            this.pageIndex = 0;
            if (isChecked)
            {
                // The "All" item is never added to a set, so checking it leaves that column
                // unfiltered; unchecking a value not in the set is a harmless Remove.
                if (groupItem.GroupName != "All")
                {
                    this.groupFilters[groupItem.GroupColumn].Add(groupItem.GroupName);
                }
            }
            else
            {
                this.groupFilters[groupItem.GroupColumn].Remove(groupItem.GroupName);
            }
            // Rebuilt from allOrders in file order, so the effect of an earlier Sort is gone after
            // filtering.
            this.currentOrders = new List<CheckOrder>();
            foreach (CheckOrder checkOrder in this.allOrders)
            {
                // Values in one column are OR-ed and columns are AND-ed. For example, with names
                // {A, B} and styles {S}, a row passes only if its name is A or B and its style is
                // S.
                bool flag = this.groupFilters["GoodsName"].Count == 0 || this.groupFilters["GoodsName"].Contains(checkOrder.GoodsName);
                bool flag2 = this.groupFilters["GoodsStyle"].Count == 0 || this.groupFilters["GoodsStyle"].Contains(checkOrder.GoodsStyle);
                bool flag3 = this.groupFilters["CerNumber"].Count == 0 || this.groupFilters["CerNumber"].Contains(checkOrder.CerNumber);
                // The key is the first two characters of GoodsNumber, built the same way as in
                // OpenFile, so a checked number group matches its rows.
                bool flag4 = (this.groupFilters["GoodsNumber"].Count == 0 ? true : this.groupFilters["GoodsNumber"].Contains(checkOrder.GoodsNumber[0].ToString() + checkOrder.GoodsNumber[1]));
                bool flag5 = this.groupFilters["GoodsDescription"].Count == 0 || this.groupFilters["GoodsDescription"].Contains(checkOrder.GoodsDescription);
                if (flag && flag2 && flag3 && flag4 && flag5)
                {
                    this.currentOrders.Add(checkOrder);
                }
            }
            this.GroupCheckOrder = new ObservableCollection<CheckOrder>(this.currentOrders.Take(this.pageSize));
        }

        /// <summary>Sorts the filtered rows by the column a Sort button names in its Tag.</summary>
        public void Sort(string text)
        {
            // text must be one of the five column names; any other value leaves this list empty,
            // and the assignment below then shows no rows.
            List<CheckOrder> first = new List<CheckOrder>();
            string text2 = text;
            if (text2 == "GoodsName")
            {
                // Uses LINQ orderby, which is stable and compares strings with the default
                // culture-aware comparer. GoodsNumber is text, so "10" sorts before "9".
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
            // Sorting also returns to the first page.
            this.pageIndex = 0;
            this.currentOrders = first;
            this.GroupCheckOrder = new ObservableCollection<CheckOrder>(this.currentOrders.Take(this.pageSize));
        }

        /// <summary>Shows the page before the current one.</summary>
        public void PreviousPage()
        {
            this.pageIndex--;
            // Stops at the first page, so pressing Previous on page 0 shows page 0 again.
            if (this.pageIndex <= 0)
            {
                this.pageIndex = 0;
            }
            this.GroupCheckOrder = new ObservableCollection<CheckOrder>(this.currentOrders.Skip(this.pageIndex * this.pageSize).Take(this.pageSize));
        }

        /// <summary>Shows the page after the current one.</summary>
        public void NextPage()
        {
            this.pageIndex++;
            // Stops at the last page. With 250 rows there are 3 pages, so the last index is 2;
            // pressing Next from 2 gives 3, which is clamped back to 2.
            if (this.pageIndex >= this.GetPageCount() - 1)
            {
                this.pageIndex = this.GetPageCount() - 1;
            }
            // For example, at index 2 this skips 200 rows and takes up to 100, which shows rows
            // 200 to 249 of 250.
            this.GroupCheckOrder = new ObservableCollection<CheckOrder>(this.currentOrders.Skip(this.pageIndex * this.pageSize).Take(this.pageSize));
        }
    }

    /// <summary>The distinct values of one column, listed in that column's popup.</summary>
    public class Group
    {
        public Group()
        {
            // Items exists from construction so that OpenFile can add to it at once.
            this.Items = new ObservableCollection<GroupItem>();
        }

        public string ColumnName { get; set; }

        public ObservableCollection<GroupItem> Items { get; set; }
    }

    /// <summary>One value of a column's popup: the column (as the filters name it) and the value.</summary>
    public class GroupItem
    {
        /// <summary>
        /// Must equal a key of groupFilters, because Filter looks up the set by this string.
        /// </summary>
        public string GroupColumn { get; set; }

        public string GroupName { get; set; }
    }
}
