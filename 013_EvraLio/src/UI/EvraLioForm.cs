/*
 * Drives a tabbed Windows Forms page for picking goods to upload (join tab), managing listed goods
 * (manage tab) and browsing orders and returns. Each tab's Enter handler creates that tab's
 * business object on first entry and reruns its query. The queries go to background loaders that
 * call the web service and post the page to the UI thread with BeginInvoke for binding. Goods
 * loaders are chained so each waits for the one before, while the order loader aborts the one
 * before it. The tile controls hold the selection, which SetDataSource mirrors into the grids;
 * failures with a login-timeout code go to the single OnResponse subscriber, and other failures
 * show a message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELRANO.Model.ELRANOModel;
using EC.SDK.Model.Interface;
using EC.SDK.Suning;
using System.Windows.Forms;
using SyvoVia.PrisaliaSimpleClass;
using System.Threading;
using static RaldaRa.PrisaliaWebAPI;
using PriviTra;
using static ELRANO.Model.PrisaliaEnum;
namespace EvraLio.UI
{
    public partial class EvraLioForm : Form
    {
        /// <summary>
        /// The Name of the join and manage tab pages (the Designer names them by these).
        /// </summary>
        const string tabPageJoinName = "tpJoin";
        const string tabPageManageName = "tpManage";

        /// <summary>
        /// Made on the first entry to the join tab; the join search, paging, detail and upload
        /// calls all go through it, so that entry has to have run before them.
        /// </summary>
        BLL.ForTpJoin forTpJoin;
        /// <summary>
        /// Made on the first entry to the manage tab; it fetches the manage pages and holds that
        /// tab's pager state (CurrentPage, HasPreviousPage, HasNextPage) that BindGoodsPage reads.
        /// </summary>
        BLL.ForTpManage forTpManage;
        /// <summary>
        /// Pages the orders of both order tabs (发货处理, 退货处理).
        /// </summary>
        BLL.ForTpOrder forTpOrder;
        /// <summary>
        /// The upload dialog of the join tab's OK button; each click makes a fresh one, shows it
        /// modally and disposes it.
        /// </summary>
        OperationForm operationForm;
        /// <summary>
        /// The tab page whose "tab opened" work (its Enter handler) has run; cleared when the tab is
        /// left (Deselected). Under Mono a page's Enter comes on every focus move inside it.
        /// </summary>
        object openedTab;

        /// <summary>
        /// Set once the shop lists are bound; until then each entry to the manage tab fetches them.
        /// </summary>
        bool ifGetShopList = false;
        /// <summary>
        /// The shop-list fetch. Its IsAlive is checked so that entering the manage tab again does
        /// not start a second fetch while one is still running.
        /// </summary>
        Thread threadGetShopList;
        /// <summary>
        /// Loads a page of goods and its thumbnails for the join or the manage tab.
        /// </summary>
        Thread thread;
        /// <summary>
        /// The order loader shared by the order and return tabs; a new query or page click aborts
        /// it and replaces it.
        /// </summary>
        Thread thread_tpOrder;
        Thread thread_GetThumbnailImage;
        /// <summary>
        /// Reset to 0 whenever the manage platform changes to 京东.
        /// </summary>
        int jdPageCountTpManage = 0;
        /// <summary>
        /// Paging direction of the goods loader (join tab) and of the order loader.
        /// </summary>
        bool isPreviousPage = false;
        bool isPrevious_tpOrder = false;
        /// <summary>
        /// The manage tab's query: platform and state (clsManage), filters and page (searchManege,
        /// PageIndex from 1).
        /// </summary>
        ELRANO.DALInterface.ECSearchClass clsManage;
        /// <summary>
        /// Rebuilt with PageIndex 1 on each manage query; the paging buttons step PageIndex, and
        /// the loader sends it to the server one lower.
        /// </summary>
        ELRANO.Model.SearchView.SaleSearch searchManege;
        /// <summary>
        /// Cleared while code sets a select-all box, so its handler leaves the selection alone.
        /// </summary>
        bool chufaCheckedChanged = true;
        /// <summary>
        /// Placeholder thumbnail, shown until a page's pictures arrive and for those that fail.
        /// </summary>
        System.Drawing.Image loading = null;

        /// <summary>
        /// Holds one handler: the window that hosts this page, which logs in again on a
        /// re-login code.
        /// </summary>
        Action<ELRANO.Model.Response.ELRANOResponse> onResponse = null;
        /// <summary>
        /// add replaces any handler already held, and remove clears it whatever delegate is passed,
        /// so only the last subscriber is ever called.
        /// </summary>
        public event Action<ELRANO.Model.Response.ELRANOResponse> OnResponse
        {
            add { onResponse = value; }
            remove { onResponse = null; }
        }

        public EvraLioForm()
        {
            InitializeComponent();
            // The grids show the designed columns only.
            dgvSeletedtpJoin.AutoGenerateColumns = false;
            dgvtpManage.AutoGenerateColumns = false;
            dgvMainOrdertpOrder.AutoGenerateColumns = false;
            dgvOrderDetailListTpOrder.AutoGenerateColumns = false;
            dgvMainOrdertpReturnGoods.AutoGenerateColumns = false;
            dgvDetailOrdertpReturnGoods.AutoGenerateColumns = false;
            // As the other pages do: the placeholder is embedded in SyvoVia.dll beside the program.
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SyvoVia.dll"));
            // The image reads from this stream for as long as it is used, as GDI+ images made by
            // FromStream do, so the stream is kept open for the form's lifetime.
            loading = System.Drawing.Image.FromStream(assembly.GetManifestResourceStream("SyvoVia.image.loading.png"));
        }

        /// <summary>
        /// Callers clear a grid this way before SetDataSource binds a selection list to it again,
        /// so the grid is rebound rather than left on the list object it had.
        /// </summary>
        private void SetDataSouceNull(DataGridView dgv)
        {
            dgv.DataSource = null;
        }

        /// <summary>
        /// The join tab's query: source (大库/核心库/申请列表, in ECDataSource's order), the
        /// stock filters, shop and platform; the goods come 15 a page from the first.
        /// </summary>
        private void btnSearchTpJoin_Click(object sender, EventArgs e)
        {
            ELRANO.Model.Request.GetECGoodsRequest request = new ELRANO.Model.Request.GetECGoodsRequest();
            // The combo's index is cast straight to the enum; no selection (-1) would give a value
            // outside it, which tbJoin_Enter avoids by selecting the first item.
            request.ECDataSource = (EC.SDK.Model.ECDataSource)cbbSourceFrom.SelectedIndex;
            // Only the applied-table source asks for AppliedGoods; every other source fetches
            // UploadGoods.
            request.GetGoodsType = request.ECDataSource == EC.SDK.Model.ECDataSource.srcPrisaliaAppliedTable ? EC.SDK.Model.ECGetType.AppliedGoods : EC.SDK.Model.ECGetType.UploadGoods;
            request.ECType = platformControltpJoin.PlatForm;
            request.PageSize = 15;
            // The request starts at PageIndex -1 and is paged afterwards by the query object; this
            // click starts the loader with isPreviousPage false, so it calls NextPage.
            request.PageIndex = -1;
            request.UUID = ShopInf.UUID;
            ELRANO.Model.SearchView.SaleSearch search = stockSearchControltpJoin.GetSaleSearch(15);
            // -1 means all shops ("全部"); a shop entry starts with its six-digit number.
            search.ShopNumber = -1;
            if (cbbShopListtpJoin.SelectedIndex > 0)
            {
                // For an entry "001234-某店" the first six characters give shop number 1234;
                // BindShopList has already turned the list's commas into dashes.
                search.ShopNumber = Convert.ToInt32(cbbShopListtpJoin.SelectedItem.ToString().Substring(0, 6));
            }
            isPreviousPage = false;
            // The new request and filters are handed to the query object inside the loader, after
            // any earlier loader has ended, so a loader still paging the old query never sees the
            // new one half set.
            NewThreadStart(() =>
            {
                forTpJoin.queryELRANOGoods.SetGetECGoodsRequest(request);
                forTpJoin.queryELRANOGoods.SetSaleSearch = search;
            });
        }

        /// <summary>
        /// Only the direction changes; the loader pages the request the query object already holds.
        /// </summary>
        private void btnPreviousPage_Click(object sender, EventArgs e)
        {
            isPreviousPage = true;
            NewThreadStart();
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {
            isPreviousPage = false;
            NewThreadStart();
        }

        /// <summary>
        /// Ticking selects every tile of the current page and unticking clears them; either way the
        /// whole selection the control returns is bound to the current tab's grid.
        /// </summary>
        private void chbSeleteAllOfCurrentPage_CheckedChanged(object sender, EventArgs e)
        {
            if (!chufaCheckedChanged)
                return;
            if (chbSeleteAllOfCurrentPagetpJoin.Checked)
            {
                SetDataSource(productViewsControlTpJoin.SelectCurrentPage());
            }
            else
            {
                SetDataSource(productViewsControlTpJoin.CancelSelectCurrentPage());
            }
        }

        /// <summary>
        /// Starts the goods loader of the current tab. A loader still running is not aborted (an
        /// abort inside a web call leaves Mono's HTTP client failing every later call): the new
        /// one pages after it has ended, so the newer query binds last. One loader at a time pages
        /// the shared request: a new query (query) is set in its own loader once the one before has
        /// paged, and each loader pages the way it was started.
        /// </summary>
        private void NewThreadStart(Action query = null)
        {
            // The lock makes concurrent starts take turns, so each new loader captures exactly the
            // thread started just before it.
            lock (newThreadLock)
            {
                // Captured under the lock: loaders form a chain in which each waits for the one
                // started before it.
                Thread previous = thread;
                // The direction is copied now because a later click may change the field before
                // this loader gets to page; the loader writes its own copy back just before it
                // pages.
                bool previousPage = isPreviousPage;
                thread = new Thread(() =>
                {
                    if (previous != null)
                    {
                        previous.Join();
                    }
                    if (query != null)
                    {
                        query();
                    }
                    isPreviousPage = previousPage;
                    GetECGoodsAndImages();
                });
                // The name identifies the loader in the console message written when
                // GetECGoodsAndImages fails.
                thread.Name = Guid.NewGuid().ToString("N");
                // A background thread, so a loader still waiting or downloading does not keep the
                // process alive once the program's foreground threads end.
                thread.IsBackground = true;
                thread.Start();
            }
        }

        /// <summary>
        /// Runs on the loader thread: the join tab pages its query forwards or back, the manage tab
        /// fetches the page searchManege stands on; the page is bound, then its thumbnails.
        /// </summary>
        private void GetECGoodsAndImages()
        {
            try
            {
                // The tab is read when the loader runs, not when it was started; if another tab
                // has been opened meanwhile, the default case returns without loading anything.
                string tabPageName = tabControl1.SelectedTab.Name;
                ELRANO.Model.Response.ELRANOGetGoodsListResponse resp = null;
                switch (tabPageName)
                {
                    case tabPageJoinName:
                        resp = isPreviousPage ? forTpJoin.queryELRANOGoods.PreviousPage() : forTpJoin.queryELRANOGoods.NextPage();
                        break;
                    case tabPageManageName:
                        // The manage request is rebuilt from clsManage and searchManege on every
                        // run, so paging only has to change PageIndex before starting a loader.
                        ELRANO.Model.Request.GetECGoodsRequest request = new ELRANO.Model.Request.GetECGoodsRequest();
                        request.ECDataSource = clsManage.DbSrcType;
                        request.GetGoodsType = clsManage.OpType;
                        request.ECType = clsManage.EcType;
                        request.IsDelete = clsManage.isDelete;
                        request.GoodsStatus = clsManage.isSelling ? EC.SDK.Model.ECProcType.上架 : EC.SDK.Model.ECProcType.下架;
                        request.PageSize = searchManege.PageSize;
                        // searchManege counts pages from 1 and the request from 0: page 3 on
                        // screen is sent as index 2.
                        request.PageIndex = searchManege.PageIndex - 1;
                        request.SaleSearch = searchManege;
                        request.UUID = ShopInf.UUID;
                        forTpManage.SetGetECGoodsRequest(request);
                        // The manage branch never reads isPreviousPage; the page fetched is the
                        // one PageIndex names.
                        resp = forTpManage.RetryCurrentPage();
                        break;
                    default:
                        return;
                }
                // A failed page leaves the tiles, pager and label as they were.
                if (!resp.Success)
                {
                    // A login timeout goes to the hosting window's handler in place of a message
                    // box.
                    if (resp.ErrorCode == ELRANO.Model.Response.enumErrorCode.登陆超时)
                    {
                        onResponse(resp);
                    }
                    else
                    {
                        MessageBox.Show(this, "非常抱歉，" + resp.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return;
                }
                List<ELRANOGoodsBase> list = RaldaRa.WebApiExtensions.ConvertToELRANOGoodsList(resp.Goods);
                // The tile control is chosen from the same tab name as the fetch, so pictures go
                // to the tab whose page was bound.
                SyvoVia.ProductViewsControl views = tabPageName == tabPageJoinName ? productViewsControlTpJoin : productViewsControltpManage;
                // Binding and the placeholder call are queued on the UI thread before any picture
                // below; BeginInvoke runs posts in order, so the tiles are bound before their
                // pictures arrive.
                this.BeginInvoke(new Action(() => { BindGoodsPage(list, tabPageName); views.SetImage(loading, false, 0); }));
                // Pictures are fetched one at a time on this thread and each is posted as soon as
                // it arrives, so the tiles fill in page order.
                for (int i = 0; i < list.Count; i++)
                {
                    System.Drawing.Image image = null;
                    try
                    {
                        // The picture is looked up by the goods ID followed by "default".
                        image = InternetImage.GetLittleImage(list[i].GetID() + "default", false, 0d);
                    }
                    catch (ThreadAbortException)
                    {
                        // An abort during a download ends the loader without posting the rest of
                        // the page's pictures.
                        return;
                    }
                    catch (Exception ex)
                    {
                        // That tile gets the placeholder and the loop goes on with the next
                        // picture, so one failed download does not stop the page.
                        image = loading;
                        Console.WriteLine("get little pic :" + list[i].GetID() + " " + ex.ToString());
                    }
                    // The index is copied because the lambda would otherwise capture the loop
                    // variable i, which has moved on by the time the UI thread runs it.
                    int index = i;
                    this.BeginInvoke(new Action(() => { views.SetImage(image, true, index); }));
                }
            }
            catch (Exception ex)
            {
                // An aborted loader (a newer query started) ends here, also when the abort came
                // wrapped by the web client.
                Console.WriteLine("THREAD：{0} {1}", Thread.CurrentThread.Name, ex.Message);
            }
        }

        /// <summary>
        /// Runs on the UI thread: the tiles show the page with the share price, the paging
        /// buttons and the page label follow the tab's pager, and the select-all box the page.
        /// </summary>
        private void BindGoodsPage(List<ELRANOGoodsBase> list, string tabPageName)
        {
            chufaCheckedChanged = false;
            switch (tabPageName)
            {
                case tabPageJoinName:
                    productViewsControlTpJoin.BindProductList(list, false);
                    // The label shows the query object's page number as it stands after this
                    // fetch.
                    lblNotePageNumtpJoin.Text = string.Format("第{0}页", forTpJoin.queryELRANOGoods.CurrentPage);
                    btnPreviousPagetpJoin.Enabled = forTpJoin.queryELRANOGoods.HasPreviousPage;
                    btnNextPagetpJoin.Enabled = forTpJoin.queryELRANOGoods.HasNextPage;
                    // Ticked only when the page has goods and all of them are selected; an empty
                    // page leaves the box clear.
                    chbSeleteAllOfCurrentPagetpJoin.Checked = list.Count > 0 && productViewsControlTpJoin.isSelectAll();
                    break;
                case tabPageManageName:
                    productViewsControltpManage.BindProductList(list, false);
                    lblNotePageNumtpManage.Text = string.Format("第{0}页", forTpManage.CurrentPage);
                    btnPreviousPagetpManage.Enabled = forTpManage.HasPreviousPage;
                    btnNextPagetpManage.Enabled = forTpManage.HasNextPage;
                    chbSeleteAllOfCurrentPagetpManage.Checked = list.Count > 0 && productViewsControltpManage.isSelectAll();
                    break;
            }
            chufaCheckedChanged = true;
        }
        /// <summary>
        /// Binds the selection to the current tab's grid, shows its count and numbers its rows,
        /// then sets that tab's select-all box to whether the shown page is wholly selected, with
        /// its handler muted.
        /// </summary>
        public void SetDataSource(List<ELRANOGoodsBase> list)
        {
            // The tab is read from the control, so this has to run on the UI thread while the
            // target tab is selected; the overload below takes the tab by name.
            switch(tabControl1.SelectedTab.Name){
                case tabPageJoinName:
                    this.lblSelectedCounttpJoin.Text = list.Count.ToString();
                    this.dgvSeletedtpJoin.DataSource = list;
                    SetSerialNumber(this.dgvSeletedtpJoin, list);
                    chufaCheckedChanged = false;
                    this.chbSeleteAllOfCurrentPagetpJoin.Checked = productViewsControlTpJoin.isSelectAll();
                    chufaCheckedChanged = true;
                    break;
                case tabPageManageName:
                    this.lblSelectedCounttpManage.Text = list.Count.ToString();
                    this.dgvtpManage.DataSource = list;
                    SetSerialNumber(this.dgvtpManage, list);
                    chufaCheckedChanged = false;
                    this.chbSeleteAllOfCurrentPagetpManage.Checked = productViewsControltpManage.isSelectAll();
                    chufaCheckedChanged = true;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Same binding as the overload above, for the tab named by the caller whatever tab is
        /// selected.
        /// </summary>
        public void SetDataSource(List<ELRANOGoodsBase> list,string tabpageName)
        {
            switch (tabpageName)
            {
                case tabPageJoinName:
                    this.lblSelectedCounttpJoin.Text = list.Count.ToString();
                    this.dgvSeletedtpJoin.DataSource = list;
                    SetSerialNumber(this.dgvSeletedtpJoin, list);
                    chufaCheckedChanged = false;
                    this.chbSeleteAllOfCurrentPagetpJoin.Checked = productViewsControlTpJoin.isSelectAll();
                    chufaCheckedChanged = true;
                    break;
                case tabPageManageName:
                    this.lblSelectedCounttpManage.Text = list.Count.ToString();
                    this.dgvtpManage.DataSource = list;
                    SetSerialNumber(this.dgvtpManage, list);
                    chufaCheckedChanged = false;
                    this.chbSeleteAllOfCurrentPagetpManage.Checked = productViewsControltpManage.isSelectAll();
                    chufaCheckedChanged = true;
                    break;
                default:
                    break;
            }
        }
 
        

        /// <summary>
        /// Writes the row number, goods number and name into the first three cells of each row.
        /// list is indexed by row, so the grid has to be bound to this same list with no extra
        /// rows.
        /// </summary>
        public void SetSerialNumber(DataGridView dgv, List<ELRANOGoodsBase> list)
        {
            int rowCount = dgv.Rows.Count;
            // One wrapper serves every row; SetELRANOGoodsBase resets it to each item before its
            // fields are read.
            ELRANOGoodsBaseToOne goodsBase = new ELRANOGoodsBaseToOne();
            for (int i = 0; i < rowCount; i++)
            {
                goodsBase.SetELRANOGoodsBase(list[i]);
                // Numbers start at 1: row 0 shows 1, row 1 shows 2.
                dgv[0, i].Value = i + 1;
                dgv[1, i].Value = goodsBase.GoodsNumber;
                dgv[2, i].Value = goodsBase.GoodsName;
            }
        }

        private void productViewsControlTpJoin_PrisaliaCheckChangedEvent(object sender, SyvoVia.PrisaliaControls.PrisaliaCheckChandedArgs e)
        {
            // For 苏宁 each newly ticked item is checked before it joins the selection; other
            // platforms take the selection as given.
            switch (platformControltpJoin.PlatForm)
            {
                case EC.SDK.Model.ECType.苏宁:
                    List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase> localSelectedList;
                    // The grid's list holds the items accepted before, so only items not in it are
                    // checked.
                    if (dgvSeletedtpJoin.DataSource != null)
                    {
                        localSelectedList = (List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase>)dgvSeletedtpJoin.DataSource;
                    }
                    else
                    {
                        localSelectedList = new List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase>();
                    }
                    // Except also drops repeats, so an item listed twice is checked once.
                    List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase> needAddlist = e.SelectedList.Except(localSelectedList).ToList();
                    // Each new item is checked in turn, so a change that adds several items at
                    // once checks all of them.
                    while (needAddlist.Count > 0)
                    {
                        // When the image check fails, the item is unticked and dropped from the
                        // selection, and the remaining items are still checked.
                        EC.SDK.Model.ECError ecerr = SuningHelper.ECImageCheck((ELRANO.Model.ELRANOModel.ELRANOGoods)needAddlist[0]);
                        if (ecerr != EC.SDK.Model.ECError.Success)
                        {
                            productViewsControlTpJoin.RemoveProduct(needAddlist[0]);
                            e.SelectedList.Remove(needAddlist[0]);
                            MessageBox.Show(this, ecerr.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            needAddlist.RemoveAt(0);
                            continue;
                        }
                        EC.SDK.Model.CreatParameters para = new EC.SDK.Model.CreatParameters();
                        // The tile item's full record is fetched through the join tab's query
                        // object, and that record is what the conversion below works on.
                        ELRANO.Model.Response.ELRANOSingleGoodsResponse resp = forTpJoin.queryELRANOGoods.GetSingleELRANOGoods(needAddlist[0].GetID(), needAddlist[0].ModelType());
                        if (!resp.Success)
                        {
                            if (resp.ErrorCode == ELRANO.Model.Response.enumErrorCode.登陆超时)
                            {
                                onResponse((ELRANO.Model.Response.ELRANOResponse)resp);
                            }
                            else
                            {
                                MessageBox.Show(this, "非常抱歉，" + resp.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            // A failed fetch returns here, before the rebinding at the end, so the
                            // grid is left as it was.
                            return;
                        }
                        // Converting to 苏宁's upload parameters works as a second check: an item
                        // that cannot convert is unticked and dropped just like one that fails the
                        // image check.
                        EC.SDK.Model.ECError err = SuningHelper.ECGoodsConvert((ELRANO.Model.ELRANOModel.ELRANOGoods)resp.GetGoodsByType(needAddlist[0].ModelType()), ref para);
                        if (err != EC.SDK.Model.ECError.Success)
                        {
                            productViewsControlTpJoin.RemoveProduct(needAddlist[0]);
                            e.SelectedList.Remove(needAddlist[0]);
                            MessageBox.Show(this, "非常抱歉，"+err.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            needAddlist.RemoveAt(0);
                            continue;
                        }
                        // The item passed both checks and stays in e.SelectedList.
                        needAddlist.RemoveAt(0);
                    }
                    break;
                default:
                    break;
            }
            // The grid is cleared and rebound so it shows the selection as it stands after any
            // items were dropped.
            SetDataSouceNull(dgvSeletedtpJoin);
            SetDataSource(e.SelectedList);

        }

        private void productViewsControlTpJoin_PrisaliaMouseDoubleClickEvent(object sender,SyvoVia.PrisaliaControls.PrisaliaMouseDoubleClickEvent e)
        {
            ShowPro(e.ProductID, e.ProductType, tabControl1.SelectedTab.Name);
        }

        private void viewToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // SourceControl is the grid the context menu was opened on, so one menu serves both
            // selection grids.
            DataGridView dgv=(DataGridView)menuForDgv.SourceControl;
            List<ELRANOGoodsBase> list = dgv.DataSource as List<ELRANOGoodsBase>;
            // The first selected row picks the item; its index matches the list because the grid
            // is bound to that list.
            ELRANO.Model.ELRANOModel.ELRANOGoodsBase item= list[dgv.SelectedRows[0].Index];
            ShowPro(item.GetID(), item.ModelType(), tabControl1.SelectedTab.Name);
        }
        /// <summary>
        /// Loads the full record and opens it in the detail view of the given tab. Each tab fetches
        /// through its own business object.
        /// </summary>
        private void ShowPro(string id,ELRANO.Model.Request.enumModelType type,string tabPageName)
        {
            ELRANO.Model.Response.ELRANOSingleGoodsResponse resp;
            if (tabPageName == tabPageJoinName)
                resp = forTpJoin.queryELRANOGoods.GetSingleELRANOGoods(id, type);
            else
                resp = forTpManage.queryELRANOGoods.GetSingleELRANOGoods(id, type);
            // On failure nothing is shown: a login timeout goes to the host's handler and any
            // other error to a message box.
            if (!resp.Success)
            {
                if (resp.ErrorCode == ELRANO.Model.Response.enumErrorCode.登陆超时)
                {
                    onResponse((ELRANO.Model.Response.ELRANOResponse)resp);
                }
                else
                {
                    MessageBox.Show(this, "非常抱歉，" + resp.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            ELRANO.Model.ELRANOModel.ELRANOGoodsBase goodsBase = resp.GetGoodsByType(type);
            switch (tabPageName)
            {
                case tabPageJoinName:
                    forTpJoin.ShowProduct(goodsBase);
                    break;
                case tabPageManageName:
                    forTpManage.ShowProduct(goodsBase);
                    break;
                default:
                    break;
            }
            
        }

        private void removeListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any failure here, such as no selected row, is shown as a message rather than thrown.
            try
            {
                DataGridView dgv = (DataGridView)menuForDgv.SourceControl;
                List<ELRANOGoodsBase> list = dgv.DataSource as List<ELRANOGoodsBase>;
                ELRANO.Model.ELRANOModel.ELRANOGoodsBase item = list[dgv.SelectedRows[0].Index];
                List<ELRANOGoodsBase> newlist = new List<ELRANOGoodsBase>();
                switch (tabControl1.SelectedTab.Name)
                {
                    case tabPageJoinName:
                        // RemoveProduct unticks the item on the current tab's tiles and returns
                        // the list that is then bound as the selection.
                        newlist = productViewsControlTpJoin.RemoveProduct(item);
                        break;
                    case tabPageManageName:
                        newlist = productViewsControltpManage.RemoveProduct(item);
                        break;
                    default:
                        break;
                }
                SetDataSouceNull(dgv);
                SetDataSource(newlist);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
 
        }

        /// <summary>
        /// Fetches the full record of every selected item and opens the upload dialog on them; one
        /// failed fetch cancels the whole upload before the dialog appears.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (dgvSeletedtpJoin.Rows.Count <= 0)
            {
                return;
            }
            int count = productViewsControlTpJoin.SelectedList.Count;
            List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase> localList = productViewsControlTpJoin.SelectedList;
            List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase> list = new List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase>();
            ELRANO.Model.Response.ELRANOSingleGoodsResponse resp;
            for (int i = 0; i < count; i++)
            {
                // Each record is fetched in selection order, so the dialog's list keeps that
                // order.
                resp = forTpJoin.queryELRANOGoods.GetSingleELRANOGoods(localList[i].GetID(), localList[i].ModelType());
                if (!resp.Success)
                {
                    if(resp.ErrorCode==ELRANO.Model.Response.enumErrorCode.登陆超时)
                    {
                        onResponse((ELRANO.Model.Response.ELRANOResponse)resp);
                    }
                    else
                    {
                        MessageBox.Show(this, "非常抱歉，" + resp.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return;
                }
                list.Add(resp.GetGoodsByType(localList[i].ModelType()));
            }
            operationForm = new UI.OperationForm();
            operationForm.ectype = platformControltpJoin.PlatForm;
            operationForm.OperationFormOpType = OperationFormOpType.OpUploadGoods;
            // After a successful upload the join search runs again from its first page.
            operationForm.uploadSuccesfully_Event += new OperationForm.UploadSuccesfully_Event(operationForm_uploadSuccesfully_Event);
            operationForm.operationList = list;
            operationForm.ShowDialog();
            // Mono finalizes an undisposed dialog by detaching it from its owner on the finalizer
            // thread, which brings the program down: the closed dialog is disposed here.
            operationForm.Dispose();
        }
        void operationForm_uploadSuccesfully_Event(bool upLoadSucces)
        {
            if (upLoadSucces)
            {
                btnSearchTpJoin_Click(null, null);
            }
        }

        /// <summary>
        /// Runs each time the join tab is opened (not on focus moves inside it). The business object
        /// is made only on the first entry, and the search always runs again.
        /// </summary>
        private void tbJoin_Enter(object sender, EventArgs e)
        {
            // Nothing more runs while the join tab stays open; the check is cleared when the tab
            // is left.
            if (openedTab == sender) return; openedTab = sender;

            // A source has to be chosen before the search casts SelectedIndex to ECDataSource.
            if (cbbSourceFrom.SelectedIndex < 0)
            {
                cbbSourceFrom.SelectedIndex = 0;
            }
            if (forTpJoin == null)
            {
                forTpJoin = new BLL.ForTpJoin();
                // Check boxes are switched on once, together with the business object.
                productViewsControlTpJoin.SetCheckBoxVisible(true);
            }
            btnSearchTpJoin_Click(null, null);
        }

        /// <summary>
        /// Entries starting with '#' belong to the manage tab and the rest to the join tab; commas
        /// become dashes. Example: "#001234,店" goes to the manage list as "001234-店".
        /// </summary>
        void BindShopList(List<string> list)
        {
            List<string> listNameForJoin = new List<string>();
            List<string> listNameForMenage = new List<string>();

            foreach (string c in list)
            {
                if (c.StartsWith("#"))
                {
                    listNameForMenage.Add(c.TrimStart('#').Replace(",", "-"));

                }
                else
                {
                    listNameForJoin.Add(c.Replace(",", "-"));
                }
            }

            this.cbbShopListtpJoin.Items.Clear();
            // "全部" sits at index 0, which is why both queries treat index 0 and no selection as
            // all shops (-1).
            this.cbbShopListtpJoin.Items.Add("全部");
            this.cbbShopListtpJoin.Items.AddRange(listNameForJoin.ToArray());

            this.cbbShopListtpManage.Items.Clear();
            this.cbbShopListtpManage.Items.Add("全部");
            this.cbbShopListtpManage.Items.AddRange(listNameForMenage.ToArray());
        }
        /// <summary>
        /// Runs on its own thread; on success the flag is set at once and the lists are bound later
        /// on the UI thread.
        /// </summary>
        void GetShopList()
        {
            try
            {
                ELRANO.Model.Response.HCTECResponse resp = null;

                resp = ECApi.GetShopInfo(ShopInf.UUID);

                // A null response ends the fetch with the flag still clear, so the next entry to
                // the manage tab tries again.
                if (resp != null)
                {
                    if (resp.Success)
                    {
                        // Set before the lists are bound, so an entry to the manage tab in between
                        // does not start another fetch.
                        ifGetShopList = true;
                        this.BeginInvoke(new Action(() => { BindShopList(resp.SuccessList); }));
                        return;
                    }
                    else
                    {
                        if (resp.ErrorCode == ELRANO.Model.Response.enumErrorCode.登陆超时)
                        {
                            onResponse((ELRANO.Model.Response.ELRANOResponse)resp);
                        }
                        else
                        {
                            MessageBox.Show(this, "非常抱歉，" + resp.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return;
                    }
                }
            }
            catch
            {
                // Any exception is dropped with ifGetShopList still false, so a later entry to the
                // tab fetches again.
                return;
            }
        }
        /// <summary>
        /// The shop list is loaded on a background thread only until one fetch succeeds.
        /// </summary>
        private void tpManage_Enter(object sender, EventArgs e)
        {
            // Nothing more runs while the manage tab stays open; the check is cleared when the tab
            // is left.
            if (openedTab == sender) return; openedTab = sender;
            if (forTpManage == null)
            {
                forTpManage = new BLL.ForTpManage();
                productViewsControltpManage.SetCheckBoxVisible(true);

            }
            // A fetch still running is left to bind the lists: an abort inside its web call would
            // leave Mono's HTTP client failing every later call.
            if (!ifGetShopList && (threadGetShopList == null || !threadGetShopList.IsAlive))
            {
                threadGetShopList = new Thread(new ThreadStart(GetShopList));
                threadGetShopList.Name = Guid.NewGuid().ToString("N");
                threadGetShopList.IsBackground = true;
                threadGetShopList.Start();
            }
            // The query runs on every entry, also before the shop list has arrived; with no shop
            // selected it asks for all shops.
            btnQueryTpManage_Click(null, null);
        }

        /// <summary>
        /// Rebuilds the operation menu and the whole manage query from the controls, then loads
        /// page 1. The query button and the tab entry reach this too, with a null sender.
        /// </summary>
        private void platformControltpManage_PrisaliaPlatformChanged(object sender, SyvoVia.PrisaliaControls.PrisaliaPlatformChangedArgs e)
        {
            if (e.Platform == EC.SDK.Model.ECType.京东)
            {
                jdPageCountTpManage = 0;
                isPreviousPage = false;
            }
            bool ishasdelete = rbHasDeleted.Checked;

            // The shelf radio button chooses 上架, otherwise 下架; together with the deleted button it
            // decides which operations the menu offers.
            EC.SDK.Model.ECProcType opt = rbOnTheShelf.Checked ? EC.SDK.Model.ECProcType.上架 : EC.SDK.Model.ECProcType.下架;
            List<string> operationList = BuildOperationMenu(opt, ishasdelete);
            cbbOperationItemsTpManage.Items.Clear();
            cbbOperationItemsTpManage.Items.AddRange(operationList.ToArray());
            if (cbbOperationItemsTpManage.Items.Count > 0)
            {
                cbbOperationItemsTpManage.SelectedIndex = 0;
            }

            // A new query object every time; the platform is read from manageECControl1, not from
            // e.Platform.
            clsManage = new ELRANO.DALInterface.ECSearchClass();
            clsManage.DbSrcType = EC.SDK.Model.ECDataSource.srcPrisaliaTable;
            clsManage.EcType = manageECControl1.GetSelectedECType;
            clsManage.isDelete = rbHasDeleted.Checked;
            clsManage.isSelling = rbOnTheShelf.Checked;
            clsManage.OpType = EC.SDK.Model.ECGetType.ManageGoods;
            searchManege = new ELRANO.Model.SearchView.SaleSearch();
            searchManege.GoodsNumber = this.tbNumbertpManager.Text;
            searchManege.LowPrice = this.txtLowPrice.GetIntValue();
            searchManege.HighPrice = this.txtHighPrice.GetIntValue();
            searchManege.PageIndex = 1;
            // Fifteen goods a page, the same as the join tab.
            searchManege.PageSize = 15;
            // When no upper price is entered, HighPrice falls back to a ceiling that leaves the
            // price unlimited.
            if (searchManege.HighPrice <= 0)
                searchManege.HighPrice = 99999999;
            searchManege.ShopNumber = -1;

            if (this.cbbShopListtpManage.SelectedIndex > 0)
            {
                // Same rule as the join tab: "001234-某店" gives shop 1234.
                searchManege.ShopNumber = Convert.ToInt32((this.cbbShopListtpManage.SelectedItem.ToString()).Substring(0, 6));
            }
            isPreviousPage = false;

            NewThreadStart();
        }
        private void btnPreviousPagetpManage_Click(object sender, EventArgs e)
        {
            isPreviousPage = true;
            // PageIndex changes on the UI thread before the loader starts and the loader builds
            // its request from it, so each click moves one page.
            searchManege.PageIndex--;
            NewThreadStart();
        }

        private void btnNextPagetpManage_Click(object sender, EventArgs e)
        {
            isPreviousPage = false;
            // The next-page button is enabled from the manage pager's HasNextPage, set when the
            // page was bound.
            searchManege.PageIndex++;
            NewThreadStart();
        }

        private void chbSeleteAllOfCurrentPagetpManage_CheckedChanged(object sender, EventArgs e)
        {
            if (!chufaCheckedChanged)
                return;
            if (chbSeleteAllOfCurrentPagetpManage.Checked)
            {
                SetDataSource(productViewsControltpManage.SelectCurrentPage());
            }
            else
            {
                SetDataSource(productViewsControltpManage.CancelSelectCurrentPage());
            }
        }
        private void btnCleartpJoin_Click(object sender, EventArgs e)
        {
            if (dgvSeletedtpJoin.Rows.Count > 0)
            {

                if (MessageBox.Show(this, "确定清空选中列表", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    ClearListAndDGV(dgvSeletedtpJoin, productViewsControlTpJoin);
                }
            }
        }

        private void btnCleartpManage_Click(object sender, EventArgs e)
        {
            if (dgvtpManage.Rows.Count > 0)
            {

                if (MessageBox.Show(this, "确定清空选中列表", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    ClearListAndDGV(dgvtpManage, productViewsControltpManage);
                }
            }
        }
        /// <summary>
        /// Empties the grid and then the tile control's selection, so grid and tiles agree again.
        /// </summary>
        private void ClearListAndDGV(DataGridView dgv, SyvoVia.ProductViewsControl control)
        {
            SetDataSouceNull(dgv);
            control.ClearSelectedList();
        }

        private void platformControltpJoin_PrisaliaPlatformChanged(object sender, SyvoVia.PrisaliaControls.PrisaliaPlatformChangedArgs e)
        {
            // Changing the join platform reruns the join search from its first page.
            btnSearchTpJoin_Click(null, null);
        }

        private void productViewsControltpManage_PrisaliaMouseDoubleClickEvent(object sender, SyvoVia.PrisaliaControls.PrisaliaMouseDoubleClickEvent e)
        {
            ShowPro(e.ProductID, e.ProductType, tabControl1.SelectedTab.Name);
        }

        private void EvraLioForm_Load(object sender, EventArgs e)
        {

            // Focusing the first page at load lets its Enter handler run its opening work.
            tabControl1.TabPages[0].Focus();
        }

        /// <summary>
        /// A tab left: its Enter handler runs again when it is opened next.
        /// </summary>
        private void tabControl1_Deselected(object sender, TabControlEventArgs e)
        {
            // Without this, returning to a tab would skip its Enter work because openedTab would
            // still point at it.
            openedTab = null;
        }

        private void btnQueryTpManage_Click(object sender, EventArgs e)
        {
            // The manage query is rerun as though the platform had just changed to the one
            // selected now.
            SyvoVia.PrisaliaControls.PrisaliaPlatformChangedArgs e2 = new SyvoVia.PrisaliaControls.PrisaliaPlatformChangedArgs(manageECControl1.GetSelectedECType);
                platformControltpManage_PrisaliaPlatformChanged(null, e2);
        }





        private void tpOrder_Enter(object sender, EventArgs e)
        {
            // Nothing more runs while the order tab stays open; the check is cleared when the tab
            // is left.
            if (openedTab == sender) return; openedTab = sender;
            if (forTpOrder == null)
            {
                forTpOrder = new BLL.ForTpOrder();
                // The first detail column is made editable here; rbIfDeliveryYes_CheckedChanged
                // shows it only for undelivered orders.
                this.dgvOrderDetailListTpOrder.Columns[0].ReadOnly=false;
            }
            btnQueryTpOrder_Click(null, null);
        }
        /// <summary>
        /// The filters come from whichever order tab is selected; on any other tab only the paging
        /// fields and model type are set.
        /// </summary>
        private ELRANO.Model.Request.GetECOrderRequest CreateGetECOrderRequest()
        {
            ELRANO.Model.Request.GetECOrderRequest request = new ELRANO.Model.Request.GetECOrderRequest();
            switch (tabControl1.SelectedTab.Name)
            {
                case "tpOrder":
                    // Each radio button gives 1 when checked and 0 otherwise.
                    request.IsDelivery = rbIfDeliveryYes.Checked ? 1 : 0;
                    request.IsReturn = this.rbYestpOrder.Checked ? 1 : 0;
                    request.ECType = manageECControlTpOrder.GetSelectedECType;
                    break;
                case "tpReturnGoods":
                    request.IsReturn = this.rbYestpReturnGoods.Checked ? 1 : 0;
                    request.IsDelivery = rbIfDeliveryYestpReturnGoods.Checked ? 1 : 0;
                    request.ECType = manageECControltpReturnGoods.GetSelectedECType;
                    break;
                default:
                    break;
            }
            // As on the join tab, the request starts at PageIndex -1 and the query object pages it
            // afterwards.
            request.PageIndex = -1;
            // Ten orders a page.
            request.PageSize = 10;
            request.RequstModelType = ELRANO.Model.Request.enumModelType.ECOrder;
            request.UUID = ShopInf.UUID;
            return request;
        }
        /// <summary>
        /// Aborts the order loader still running and starts a new one at once, without waiting for
        /// the old one to end.
        /// </summary>
        private void NewThreadStart_tpOrder()
        {
            lock (newThreadLock_tpOrder)
            {
                if (thread_tpOrder != null)
                {
                    try
                    {
                        // Any exception from Abort is ignored, and a new loader is started anyway.
                        thread_tpOrder.Abort();
                        thread_tpOrder = null;
                    }
                    catch
                    {
                    }
                }
                thread_tpOrder = new Thread(new ThreadStart(GetOrder));
                thread_tpOrder.Name = Guid.NewGuid().ToString("N");
                thread_tpOrder.IsBackground = true;
                thread_tpOrder.Start();
            }
        }
        /// <summary>
        /// Runs on the order loader thread: both order tabs page the same query object in the
        /// direction isPrevious_tpOrder gives, and the page is bound on the UI thread. An abort or
        /// any other failure ends quietly in the empty catch.
        /// </summary>
        private void GetOrder()
        {
            try
            {
                // Every path through the body returns, so it runs once.
                while (true)
                {
                    ELRANO.Model.Response.HCTECOrderResponse resp=null;
                    
                    // The tab name is kept so the page binds to the tab that asked for it even if
                    // another tab is opened before BindOrder runs.
                    string tabPgaeName = string.Empty;
                    switch (tabControl1.SelectedTab.Name)
                    {
                        case "tpOrder":
                            tabPgaeName = "tpOrder";
                            if (isPrevious_tpOrder)
                            {
                                resp = forTpOrder.PreviousPage();
                            }
                            else
                            {
                                resp = forTpOrder.NextPage();
                            }
                            break;
                        case "tpReturnGoods":
                            tabPgaeName = "tpReturnGoods";
                            if (isPrevious_tpOrder)
                            {
                                resp = forTpOrder.PreviousPage();
                            }
                            else
                            {
                                resp = forTpOrder.NextPage();
                            }
                            break;
                        default:
                            break;
                    }
                    
                    if (!resp.Success)
                    {
                        if (resp.ErrorCode == ELRANO.Model.Response.enumErrorCode.登陆超时)
                        {
                            onResponse((ELRANO.Model.Response.ELRANOResponse)resp);
                        }
                        else
                        {
                            MessageBox.Show(this, "非常抱歉，" + resp.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return;
                    }
                    // Orders() is called on the UI thread when the bind runs, not on this thread.
                    this.BeginInvoke(new Action(() => { BindOrder(resp.Orders(),tabPgaeName); }));
                    return;
                }
            }
            catch
            {

            }
        }
       
        /// <summary>
        /// Both order tabs bind the same way to their own controls: pager state from forTpOrder,
        /// order headers to the main grid, the full orders kept in its Tag, and the detail grid
        /// emptied until a row is shown.
        /// </summary>
        private void BindOrder(List<HCTECOrder> orders,string tabPageName)
        {
            switch (tabPageName)
            {
                case "tpOrder":
                    btnNextPagetpOrder.Enabled = forTpOrder.HasNextPage;
                    btnPreviousPagetpOrder.Enabled = forTpOrder.HasPreviousPage;
                    lblNotePageNumtpOrder.Text = string.Format("第{0}页", forTpOrder.CurrentPage);

                    List<ELRANO.Model.ELRANOModel.HCTECOrderIndex> list = new List<ELRANO.Model.ELRANOModel.HCTECOrderIndex>();
                    for (int i = 0; i < orders.Count; i++)
                    {
                        list.Add(orders[i].Order);
                    }
                    dgvMainOrdertpOrder.Tag = null;
                    // Tag holds the full orders so a row click can find that order's sub-items by
                    // row index.
                    dgvMainOrdertpOrder.Tag = orders;
                    dgvMainOrdertpOrder.DataSource = list;
                    // Emptied so a page with no orders shows no lines left from the previous page.
                    dgvOrderDetailListTpOrder.DataSource = new List<ELRANO.Model.ELRANOModel.HCTECOrderSubItemIndex>();
                    if (list.Count > 0)
                    {
                        DataGridViewCellEventArgs e = new DataGridViewCellEventArgs(0, 0);
                        // Row 0 is shown as if clicked, so the detail grid and customer fields
                        // fill without a click.
                        dgvMainOrdertpOrder_CellClick(null, e);
                    }
                    break;
                case "tpReturnGoods":
                    btnNextPagetpReturnGoods.Enabled = forTpOrder.HasNextPage;
                    btnPreviousPagetpReturnGoods.Enabled = forTpOrder.HasPreviousPage;
                    lblNotePageNumtpReturnGoods.Text = string.Format("第{0}页", forTpOrder.CurrentPage);

                    List<ELRANO.Model.ELRANOModel.HCTECOrderIndex> list1 = new List<ELRANO.Model.ELRANOModel.HCTECOrderIndex>();
                    for (int i = 0; i < orders.Count; i++)
                    {
                        list1.Add(orders[i].Order);
                    }
                    dgvMainOrdertpReturnGoods.Tag = null;
                    dgvMainOrdertpReturnGoods.Tag = orders;
                    dgvMainOrdertpReturnGoods.DataSource = list1;
                    dgvDetailOrdertpReturnGoods.DataSource = new List<ELRANO.Model.ELRANOModel.HCTECOrderSubItemIndex>();
                    if (list1.Count > 0)
                    {
                        DataGridViewCellEventArgs e = new DataGridViewCellEventArgs(0, 0);
                        // The first return row is shown as if clicked, as on the order tab.
                        dgvMainOrdertpReturnGoods_CellClick(null, e);
                    }
                    break;
                default:
                    break;

            }
            
        }
        /// <summary>
        /// Builds a fresh request from the current tab's filters and hands it to forTpOrder on the
        /// UI thread before the loader starts.
        /// </summary>
        private void btnQueryTpOrder_Click(object sender, EventArgs e)
        {
            isPrevious_tpOrder = false;
            ELRANO.Model.Request.GetECOrderRequest request = CreateGetECOrderRequest();
            forTpOrder.Set_GetECOrderRequest = request;
            NewThreadStart_tpOrder();

        }
        /// <summary>
        /// Only the direction changes; the loader pages the request forTpOrder already holds.
        /// </summary>
        private void btnPreviousPagetpOrder_Click(object sender, EventArgs e)
        {
            isPrevious_tpOrder = true;
            NewThreadStart_tpOrder();
        }
        private void btnNextPagetpOrder_Click(object sender, EventArgs e)
        {
            isPrevious_tpOrder = false;
            NewThreadStart_tpOrder();
        }

        private void rbIfDeliveryYes_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            // Only a button that has just become checked reruns the query; one that has just been
            // unchecked does not.
            if (rb.Checked)
            {
                btnQueryTpOrder_Click(null, null);
            }
            // The first detail column is shown only while undelivered orders are listed.
            if (this.rbIfDeliveryNo.Checked)
            {
                this.dgvOrderDetailListTpOrder.Columns[0].Visible = true;
            }
            else
            {
                this.dgvOrderDetailListTpOrder.Columns[0].Visible = false;
            }
        }

        private void manageECControlTpOrder_PrisaliaPlatformChanged(object sender, SyvoVia.PrisaliaControls.PrisaliaPlatformChangedArgs e)
        {
           btnQueryTpOrder_Click(null, null);
        }

        /// <summary>
        /// Shows the clicked order's sub-items and customer details. Header clicks (index -1) and a
        /// grid with no orders in its Tag are ignored.
        /// </summary>
        private void dgvMainOrdertpOrder_CellClick(object sender, DataGridViewCellEventArgs e)
        {
           
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && dgvMainOrdertpOrder.Tag != null)
            {
                List<HCTECOrder> list = (List<HCTECOrder>)dgvMainOrdertpOrder.Tag;
                // The row index picks the order from Tag, which holds the orders in the same order
                // as the bound list.
                List<ELRANO.Model.ELRANOModel.HCTECOrderSubItemIndex> orderSubItemList = list[e.RowIndex].OrderSubItem;
                dgvOrderDetailListTpOrder.DataSource = orderSubItemList;
                dgvOrderDetailListTpOrder.Tag = orderSubItemList;
               
                for (int i = 0; i < orderSubItemList.Count; i++)
                {

                    // IDs longer than six characters are shown without their first six; example:
                    // "ABCDEF1234" shows "1234". Shorter IDs keep the bound value.
                    if (orderSubItemList[i].GoodsID != null && orderSubItemList[i].GoodsID.Length > 6)
                    {
                        dgvOrderDetailListTpOrder["ColumnGoodsID", i].Value = orderSubItemList[i].GoodsID.Substring(6);
                    }
                    string str=string.Empty;
                    // Each state flag the item has adds its name on its own line, in this fixed
                    // order, so an item in several states lists them all.
                    if(orderEXT.OrderStateHas(orderSubItemList[i].ECOrderState,ecOrderState.客户申请退货))
                    {
                        str+=ecOrderState.客户申请退货.ToString()+"\r\n";
                    }
                    if(orderEXT.OrderStateHas(orderSubItemList[i].ECOrderState,ecOrderState.已发货))
                    {
                        str+=ecOrderState.已发货.ToString()+"\r\n";
                    }
                    if(orderEXT.OrderStateHas(orderSubItemList[i].ECOrderState,ecOrderState.已从商户处取货))
                    {
                        str+=ecOrderState.已从商户处取货.ToString()+"\r\n";
                    }
                    if(orderEXT.OrderStateHas(orderSubItemList[i].ECOrderState,ecOrderState.已付款给商户))
                    {
                        str+=ecOrderState.已付款给商户.ToString()+"\r\n";
                    }

                    if(orderEXT.OrderStateHas(orderSubItemList[i].ECOrderState,ecOrderState.已同意退款))
                    {
                        str+=ecOrderState.已同意退款.ToString()+"\r\n";
                    }
                    if(orderEXT.OrderStateHas(orderSubItemList[i].ECOrderState,ecOrderState.客户已收到货))
                    {
                        str+=ecOrderState.客户已收到货.ToString()+"\r\n";
                    }
                    // An item with none of these flags gets an empty text.
                    dgvOrderDetailListTpOrder["ColumnOrderStateDesctpOrder", i].Value = str;
                   
               }
                this.lblCusName.Text = list[e.RowIndex].Order.CusName;
                this.lblCusPhone.Text = list[e.RowIndex].Order.CusPhone;
                this.tbCusAddress.Text = list[e.RowIndex].Order.CusAddr;
                // Express delivery is preselected for every order shown.
                this.rbDeliverGoodsExpress.Checked = true;
                NewThreadStartGetThumbnailImage();

            }
        }
       
    }
}
