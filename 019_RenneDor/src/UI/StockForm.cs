/*
 * Runs a stock management window whose tab pages either capture goods with a camera (jadeite,
 * jade, other, colored stone, diamonds, metal) or list goods page by page (tpUpdate, tpPrint,
 * tpCompare). The capture pages bind their camera control to a drawing panel on the first visit
 * and only refresh it on later visits. Every list action sets isPreviousPage and calls
 * NewThreadStart, which replaces the background loader running GetELRANOGoodsAndImages. The loader
 * reads the selected tab and its online/local choice, fetches one page, posts the list to the UI
 * thread, and then posts one thumbnail per row. The openedTab field, set by each Enter handler and
 * cleared by tabControl1_Deselected, limits the opening work to one run per real visit to a page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RenneDor.BLL;
using SyvoVia;
using ELRANO.Model.Response;
using PriviTra;
using static ELRANO.Model.PrisaliaEnum;
using SyvoVia.PrisaliaControls;
using ELRANO.Model.ELRANOModel;
using System.Threading;
using ELRANO.Model.PrisaliaEnumDescribe;
using System.Reflection;
using ELRANO.Model.enumerate.PrisaliaEnumDescribe;
using RaldaRa;
using System.Linq;
using ELRANO.Model.EFModel;
using ELRANO.Model.PrisaliaDataDictStock;
using RenneDor.BLL.TP_BLL;
using ELRANO.Model.PrisaliaHandleDictStock;
using PrisaliaView;
using FenreRa;
using RenneDor.BLL.UI;
using RenneDor.BLL.WebApiBLL.TP_WebApiBLL;
using ELRANOModel = ELRANO.Model.ELRANOModel;

namespace RenneDor.UI
{
    public partial class StockForm : Form, IFormInterface
    {
        /// <summary>
        /// Query holder for the tpUpdate page. It is created on the first opening of that page, and
        /// both btQuery_Click and the loader thread dereference it, so they rely on that page
        /// having been entered first.
        /// </summary>
        ForTPUpdate forUpdateTP = null;
        /// <summary>
        /// Query holder for the tpPrint page, created lazily in tpPrint_Enter. It supplies the
        /// online and local paging queries, and ShowForm opens a goods record from it.
        /// </summary>
        ForTPPrint forTPPrint = null;
        /// <summary>
        /// Paging source for tpCompare. Unlike the other two holders it returns ELRANOGoodsBase
        /// lists directly and has no online/local switch.
        /// </summary>
        ForTpCheckOut forTpCheckOut = null;
        LocalImage localImage = null;
        InternetImage internetImage = null;
        /// <summary>
        /// Placeholder thumbnail read from an embedded resource of SyvoVia.dll in the constructor.
        /// It is shown while a page loads and for any row whose image fetch throws.
        /// </summary>
        Image loading;
        System.Drawing.Imaging.ImageFormat format = System.Drawing.Imaging.ImageFormat.Jpeg;
        /// <summary>
        /// The current loader thread. NewThreadStart aborts it before starting a new one, so a
        /// newer page request supersedes an older one.
        /// </summary>
        Thread thread;
        bool wasSetVideoSourcePlayerJadeite = false;//翡翠拍图模块判断
        bool wasSetVideoSourcePlayerJade = false;//和田玉拍图模块判断
        bool wasSetVideoSourcePlayerOther = false;//其他类拍图模块判断
        ELRANOModel.ELRANOGoodsBase goodsCallback = null;//修改界面添加货品时的判断依据
        bool wasLoad = false;
        /// <summary>
        /// Called with the failing response whenever a query reports NeedToLogin. The loader calls
        /// it through Invoke, and the grid handlers call it directly on the UI thread.
        /// </summary>
        Action<ELRANOResponse> onResponse = null;//委托用来显示登录界面
        bool printing = false;
        /// <summary>
        /// Same first-visit camera setup flags as the jadeite, jade and other ones above, for the
        /// colored stone, diamonds and metal pages.
        /// </summary>
        bool wasSetVideoSourcePlayerColoeredStone = false;
        bool wasSetVideoSourcePlayerDiamonds = false;
        bool wasSetVideoSourcePlayerMetal = false;
        bool chufaCheckedChanged = true;
        /// <summary>
        /// Compared by reference with the page raising Enter, and set back to null by
        /// tabControl1_Deselected.
        /// </summary>
        object openedTab = null;//已做过打开时工作的选项卡（Mono 在选项卡内每次移动焦点都引发 Enter）

        private System.ComponentModel.IContainer components;
        private TabPage tpJade;
        private TabPage tpPrint;
        private Label label27;
        private Button btPrintLable;
        private Button btNextPageTPPrint;
        private Button btPreviousPageTPPrint;
        private Label lbCountTPPrint;
        private Label label23;
        private Label label25;
        private TabPage tpJadeite;
        private Button btQuery;
        private Button btNextPage;
        private Button btOnThePage;
        private Label lbCountTPUpdagte;
        public PrisaliaTabControl tabControl1;
        private Button btClear;
        private Label label59;
        private Label label61;
        private Button btResetJade;
        private Button btAddTPJade;
        private PrisaliaDrawingPanel videoSourcePlayerJade;
        private TabPage tpUpdate;
        private ContextMenuStrip Menu2TPPrint;
        private ToolStripMenuItem removeListToolStripMenuItem;
        private ToolStripMenuItem viewPrintListMenuItem;
        private Button btQueryTPPrint;
        private Label lbSelectedCount;
        private TabPage tpOther;
        private Label label22;
        private PrisaliaDrawingPanel videoSourcePlayerOther;
        private Button btnResetOther;
        private Button btAddTPOther;
        private Label label37;
        private DataGridView dgvPrintList;
        private Label label18;
        private Label label6;
        private Label label7;
        private TabPage tpCompare;
        private Button btnCheckOut;
        private CheckBox checkBoxSelectAll;
        private PrisaliaDrawingPanel videoSourcePlayerJadeite;
        private TakePicControl takePicControlJadeite;
        private CodeBarControl codeBarControlJadeite;
        private PriceControl priceControlJadeite;
        private BasicInfoControl basicInfoControlJadeite;
        private ShowPicsControl showPicsControlJadeite;
        private JadeiteInfoControl jateiteInfoControlJadeite;
        private DataInforControl dataInforControlJadeite;
        private Button btnResetJadeite;
        private Button btnAddJadeite;
        private Label label1;
        private Label label2;
        private ShowPicsControl showPicsControlJade;
        private TakePicControl takePicControlJade;
        private CodeBarControl codeBarControlJade;
        private BasicInfoControl basicInfoControlJade;
        private JadeInfoControl jadeInfoControlJade;
        private PriceControl priceControlJade;
        private DataInforControl dataInforControlJade;
        private ShowPicsControl showPicsControlOther;
        private PriceControl priceControlOther;
        private DataInforControl dataInforControlOther;
        private OtherInfoControl otherInfoControlOther;
        private BasicInfoControl basicInfoControlOther;
        private CodeBarControl codeBarControlOther;
        private TakePicControl takePicControlOther;
        private StockSearchControl stockSearchControl1;
        private ProductViewsControl productViewsControl1;
        private DataGridViewTextBoxColumn Column39;
        private DataGridViewTextBoxColumn ColumnGoodsNumber;
        private DataGridViewTextBoxColumn ColumnGoodsName;
        private ProductViewsBigControl productViewsBigControl1;
        public StockSearchControl stockSearchControl2;
        private InputPatternControl inputPatternControl1;
        private InputPatternControl inputPatternControl2;
        private InputPatternControl inputPatternControl3;
        private SmartCompareControl smartCompareControl1;
        private ProductViewsBigControl productViewsTpCompare;
        private Label lblUpLineTpCompare;
        private Button btnNextTpCompare;
        private Button btnPreviousTpCompare;
        private Label lblCountTpCompare;
        private Label lblDownLineTpCompare;
        private LocalOrInternetControl localOrInternetControlTpUpdate;
        private LocalOrInternetControl localOrInternetControlTpPrint;
        private Button btnImportTable;
        private Button btnBatchModify;
        private Button button1;
        private TabPage tpColoredStone;
        private PrisaliaDrawingPanel videoSourcePlayerTpColoredXStone;
        private Label label3;
        private Label label4;
        private ShowPicsControl showPicsControlTpColoredStone;
        private CodeBarControl codeBarControlTpColoredStone;
        private TakePicControl takePicControlTpColoredStone;
        private BasicInfoControl basicInfoControlTpColoredStone;
        private PriceControl priceControlTpColoredStone;
        private InputPatternControl inputPatternControlTpColoredStone;
        private Button btnResetTpColoredStone;
        private Button btnAddTpColoredStone;
        private ColoredStoneControl coloredStoneControl1;
        private ColoredStoneDataInfoControl coloredStoneDataInfoControl1;
        private TabPage tpDiamonds;
        private Label label5;
        private Label label8;
        private ShowPicsControl showPicsControlDiamonds;
        private SyvoVia.PrisaliaControls.diamonds.DiamondsControl diamondsControl1;
        private CodeBarControl codeBarControlDiamonds;
        private TakePicControl takePicControlDiamonds;
        private InputPatternControl inputPatternControlDiamonds;
        private Button btnResetDiamonds;
        private Button btnAddDiamonds;
        private PrisaliaDrawingPanel videoSourcePlayerDiamonds;
        private TabPage tpMetal;
        private PrisaliaDrawingPanel videoSourcePlayerMetal;
        private Label label9;
        private Label label10;
        private ShowPicsControl showPicsControlMetal;
        private TakePicControl takePicControlMetal;
        private CodeBarControl codeBarControlMetal;
        private SyvoVia.PrisaliaControls.metal.PrisaliaMetalControl prisaliaMetalControl1;
        private InputPatternControl inputPatternControlMetal;
        private Button btnResetMetal;
        private Button btnAddMetal;
        private Button btnStatisticTpPrint;

        public StockForm()
        {
            InitializeComponent();
            // Set after InitializeComponent, so this font replaces the designer font for the form
            // and for every child control that does not set its own.
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));//注意新电脑没有雅黑时系统默认宋体，但运行报错
            internetImage = new InternetImage();
            localImage = new LocalImage();
            // SyvoVia.dll is loaded from the program's folder, whatever the current directory.
            Assembly assemblyViewFrame = Assembly.LoadFrom(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SyvoVia.dll"));
            string nameImage = "SyvoVia.image.loading.png";
            // The resource name must match the embedded name exactly, including its namespace
            // prefix, or GetManifestResourceStream finds nothing to read.
            loading = Image.FromStream(assemblyViewFrame.GetManifestResourceStream(nameImage));
            // Two RemoveAt(4) calls in a row drop the pages at indexes 4 and 5, because after the
            // first removal the page that was at index 5 shifts down to index 4.
            tabControl1.TabPages.RemoveAt(4);
            tabControl1.TabPages.RemoveAt(4);
        }

        /// <summary>
        /// The ForTPUpdate holder and the state combo box are set up only on the first entry. Every
        /// opening of the tab (not a focus move inside it) reapplies the current search to both the
        /// online and the local query, then loads the next page.
        /// </summary>
        private void UpdateTP_Enter(object sender, EventArgs e)
        {
            // Enter also fires on focus moves inside the page, so this check lets the opening work
            // run only once per visit.
            if (openedTab == sender) return; openedTab = sender;
            try
            {
                if (forUpdateTP == null)
                {
                    forUpdateTP = new ForTPUpdate();
                    stockSearchControl2.ShowStateComboBox(true);
                }
                // The online and the local query get the same criteria, so the page that loads
                // follows the search control whichever source is selected.
                forUpdateTP.queryELRANOGoods.SetSaleSearch = stockSearchControl2.GetSaleSearch(ELRANOGoods.enumModelType.TPUpdate);
                forUpdateTP.localQuery.SetSaleSearch = stockSearchControl2.GetSaleSearch(ELRANOGoods.enumModelType.TPUpdate);
                // The loader reads this flag on its own thread, and false makes it call NextPage.
                isPreviousPage = false;
                NewThreadStart();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// A tab really left: the next Enter of a page runs its "tab opened" work again.
        /// </summary>
        private void tabControl1_Deselected(object sender, TabControlEventArgs e)
        {
            openedTab = null;
        }
        /// <summary>
        /// Replaces any running loader. The old thread is aborted and dropped, and then a new
        /// background thread runs GetELRANOGoodsAndImages. The lock keeps two callers from swapping
        /// the thread at the same time.
        /// </summary>
        private void NewThreadStart()
        {
            lock (newThreadLock)
            {
                if (thread != null)
                {
                    try
                    {
                        // Abort raises ThreadAbortException inside the loader, where the catch
                        // blocks end its work. An exception from Abort itself is swallowed so that
                        // the new load still starts.
                        thread.Abort();
                        thread = null;
                    }
                    catch { }
                }
                // IsBackground lets the process exit without waiting for a load in progress. The
                // GUID name identifies the thread in the loader's console log.
                thread = new Thread(GetELRANOGoodsAndImages) { Name = Guid.NewGuid().ToString("N"), IsBackground = true };
                thread.Start();
            }
        }
        /// <summary>
        /// Direction for the next load. Each handler sets it right before NewThreadStart, and the
        /// loader thread reads it: true calls PreviousPage and false calls NextPage.
        /// </summary>
        bool isPreviousPage = true;
        /// <summary>
        /// Runs on the loader thread. If the selected tab is none of the three list pages, nothing
        /// is fetched, and an empty list is bound under an empty page name.
        /// </summary>
        private void GetELRANOGoodsAndImages()
        {
            try
            {
                string tabpageName = string.Empty;
                List<ELRANOModel.ELRANOGoodsBase> ELRANOGoodsList = new List<ELRANOModel.ELRANOGoodsBase>();
                ELRANOGetGoodsListResponse goodsList = null;
                // The tab is read when the load runs, so the page it fills is the one shown at
                // that moment.
                switch (tabControl1.SelectedTab.Name)
                {
                    case "tpUpdate":
                        {
                            tabpageName = "tpUpdate";
                            if (isPreviousPage)
                            {
                                // Internet paging fills goodsList, which is turned into goods
                                // further down. Local paging fills ELRANOGoodsList directly and
                                // leaves goodsList null, so the success check below is skipped.
                                if (localOrInternetControlTpUpdate.GetLocalOrInternet() == LocalOrInternet.Internet)
                                {
                                    goodsList = forUpdateTP.queryELRANOGoods.PreviousPage();
                                }
                                else
                                {
                                    ELRANOGoodsList = forUpdateTP.localQuery.PreviousPage();
                                }
                            }
                            else
                            {
                                // A source value other than Internet or Local leaves both results
                                // empty, and an empty list is then bound.
                                var x = localOrInternetControlTpUpdate.GetLocalOrInternet();
                                switch (x)
                                {
                                    case LocalOrInternet.Internet:
                                        goodsList = forUpdateTP.queryELRANOGoods.NextPage();
                                        break;
                                    case LocalOrInternet.Local:
                                        ELRANOGoodsList = forUpdateTP.localQuery.NextPage();
                                        break;
                                }
                            }
                            break;
                        }
                    case "tpPrint":
                        {
                            tabpageName = "tpPrint";
                            // Same paging as tpUpdate, but it uses forTPPrint and the print page's
                            // online/local control.
                            if (isPreviousPage)
                            {
                                if (localOrInternetControlTpPrint.GetLocalOrInternet() == LocalOrInternet.Internet)
                                {
                                    goodsList = forTPPrint.queryELRANOGoods.PreviousPage();
                                }
                                else
                                {
                                    ELRANOGoodsList = forTPPrint.localQuery.PreviousPage();
                                }
                            }
                            else
                            {
                                switch (localOrInternetControlTpPrint.GetLocalOrInternet())
                                {
                                    case LocalOrInternet.Internet:
                                        goodsList = forTPPrint.queryELRANOGoods.NextPage();
                                        break;
                                    case LocalOrInternet.Local:
                                        ELRANOGoodsList = forTPPrint.localQuery.NextPage();
                                        break;
                                }
                            }
                            break;
                        }
                    // tpCompare returns goods directly, so goodsList stays null and the login and
                    // error checks below do not apply.
                    case "tpCompare":
                        tabpageName = "tpCompare";
                        if (isPreviousPage)
                        {
                            ELRANOGoodsList = forTpCheckOut.PreviousPage();
                        }
                        else
                        {
                            ELRANOGoodsList = forTpCheckOut.NextPage();
                        }
                        break;
                }
                // Only online pages reach this check. A null goodsList means the page came from a
                // local or tpCompare source.
                if (goodsList != null)
                {
                    if (goodsList.Success)
                    {
                        // The response goods are converted to the model list and cast to
                        // ELRANOGoodsBase, so every source hands BindList the same list type.
                        ELRANOGoodsList = goodsList.Goods.ConvertToELRANOGoodsList().Cast<ELRANOModel.ELRANOGoodsBase>().ToList();
                    }
                    else
                    {
                        if (goodsList.ErrorCode == ELRANO.Model.Response.enumErrorCode.NeedToLogin)
                        {
                            // Invoke waits until the login handler has run on the UI thread. The
                            // load then ends without binding, so the grid keeps its previous list.
                            this.Invoke(new MethodInvoker(() => this.onResponse(goodsList)));
                            return;
                        }
                        else
                        {
                            // Any other failure shows the server message after a fixed prefix and
                            // also stops the load before anything is bound.
                            this.Invoke(new MethodInvoker(() => MessageBox.Show(this, "非常抱歉，" + goodsList.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information)));
                            return;
                        }
                    }
                }
                // BeginInvoke queues the binding without waiting, so thumbnail fetching starts at
                // once. Later BeginInvoke calls queue behind this one, so the list is bound before
                // any thumbnail is posted.
                this.BeginInvoke(new Action(() =>
                {
                    BindImage(loading, false, tabpageName, 0);
                    BindList(ELRANOGoodsList, tabpageName);
                }));
                // Online or local is decided once per load from the selected tab, and tpCompare
                // always counts as online.
                bool isInternet = IsInternetByTabIndex();
                int countList = ELRANOGoodsList.Count;
                for (int i = 0; i < countList; i++)
                {
                    Image image = null;
                    try
                    {
                        if (isInternet)
                        {
                            // Online thumbnails are requested by the goods ID with "default"
                            // appended. For example, ID 123 asks for "123default".
                            image = InternetImage.GetLittleImage(ELRANOGoodsList[i].GetID() + "default", false, 0);
                        }
                        else
                        {
                            image = localImage.GetImage(ELRANOGoodsList[i].GetID(), "default");
                        }
                    }
                    catch (System.Threading.ThreadAbortException)
                    {
                        // Ends the loop on abort. The runtime raises ThreadAbortException again
                        // when this catch block exits, so the outer catch still receives and logs
                        // it.
                        return;
                    }
                    catch (Exception)
                    {
                        // Any other failure puts the placeholder in that row and lets the
                        // remaining thumbnails load.
                        image = loading;
                    }
                    // A 10 ms pause follows each fetch, so a page of 50 rows adds at least half a
                    // second before the last thumbnail is posted.
                    System.Threading.Thread.Sleep(10);
                    // The index i is the row position in ELRANOGoodsList, so the bound list and
                    // the thumbnails must stay in the same order.
                    int imageIndex = i;
                    this.BeginInvoke(new Action(() => { BindImage(image, true, tabpageName, imageIndex); }));
                }
            }
            catch (Exception ex)
            {
                // An aborted loader (a newer query started) ends here, also when the abort came
                // wrapped by NHibernate, and so does one whose page was closed meanwhile.
                Console.WriteLine("THREAD：{0} {1}", Thread.CurrentThread.Name, ex.Message);
            }
        }
        /// <summary>
        /// 判断当前使用网络还是本地。这个是用在列表中切换图片的，如当前列表使用“本地”，那默认选择的图片也是本地
        /// </summary>
        /// <returns></returns>
        public bool IsInternetByTabIndex()
        {
            // Unlisted tabs and unhandled source values count as local.
            bool isInternet = false;
            switch (tabControl1.SelectedTab.Name)
            {
                case "tpPrint":
                    {
                        var x = localOrInternetControlTpPrint.GetLocalOrInternet();
                        switch (x)
                        {
                            case LocalOrInternet.Internet:
                                isInternet = true;
                                break;
                            case LocalOrInternet.Local:
                                isInternet = false;
                                break;
                        }
                        break;
                    }
                case "tpUpdate":
                    {
                        var x = localOrInternetControlTpUpdate.GetLocalOrInternet();
                        switch (x)
                        {
                            case LocalOrInternet.Internet:
                                isInternet = true;
                                break;
                            case LocalOrInternet.Local:
                                isInternet = false;
                                break;
                        }
                        break;
                    }
                case "tpCompare":
                    isInternet = true;//强制性联网，不用选择使用网络还是本地
                    break;
            }
            return isInternet;
        }
        /// <summary>
        /// Loads the previous page of whichever list tab is selected. The loader, not this handler,
        /// decides which query to use.
        /// </summary>
        private void btOnThePage1_Click(object sender, EventArgs e)
        {
            try
            {
                isPreviousPage = true;
                NewThreadStart();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Loads the next page of the selected list tab through the same shared flag and loader
        /// thread.
        /// </summary>
        private void btNextPage1_Click(object sender, EventArgs e)
        {
            try
            {
                isPreviousPage = false;
                NewThreadStart();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Reapplies the tpUpdate search on every click, without the openedTab check. forUpdateTP
        /// exists only after UpdateTP_Enter has run.
        /// </summary>
        private void btQuery_Click(object sender, EventArgs e)
        {
            try
            {
                forUpdateTP.queryELRANOGoods.SetSaleSearch = stockSearchControl2.GetSaleSearch(ELRANOGoods.enumModelType.TPUpdate);
                forUpdateTP.localQuery.SetSaleSearch = stockSearchControl2.GetSaleSearch(ELRANOGoods.enumModelType.TPUpdate);
                isPreviousPage = false;
                NewThreadStart();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 防止资源占用的问题
        /// </summary>
        private void ClearVideoSourcePlayers()
        {
            videoSourcePlayerJadeite.Clear();
            videoSourcePlayerOther.Clear();
            videoSourcePlayerJade.Clear();
            videoSourcePlayerTpColoredXStone.Clear();
            videoSourcePlayerDiamonds.Clear();
            videoSourcePlayerMetal.Clear();
        }
        #region tpJadeite_Enter
        private void tpJadeite_Enter(object sender, EventArgs e)
        {
            if (openedTab == sender) return; openedTab = sender;
            // BeginInvoke runs the clearing only after this handler returns, that is, after the
            // camera setup or refresh below. The panel of the page being entered is cleared along
            // with the others.
            BeginInvoke(new Action(() =>
            {
                ClearVideoSourcePlayers();
            }));
            try
            {
                // First visit binds the capture control to this page's panel, passed for both of
                // its panel parameters, and turns letters on in the basic info control. Later
                // visits only refresh the camera.
                if (!wasSetVideoSourcePlayerJadeite)
                {
                    takePicControlJadeite.SetVideoSourcePlayer(videoSourcePlayerJadeite, videoSourcePlayerJadeite);
                    wasSetVideoSourcePlayerJadeite = true;
                    basicInfoControlJadeite.WantLetter(true);
                }
                else
                {
                    takePicControlJadeite.RefreshCamera();
                }
                // Runs on every real visit, so the entry fields start fresh each time the page is
                // opened.
                ResetJadeiteInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void tpJadeite_Leave(object sender, EventArgs e)
        {
            // On leaving, the capture control switches to the 静态截图 view mode and is passed the
            // number of pictures currently shown.
            takePicControlJadeite.SetViewMode(TakePicOrViewPic.静态截图, showPicsControlJadeite.ImageCount);
        }
        #endregion

        #region tpJade_Enter
        private void tpJade_Enter(object sender, EventArgs e)
        {
            if (openedTab == sender) return; openedTab = sender;
            BeginInvoke(new Action(() =>
            {
                ClearVideoSourcePlayers();
            }));
            if (!wasSetVideoSourcePlayerJade)
            {
                takePicControlJade.SetVideoSourcePlayer(videoSourcePlayerJade, videoSourcePlayerJade);
                wasSetVideoSourcePlayerJade = true;
                // The material is preset only on the first visit, before letters are enabled.
                // ResetJadeInfo then runs on that visit and on every later one.
                basicInfoControlJade.Material = "和田玉B";
                basicInfoControlJade.WantLetter(true);
            }
            else
            {
                takePicControlJade.RefreshCamera();
            }
            ResetJadeInfo();
        }
        #endregion

        #region tpPrint_Enter
        private void tpPrint_Enter(object sender, EventArgs e)
        {
            if (openedTab == sender) return; openedTab = sender;
            try
            {
                // First visit creates the print holder and shows the product checkboxes, which
                // feed the print list grid.
                if (forTPPrint == null)
                {
                    forTPPrint = new ForTPPrint();
                    productViewsControl1.SetCheckBoxVisible(true);
                    // The grid will not generate columns from the bound type, so it shows only its
                    // declared columns.
                    dgvPrintList.AutoGenerateColumns = false;
                }
                // Both the online and the local print query take the current search before the
                // next page loads.
                forTPPrint.queryELRANOGoods.SetSaleSearch = stockSearchControl1.GetSaleSearch(ELRANOGoods.enumModelType.TPPrint);
                forTPPrint.localQuery.SetSaleSearch = stockSearchControl1.GetSaleSearch(ELRANOGoods.enumModelType.TPPrint);
                isPreviousPage = false;
                NewThreadStart();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Reapplies the print search and loads on every click. forTPPrint exists only after
        /// tpPrint_Enter has run.
        /// </summary>
        private void btQueryTPPrint_Click(object sender, EventArgs e)
        {
            try
            {
                forTPPrint.queryELRANOGoods.SetSaleSearch = stockSearchControl1.GetSaleSearch(ELRANOGoods.enumModelType.TPPrint);
                forTPPrint.localQuery.SetSaleSearch = stockSearchControl1.GetSaleSearch(ELRANOGoods.enumModelType.TPPrint);
                isPreviousPage = false;
                NewThreadStart();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        private void Menu2TPPrint_Opening(object sender, CancelEventArgs e)
        {
            if (dgvPrintList.Rows.Count == 0)
            {
                // Cancelling keeps the menu closed on an empty grid, so its handlers, which read
                // SelectedRows[0], are not reached from it when there are no rows.
                e.Cancel = true;
                return;
            }
        }

        private void dgvPrintList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A negative index means a header cell was double-clicked, and that is ignored.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    DataGridView dataGridViewTPPrintList = (DataGridView)sender;
                    var printList = dataGridViewTPPrintList.DataSource as List<ELRANOModel.ELRANOGoodsBase>;
                    // The goods come from the selected row, not from e.RowIndex. The row position
                    // indexes the bound list directly.
                    ELRANOModel.ELRANOGoodsBase goods = printList[dataGridViewTPPrintList.SelectedRows[0].Index];
                    bool isInternet = false;
                    // An online record is fetched fresh by ID and model type. A local record is
                    // read by ID only.
                    if (IsInternetByTabIndex())
                    {
                        var single = forTPPrint.queryELRANOGoods.GetSingleELRANOGoods(goods.GetID(), goods.ModelType());
                        if (!single.Success)
                        {
                            if (single.ErrorCode == ELRANO.Model.Response.enumErrorCode.NeedToLogin)
                            {
                                // Called directly rather than through Invoke, because a grid event
                                // already runs on the UI thread.
                                this.onResponse(single);
                            }
                            else
                            {
                                MessageBox.Show(this, "非常抱歉，" + single.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            return;
                        }
                        // The response carries goods by type, and GetGoodsByType takes the one
                        // matching the row's model type.
                        goods = single.GetGoodsByType(goods.ModelType());
                        isInternet = true;
                    }
                    else
                    {
                        goods = forTPPrint.localQuery.GetSingleELRANOGoods(goods.GetID());
                        isInternet = false;
                    }
                    // isInternet tells the detail form which source the record came from.
                    forTPPrint.ShowForm(goods, isInternet);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void viewPrintListMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same lookup as the double-click handler, but the grid is taken from the control
                // that opened the context menu.
                DataGridView dataGridViewPrintList = (DataGridView)Menu2TPPrint.SourceControl;
                var printList = dataGridViewPrintList.DataSource as List<ELRANOModel.ELRANOGoodsBase>;
                ELRANOModel.ELRANOGoodsBase goods = printList[dataGridViewPrintList.SelectedRows[0].Index];
                bool isInternet = false;
                if (IsInternetByTabIndex())
                {
                    var single = forTPPrint.queryELRANOGoods.GetSingleELRANOGoods(goods.GetID(), goods.ModelType());
                    if (!single.Success)
                    {
                        if (single.ErrorCode == ELRANO.Model.Response.enumErrorCode.NeedToLogin)
                        {
                            this.onResponse(single);
                        }
                        else
                        {
                            MessageBox.Show(this, "非常抱歉，" + single.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        return;
                    }
                    goods = single.GetGoodsByType(goods.ModelType());
                    isInternet = true;
                }
                else
                {
                    goods = forTPPrint.localQuery.GetSingleELRANOGoods(goods.GetID());
                    isInternet = false;
                }
                forTPPrint.ShowForm(goods, isInternet);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void 移除打印列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView dataGridViewTPPrintList = (DataGridView)Menu2TPPrint.SourceControl;
            // The data source is cast to List<ELRANOGoodsBase>, the list type the grid is bound
            // to. If it was bound as another list type, the cast gives null.
            var printList = dataGridViewTPPrintList.DataSource as List<ELRANOModel.ELRANOGoodsBase>;
            var goods = printList[dataGridViewTPPrintList.SelectedRows[0].Index];
            // RemoveProduct returns the updated selected list, and that list is bound to the print
            // grid again.
            SetDataSource(dgvPrintList, productViewsControl1.RemoveProduct(goods));
        }

        private void btClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Confirmation is asked only when the grid has rows. The cleared list from the
                // product view is then bound to the grid.
                if (dgvPrintList.Rows.Count > 0)
                {
                    if (MessageBox.Show(this, "确认清空列表", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                    {
                        SetDataSource(dgvPrintList, productViewsControl1.ClearSelectedList());
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The print tab's paging buttons share the flag and loader thread with tpUpdate. The
        /// loader picks the print source because tpPrint is the selected tab.
        /// </summary>
        private void btPreviousPageTPPrint_Click(object sender, EventArgs e)
        {
            try
            {
                isPreviousPage = true;
                NewThreadStart();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Loads the next print page the same way, with false selecting NextPage.
        /// </summary>
        private void btNextPageTPPrint_Click(object sender, EventArgs e)
        {
            try
            {
                isPreviousPage = false;
                NewThreadStart();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
