/*
 * A 5-by-3 grid of ProductView tiles shows one page of goods, keeps a selection that outlives
 * paging, and loads each page on a background thread. NextPage or PreviousPage sets the direction
 * and starts a worker, which asks queryELRANOGoods for the page from the source picked by
 * SetCondition. The worker binds the page on the UI thread, raises QueryFinishedEvent, then fills
 * thumbnails tile by tile. Tile i is always this.Controls[i] and shows dataSource[i], because the
 * designer adds the fifteen tiles in order. Tile clicks and check changes come back through three
 * shared handlers that update selectedList and raise the control's own events.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using RaldaRa;

using ELRANO.Model.ELRANOModel;

using System.Reflection;


using PriviTra;
using System.Runtime.InteropServices;

using ELRANO.Model.SearchView;

namespace SyvoVia
{
    public partial class ProductViewsNewControl : UserControl
    {
        /// <summary>
        /// Raised after a user check change; the args carry a copy of the whole selection, not only
        /// the changed item.
        /// </summary>
        public delegate void ProductViewsControl_CheckChangedHandle(object sender, PrisaliaControls.PrisaliaCheckChandedArgs e);

        public delegate void ProductViewsControl_MouseDoubleClickHandle(object sender, PrisaliaControls.PrisaliaMouseDoubleClickEvent e);

        /// <summary>
        /// successfully is false with an empty reason when the web query returns no response.
        /// </summary>
        public delegate void ProductViewsNewControl_QueryFinished(bool successfully, string failedReason);

        /// <summary>
        /// 用户点击鼠标双击事件
        /// </summary>
        public event ProductViewsControl_MouseDoubleClickHandle PrisaliaMouseDoubleClickEvent;


        /// <summary>
        /// checked改变事件
        /// </summary>
        public event ProductViewsControl_CheckChangedHandle PrisaliaCheckChangedEvent;

        /// <summary>
        /// 给外部通知结果（查询完成且成功，查询完成但是失败）
        /// </summary>
        public event ProductViewsNewControl_QueryFinished QueryFinishedEvent;

        /// <summary>
        /// Shared comparer for isSelectAll; SelectCurrentPage and CancelSelectCurrentPage build
        /// their own.
        /// </summary>
        ProductCompare compare = new ProductCompare();

        QueryELRANOGoods queryELRANOGoods = new QueryELRANOGoods();

        /// <summary>
        /// Decides which paging family HasNextPage, HasPreviousPage, CurrentPageNum and the worker
        /// call; SetCondition keeps it in step with queryELRANOGoods.type.
        /// </summary>
        QueryELRANOGoods.sourceType SourceType = QueryELRANOGoods.sourceType.big;
        /// <summary>
        /// Must match the fifteen tiles in the designer, since loops cast this.Controls[0..14] to
        /// ProductView.
        /// </summary>
        public readonly int CountOfPerPage = 15;
        /// <summary>
        /// Written by NextPage and PreviousPage just before the worker starts, and read by the
        /// worker to pick the query direction.
        /// </summary>
        private bool isPreviousPage = true;//是否点击上页操作，默认是上页（否则为下页）
        //私有变量
        //鼠标双击的当前对象
        private ELRANOGoodsBase currentProduct = null;
        /// <summary>
        /// Selection across pages, kept to one entry per GetID by the handlers and the Add and
        /// Remove methods.
        /// </summary>
        private List<ELRANOGoodsBase> selectedList;
        /// <summary>
        /// True loads thumbnails through InternetImage, false through localImage.
        /// </summary>
        public bool isInternet = true;//是否联网，默认联网

        /// <summary>
        /// Placeholder loaded on the first page load and kept for later pages and failed
        /// thumbnails.
        /// </summary>
        private Image loading = null;
        private LocalImage localImage = null;

        /// <summary>
        /// Goods on the current page, in tile order; BindProductList replaces it with the caller's
        /// list, not a copy.
        /// </summary>
        private List<ELRANOGoodsBase> dataSource;//数据源

        public ProductViewsNewControl()
        {
            InitializeComponent();
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            // Both lists start empty, so reads before the first page see no goods and no
            // selection.
            selectedList = new List<ELRANOGoodsBase>();
            dataSource = new List<ELRANOGoodsBase>();
        }

        /// <summary>
        /// 数据源属性
        /// </summary>
        public List<ELRANOGoodsBase> DataSouce
        {
            get { return dataSource; }
        }
        /// <summary>
        /// 获取已选产品
        /// </summary>
        /// <returns></returns>
        public List<ELRANOGoodsBase> GetSelectedList()
        {
            // Returns the live list; SelectCurrentPage and CancelSelectCurrentPage replace it, so
            // a reference kept from before goes stale.
            return selectedList;
        }

        /// <summary>
        /// 重置已选项目
        /// </summary>
        /// <param name="value"></param>
        public void SetSelectedList(List<ELRANOGoodsBase> value)
        {
            // A null argument leaves the selection unchanged; tile check boxes are not updated
            // here.
            if (value != null)
            {
                for (int i = 0, count = value.Count; i < count; i++)
                {
                    int index = -1;
                    // An ID already selected, or repeated inside value, is skipped: for value [A,
                    // A, B] with A already selected only B is added.
                    index = selectedList.FindIndex(p => p.GetID() == value[i].GetID());
                    if (index == -1)
                    {
                        selectedList.Add(value[i]);
                    }
                }
            }
        }

        /// <summary>
        /// 清空已选列表
        /// </summary>
        /// <returns></returns>
        public List<ELRANOGoodsBase> ClearSelectedList()
        {
            // Clears in place, so callers holding the list see it empty too.
            this.selectedList.Clear();

            // Only the boxes change; the selection is already empty.
            SetCheckBoxChecked(false);

            return this.selectedList;
        }


        /// <summary>
        /// The one tile with a border, set on mouse down and cleared when a new page binds.
        /// </summary>
        ProductView selectedProductView = null;//已经选中的产品视图对象
        /// <summary>
        /// 设置checkbox是否可见
        /// </summary>
        /// <param name="isShow"></param>
        public void SetCheckBoxVisible(bool isShow)
        {
            ProductView temp = null;
            // Walks all fifteen tiles, hidden ones included.
            for (int i = 0; i < CountOfPerPage; i++)
            {
                temp = (ProductView)this.Controls[i];
                temp.SetCheckBoxVisible(isShow);
            }
        }

        /// <summary>
        /// 设置checkbox是否选中
        /// </summary>
        /// <param name="isChecked"></param>
        public void SetCheckBoxChecked(bool isChecked)
        {

            ProductView temp = null;
            for (int i = 0; i < CountOfPerPage; i++)
            {
                temp = (ProductView)this.Controls[i];
                // Checked is set between turning TriggerCheckedChanged off and on; every
                // programmatic check change in this class uses this pattern, while user clicks
                // reach productView1_MyView_CheckChanged.
                temp.TriggerCheckedChanged = false;
                temp.Checked = isChecked;
                temp.TriggerCheckedChanged = true;
            }
        }

        /// <summary>
        /// 默认产品
        /// </summary>
        /// <param name="product"></param>
        /// <returns></returns>
        public List<ELRANOGoodsBase> AddProduct(ELRANOGoodsBase product)
        {
            int index = -1;
            // The goods' position in dataSource is also its tile index; goods not on this page are
            // only added to the selection.
            index = dataSource.FindIndex(p => p.GetID() == product.GetID());
            if (index > -1)
            {
                ProductView temp = (ProductView)this.Controls[index];
                temp.TriggerCheckedChanged = false;
                temp.Checked = true;
                temp.TriggerCheckedChanged = true;
            }
            // Removing by ID before adding replaces an older object with the same ID and keeps one
            // entry.
            selectedList.RemoveAll(p => p.GetID() == product.GetID());
            selectedList.Add(product);
            return this.selectedList;
        }

        /// <summary>
        /// 默认产品
        /// </summary>
        /// <param name="products"></param>
        /// <returns></returns>
        public List<ELRANOGoodsBase> AddProduct(List<ELRANOGoodsBase> products)
        {
            int count = products.Count;
            ELRANOGoodsBase product;
            int index = -1;
            for (int i = 0; i < count; i++)
            {
                index = -1;
                product = products[i];
                // Each product is matched on its own, so the list may mix goods on and off the
                // current page.
                index = dataSource.FindIndex(p => p.GetID() == product.GetID());
                if (index > -1)
                {
                    ProductView temp = (ProductView)this.Controls[index];
                    temp.TriggerCheckedChanged = false;
                    temp.Checked = true;
                    temp.TriggerCheckedChanged = true;
                }
                selectedList.RemoveAll(p => p.GetID() == product.GetID());
                selectedList.Add(product);
            }

            return this.selectedList;
        }
        /// <summary>
        /// 删除已选产品
        /// </summary>
        /// <param name="product"></param>
        /// <returns></returns>
        public List<ELRANOGoodsBase> RemoveProduct(ELRANOGoodsBase product)
        {
            int index = -1;
            // Goods not on this page are still removed from the selection; only the box stays
            // untouched.
            index = dataSource.FindIndex(p => p.GetID() == product.GetID());
            if (index > -1)
            {
                ProductView temp = (ProductView)this.Controls[index];
                temp.TriggerCheckedChanged = false;
                temp.Checked = false;
                temp.TriggerCheckedChanged = true;
            }
            selectedList.RemoveAll(p => p.GetID() == product.GetID());
            return this.selectedList;
        }

        /// <summary>
        /// 绑定单个集合
        /// </summary>
        /// <param name="goods"></param>
        /// <param name="image"></param>
        public void BindSingleGoods(ELRANOGoodsBase goods, Image image,bool showLabelPrice)
        {
            int index = -1;
            // Goods not on this page are ignored; a match replaces both the tile's binding and the
            // dataSource slot.
            index = dataSource.FindIndex(p => p.GetID() == goods.GetID());
            if (index >= 0)
            {
                ProductView p = null;
                
                p = (ProductView)this.Controls[index];
                // Rebinding happens before the image is set on the same tile.
                p.ShareBind(goods,showLabelPrice,false);
                p.SetImage(image);

                dataSource[index] = goods;
            }
        }

        /// <summary>
        /// 当前产品
        /// </summary>
        public ELRANOGoodsBase CurrentProduct
        {
            get { return currentProduct; }
        }

        /// <summary>
        /// Shared by all fifteen tiles; sender is the tile whose box changed.
        /// </summary>
        private void productView1_MyView_CheckChanged(object sender, EventArgs e)
        {
            //为了达到类似复选框一样的选中效果，添加此方法，通知windows列表控件，将此对象选中
            ProductView temp = null;
            temp = (ProductView)sender;
            if (!temp.Checked)
            {
                // Both branches remove by ID first, so checking twice leaves a single entry and
                // unchecking clears any copy.
                selectedList.RemoveAll(p => p.GetID() == temp.GoodsBase.GetID());
            }
            else
            {
                selectedList.RemoveAll(p => p.GetID() == temp.GoodsBase.GetID());
                selectedList.Add(temp.GoodsBase);
            }
            if (this.PrisaliaCheckChangedEvent != null)
            {
                PrisaliaControls.PrisaliaCheckChandedArgs args;

                // The args get a snapshot, so handlers can't change selectedList through them.
                args = new PrisaliaControls.PrisaliaCheckChandedArgs(selectedList.ToList<ELRANOGoodsBase>());

                PrisaliaCheckChangedEvent(sender, args);
            }
        }


        /// <summary>
        /// Shared double-click handler for all tiles.
        /// </summary>
        private void productView1_MyView_MouseDoubleClickEvent(object arg1, MouseEventArgs e)
        {
            if (this.PrisaliaMouseDoubleClickEvent != null)
            {
                PrisaliaControls.PrisaliaMouseDoubleClickEvent args;
                ProductView temp = null;

                temp = (ProductView)arg1;
                // CurrentProduct only changes while someone subscribes to
                // PrisaliaMouseDoubleClickEvent.
                currentProduct = temp.GoodsBase;
                if (this.PrisaliaMouseDoubleClickEvent != null && this.currentProduct != null)
                {
                    args = new PrisaliaControls.PrisaliaMouseDoubleClickEvent(e.Button, e.Clicks, e.X, e.Y, e.Delta, temp.GoodsBase.GetID(), temp.GoodsBase.ModelType());
                    // The sender passed on is the goods object, not the tile.
                    PrisaliaMouseDoubleClickEvent(temp.GoodsBase, args);
                }

            }
        }


        private void productView1_MyView_MouseDownEvent(object arg1, MouseEventArgs arg2)
        {
            // The old tile loses its border before the new one gets it, so at most one tile is
            // outlined.
            if (selectedProductView != null)
            {
                selectedProductView.SetNoBorder();
            }
            selectedProductView = (ProductView)arg1;
            selectedProductView.SetBorder();
        }

        /// <summary>
        /// 将绑定每个图片模型类
        /// </summary>
        /// <param name="source"></param>
        public void BindProductList(List<ELRANOGoodsBase> source,bool showLabelPrice)
        {
            // Clearing all boxes first means tiles about to be hidden don't keep a stale check.
            SetCheckBoxChecked(false);
            this.dataSource = source;//缓存数据源
            if (selectedProductView != null)
            {
                selectedProductView.SetNoBorder();
                selectedProductView = null;
            }

            
            int count = source.Count;
            ProductView temp = null;
            int index = -1;
            for (int i = 0; i < count; i++)
            {
                index = -1;
                temp = (ProductView)this.Controls[i];
                temp.Visible = true;
                temp.ShareBind(source[i],showLabelPrice,false);
                // A tile starts checked only when its goods' ID is in selectedList. Example:
                // selection [A, C], page [A, B] gives tile 0 checked, tile 1 unchecked.
                index = selectedList.FindIndex(p => p.GetID() == temp.GoodsBase.GetID());
                temp.TriggerCheckedChanged = false;
                temp.Checked = (index > -1) ? true : false;
                temp.TriggerCheckedChanged = true;
            }

            // With 7 goods, tiles 0 to 6 show and 7 to 14 are hidden.
            for (int i = count; i < CountOfPerPage; i++)
            {
                this.Controls[i].Visible = false;
            }
        }

        /// <summary>
        /// 选择当前页
        /// </summary>
        /// <returns></returns>
        public List<ELRANOGoodsBase> SelectCurrentPage()
        {
            ProductCompare comparer = new ProductCompare();
            List<ELRANOGoodsBase> temp = new List<ELRANOGoodsBase>();
            // Example: selection [A, B], page [B, C]; the overlap is [B], Except leaves [A],
            // AddRange gives [A, B, C], so page goods appear once, at the end.
            temp = selectedList.Intersect<ELRANOGoodsBase>(dataSource, comparer).ToList<ELRANOGoodsBase>();
            selectedList = selectedList.Except<ELRANOGoodsBase>(temp, comparer).ToList<ELRANOGoodsBase>();
            selectedList.AddRange(dataSource);
            // Every tile is checked, hidden ones too; the selection holds only dataSource goods.
            SetCheckBoxChecked(true);
            return this.selectedList;

        }

        /// <summary>
        /// 取消选择当前页
        /// </summary>
        /// <returns></returns>
        public List<ELRANOGoodsBase> CancelSelectCurrentPage()
        {
            ProductCompare comparer = new ProductCompare();
            List<ELRANOGoodsBase> temp = new List<ELRANOGoodsBase>();
            // Only goods on this page leave the selection; goods picked on other pages stay.
            temp = selectedList.Intersect<ELRANOGoodsBase>(dataSource, comparer).ToList<ELRANOGoodsBase>();
            selectedList = selectedList.Except<ELRANOGoodsBase>(temp, comparer).ToList<ELRANOGoodsBase>();
            SetCheckBoxChecked(false);
            return this.selectedList;
        }

        /// <summary>
        /// 当前产品是否都被选中
        /// </summary>
        /// <returns></returns>
        public bool isSelectAll()
        {
            bool result = false;
            // An empty or null page counts as not all selected.
            if (dataSource != null && dataSource.Count > 0)
            {
                // True when the overlap with the page, judged by compare, is as long as the page.
                // Example: 2 of 5 page goods selected gives 2 against 5, so false.
                result = selectedList.Intersect<ELRANOGoodsBase>(dataSource, compare).ToList<ELRANOGoodsBase>().Count == dataSource.Count ? true : false;
            }
            return result;
        }

        /// <summary>
        /// 设置图片
        /// </summary>
        /// <param name="image"></param>
        /// <param name="isSingle"></param>
        /// <param name="index"></param>
        public void SetImage(Image image, bool isSingle, int index)
        {

            ProductView temp = null;
            if (isSingle)//单独设置某个索引的值
            {
                // An index past the last tile, or a null image, leaves every tile as it is.
                if (index >= CountOfPerPage)
                {
                    return;
                }
                if (image != null)
                {
                    temp = (ProductView)this.Controls[index];
                    temp.SetImage(image);
                }
            }
            else//统一对一页的图片设置成某张图片
            {
                // Each tile gets its own Clone, so tiles don't share one Image object.
                int count = this.Controls.Count;
                for (int i = 0; i < count; i++)
                {
                    temp = (ProductView)this.Controls[i];
                    temp.SetImage((Image)image.Clone());
                }
            }
        }
        /// <summary>
        /// 是否存在下一页
        /// </summary>
        /// <returns></returns>
        public bool HasNextPage()
        {
            bool result = false;

            // The web source uses its own paging; every other source uses the Core methods.
            if(SourceType==QueryELRANOGoods.sourceType.big)
                result = queryELRANOGoods.HasNextPage();
            else
                result = queryELRANOGoods.CoreHasNextPage();
            return result;
        }

        /// <summary>
        /// 是否存在上一页
        /// </summary>
        /// <returns></returns>
        public bool HasPreviousPage()
        {
            bool result = false;
            if(SourceType==QueryELRANOGoods.sourceType.big)
             result = queryELRANOGoods.HasPreviousPage();
            else
                result = queryELRANOGoods.CoreHasPreviousPage();

            return result;
        }
        
        /// <summary>
        /// 设置指定查询条件
        /// </summary>
        /// <param name="search"></param>
        public void SetCondition(SaleSearch search,int type)
        {

            // Default for a type not listed in the switch.
            QueryELRANOGoods.sourceType source=QueryELRANOGoods.sourceType.inBigInCore;

            // Type 1 is the web service (big), 2 the core store and 3 goods not yet in it. Any other
            // value falls back to the core store.
            switch (type)
            {
                case 1:
                    source = QueryELRANOGoods.sourceType.big;
                    break;
                case 2:
                    source = QueryELRANOGoods.sourceType.inBigInCore;
                    break;
                case 3:
                    source = QueryELRANOGoods.sourceType.inBigNotInCore;
                    break;
            }
            // The control and queryELRANOGoods must agree on the source type, because the paging
            // queries read SourceType here.
            this.SourceType = source;
            // Set before the search condition, so the next page request uses the new source.
            queryELRANOGoods.type = source;

            queryELRANOGoods.SetSaleSearch = search;
        }

        /// <summary>
        /// 点击"下一页"
        /// </summary>
        public void NextPage()
        {
            try
            {
                // The flag is set before the worker starts, since the worker reads it when it
                // runs.
                isPreviousPage = false;

                // The try covers only starting the worker; query errors are reported through
                // QueryFinishedEvent.
                this.NewThreadStart();

            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// 点击"上一页"
        /// </summary>
        public void PreviousPage()
        {
            try
            {
                isPreviousPage = true;
                this.NewThreadStart();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }



        /// <summary>
        /// 默认值为0
        /// </summary>
        /// <returns></returns>
        public int CurrentPageNum()
        {
            int result = 0;
            // Reads the page number of whichever paging family SourceType selects.
            if(SourceType==QueryELRANOGoods.sourceType.big)
            result = queryELRANOGoods.CurrentPage;
            else
                result=queryELRANOGoods.CoreCurrentPage;

            return result;
        }

        Thread thread = null;

        /// <summary>
        /// Static, so one lock serves all instances, while each instance aborts only its own
        /// thread.
        /// </summary>
        static object newThreadLock = new object();
        private void NewThreadStart()
        {
            lock (newThreadLock)
            {
                // Aborting the earlier worker stops it from binding or filling tiles after the
                // newer request.
                if (thread != null)
                {
                    try
                    {
                        thread.Abort();
                        thread = null;
                    }
                    catch { }
                }
                thread = new Thread(new ThreadStart(GetELRANOGoodsAndImages));
                thread.Name = Guid.NewGuid().ToString("N");
                // A background thread does not keep the process alive on exit.
                thread.IsBackground = true;
                thread.Start();
            }
        }

        /// <summary>
        /// 异步请求数据
        /// </summary>
        /// <returns></returns>
        private void GetELRANOGoodsAndImages()
        {
            bool querySuccessfully = false;
            string failedReason = string.Empty;
            try
            {
                List<ELRANOGoodsBase> list = new List<ELRANOGoodsBase>();
                // The web branch reports failure for a null or unsuccessful response; the core
                // branch is a success unless it throws.
                if (SourceType == QueryELRANOGoods.sourceType.big)
                {
                    ELRANO.Model.Response.ELRANOGetGoodsListResponse response = null;
                    if (isPreviousPage)//点击上一页
                    {
                        response = queryELRANOGoods.PreviousPage();
                    }
                    else//点击下一页
                    {
                        response = queryELRANOGoods.NextPage();
                    }

                    if (response != null)
                    {
                        if (response.Success)
                        {
                            // Goods from the response are converted and cast to the shared base
                            // type before binding.
                            list = response.Goods.ConvertToELRANOGoodsList().Cast<ELRANOGoodsBase>().ToList();

                            querySuccessfully = true;
                        }
                        else
                        {
                            querySuccessfully = false;
                            // For 没有权限执行此操作 (not applied) the reason is the enum name, so the host can test for
                            // it. Other failures carry the service message.
                            if (response.ErrorCode == ELRANO.Model.Response.enumErrorCode.没有权限执行此操作)
                            {
                                failedReason = ELRANO.Model.Response.enumErrorCode.没有权限执行此操作.ToString();
                            }
                            else
                            {
                                // Other failures keep the service message after a fixed prefix.
                                failedReason = "非常抱歉，" + response.Message;
                            }
                        }
                    }
                    else
                    {
                        // No response gives a failure with an empty reason.
                        querySuccessfully = false;
                    }
                }
                else
                {
                    if (isPreviousPage)//点击上一页
                    {
                        list = queryELRANOGoods.CorePreviousPage();
                    }
                    else//点击下一页
                    {
                        list = queryELRANOGoods.CoreNextPage();
                    }
                    // Reaching here without an exception counts as success for the core source.
                    querySuccessfully = true;
                    failedReason = string.Empty;
                }
                // Binding and the finish notification run on the UI thread before the thumbnail
                // loop below starts. The loop fills tiles by the same index the bind uses.
                this.Invoke(new Action(() =>
                {
                    // The placeholder and localImage are created together on first use, so
                    // localImage exists before any offline thumbnail load.
                    if (loading == null)
                    {
                        Assembly assembly = typeof(ProductViewsNewControl).Assembly;
                        string cz = "SyvoVia.image.loading.png";
                        loading = Image.FromStream(assembly.GetManifestResourceStream(cz));
                        localImage = new LocalImage();
                    }
                    // Every tile shows the placeholder until its thumbnail arrives.
                    SetImage(loading, false, 0);
                    BindProductList(list,true);
                    if (QueryFinishedEvent != null)
                    {
                        QueryFinishedEvent(querySuccessfully, failedReason);
                    }
                }));
                // Thumbnails load off the UI thread and are handed to the tiles one at a time.
                int count = list.Count;
                for (int i = 0; i < count; i++)
                {
                    Image image = null;
                    try
                    {
                        if (isInternet)
                        {
                            // Online thumbnails are looked up by the goods ID joined with
                            // "default"; offline ones by the ID and "default" as two arguments.
                            image = InternetImage.GetLittleImage(list[i].GetID()+"default", false, 0);
                        }
                        else
                        {
                            image = localImage.GetImage(list[i].GetID(), "default");
                        }
                    }
                    catch (ThreadAbortException)
                    {
                        // An abort during a fetch stops the thumbnail loop.
                        return;
                    }
                    catch (Exception)
                    {
                        // A failed fetch shows the placeholder on that tile instead of ending the
                        // loop.
                        image = loading;
                    }
                    System.Threading.Thread.Sleep(10);
                    // The lambda captures this per-iteration copy, not the loop variable.
                    int tileIndex = i;
                    // Invoke waits until the tile is updated before the next fetch.
                    this.Invoke(new Action(() => SetImage(image, true, tileIndex)));
                }
            }
            catch (ThreadAbortException ex)
            {
                // An abort still reports a failure, with the exception text as the reason.
                querySuccessfully = false;
                failedReason = ex.ToString();
                // BeginInvoke posts the notice without waiting on the UI thread.
                this.BeginInvoke(new Action(() =>
                {
                    if (QueryFinishedEvent != null)
                    {
                        QueryFinishedEvent(querySuccessfully, failedReason);
                    }
                }));
            }
            catch (Exception ex)
            {
                querySuccessfully = false;
                // Other exceptions report only their message.
                failedReason = ex.Message;
                this.BeginInvoke(new Action(() =>
                {
                    if (QueryFinishedEvent != null)
                    {
                        QueryFinishedEvent(querySuccessfully, failedReason);
                    }
                }));
            }
        }
    }
}
