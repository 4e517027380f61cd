/*
 * Shows the goods that league partner shops share, one page at a time. getLeagueList fills the
 * friend grid on Load. Clicking a row stores that shop in _currentShop, and _showGoodsBySearchView
 * then loads one page of its goods into the fifteen ProductView tiles; the search control and the
 * page buttons also go through that method. ReNewToken must run before each query, because the
 * query passes the token it creates to BindListTo. Double-clicking a tile opens a
 * ShowProductPattern window, and responses with the login-timeout code go to OnResponse instead of
 * a message box.
 */
using SyvoVia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Linq; 
using System.Reflection;
using System.Collections.ObjectModel;
using ELRANO.Model.Response;

using ELRANO.Model.ELRANOModel;
using ELRANO.Model.SearchView;

using ELRANO.Model.League;
using static RaldaRa.PrisaliaWebAPI;
using ELRANO.Model.Request;


namespace Prisalia.ShareProduct.BLL.UI
{
    public partial class FormLeagueProduct : Form,IFormInterface 
    { 
        /// <summary>
        /// Wires every UI event in code, apart from the grid and menu handlers the designer
        /// attaches, and registers a price-mode callback.
        /// </summary>
        public FormLeagueProduct()
        { 
            InitializeComponent();

            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            Load += new EventHandler(FormLeagueProduct_Load);
            // Reads the loading image from the SyvoVia.dll next to the executable; the load throws
            // if that file is missing.
            var assembly = Assembly.LoadFrom(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SyvoVia.dll"));
            var img = "SyvoVia.image.loading.png";

            loading = Image.FromStream(assembly.GetManifestResourceStream(img));

            // Opens AddLeague with the friends already in the grid. When it returns OK, the list
            // is fetched again so the new shop appears.
            btnAddLeague.Click += (p, q) =>
                {
                    AddLeague view = new AddLeague();
                    view.OnResponse += (s) =>
                        {
                            onResponse(s);
                        };

                    if (dataGridView1.DataSource != null)
                    {
                        // The cast succeeds only when getLeagueList or a later rebind has set an
                        // ObservableCollection as the DataSource; otherwise FriendList is left
                        // unset.
                        var all = dataGridView1.DataSource as ObservableCollection<LeagueContactInfoView>;
                        if (all != null)
                        {
                            view.FriendList = all.ToList();
                        }
                    }

                    if (view.ShowDialog() == DialogResult.OK)
                    {
                        getLeagueList();
                    }
                };

            // Columns come only from the designer, which binds them by DataPropertyName to
            // FriendShopName and FriendShopKeeper.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            //循环增加事件
            foreach (var item in flowLayoutPanel1.Controls.OfType<ProductView>().ToList())
            {
                item.UpdateWhileCustomer = true;
                // Contact info is shown in the detail window only when the global price mode is
                // not NoPrice.
                item.MyView_MouseDoubleClickEvent += (p, q) =>
                    {
                        var showProduct = p as ProductView;
                        if (PriviTra.Common.PriceViewModel.PriceModel == PriviTra.ePriceViewModel.NoPrice)
                        {
                            ShowProduct(showProduct.GoodsBase, eContactInfoState.Hide);
                        }
                        else
                        {
                            ShowProduct(showProduct.GoodsBase, eContactInfoState.Show);
                        }
                    };

                // Only one tile has a border at a time: every child of flowLayoutPanel1 is cleared
                // before the clicked one is marked. The loop casts each child, so the panel must
                // hold nothing but ProductView controls.
                item.MyView_MouseDownEvent += (p, q) =>
                    {
                        var showProduct = p as ProductView;
                        foreach (ProductView view in flowLayoutPanel1.Controls)
                        {
                            view.SetNoBorder();
                        }

                        showProduct.SetBorder();
                    };

                // Tiles stay hidden until results are bound to them, so an empty page shows
                // nothing.
                item.Visible = false;
            }

            //搜索按扭
            ucpSearch1.OnSearchClick += () =>
                {
                    // A new search always restarts at page 0, and any previous query's token is
                    // cancelled first.
                    ReNewToken();
                    _currentShareProductPage = 0;
                    _showGoodsBySearchView();
                };

            //上一页,下一页
            btnPre.Enabled =
            btnNex.Enabled = friendCount == 0 ? false : true;
            btnNex.Click += (p, q) =>
            {
                if (friendCount == 0) return;
                ReNewToken();
                _currentShareProductPage++;
                _showGoodsBySearchView();
            };

            btnPre.Click += (p, q) =>
            {
                if (friendCount == 0) return;

                ReNewToken();

                // Going back from page 0 clamps to 0 and still runs the query. For example, page 0
                // becomes -1, is reset to 0, and the first page is reloaded.
                _currentShareProductPage--;
                if (_currentShareProductPage < 0)
                {
                    btnPre.Enabled = false;
                    _currentShareProductPage = 0;
                }
                else
                {
                    btnPre.Enabled = true;
                }

                _showGoodsBySearchView();
            };

            // The checkbox drives the global price mode: checked means DefaltPrice, unchecked
            // means NoPrice.
            myCheck1.CheckedChanged += (p, q) =>
                {
                    if (myCheck1.Checked)
                    {
                        PriviTra.Common.PriceViewModel.SetPriceViewModel(PriviTra.ePriceViewModel.DefaltPrice);
                    }
                    else
                    {
                        PriviTra.Common.PriceViewModel.SetPriceViewModel(PriviTra.ePriceViewModel.NoPrice);
                    }
                };

            // Registers under the key "leagueShareCheck" so the checkbox follows price-mode
            // changes made elsewhere.
            PriviTra.Common.PriceViewModel.AddPriceModelChangeAction("leagueShareCheck", (p) =>
            {
                myCheck1.Checked = (p == PriviTra.ePriceViewModel.DefaltPrice) ? true : false;
            });
        }

        /// <summary>
        /// Number of league partners from the last successful list fetch, lowered by one on each
        /// delete. While it is 0, the page buttons do nothing.
        /// </summary>
        int friendCount = 0;
        /// <summary>
        /// The shop whose goods are shown, set by a left click or a right click on a row. Delete
        /// acts on it and queries need it.
        /// </summary>
        LeagueContactInfoView _currentShop;
        

        Image loading;

        CancellationTokenSource tokenSource;
        /// <summary>
        /// Cancels and drops the previous source before making a new one. tokenSource is null until
        /// the first call, so this must run before _showGoodsBySearchView reads tokenSource.Token.
        /// </summary>
        void ReNewToken()
        {
            if (tokenSource != null)
            {
                try
                {
                    tokenSource.Cancel();
                }
                finally
                {
                    tokenSource = null;
                }
            }

            tokenSource = new CancellationTokenSource();
        }

        void FormLeagueProduct_Load(object sender, EventArgs e)
        {
            getLeagueList();
        }
 
        /// <summary>
        /// Fetches the partner list synchronously. It waits in 100 ms steps until the window handle
        /// exists, then binds through Invoke. An empty list sets the DataSource to null rather than
        /// to an empty collection.
        /// </summary>
        private void getLeagueList()
        {
            var ret = LeagueWebApi.LeagueList(PriviTra.ShopInf.UUID);

            if (ret.Success)
            {
                var result = new ObservableCollection<LeagueContactInfoView>();
                friendCount = ret.Leagues.Count;

                foreach (var item in ret.Leagues)
                {
                    result.Add(item);
                }

                while (!this.IsHandleCreated)
                {
                    System.Threading.Thread.Sleep(100);
                }

                this.Invoke(new Action(() =>
                {
                    if (result.Count > 0)
                    {
                        dataGridView1.DataSource = result;
                    }
                    else
                    {
                        dataGridView1.DataSource = null;
                    }
                }));
            }
            else
            {
                // A login timeout goes only to the OnResponse subscriber, with no message box.
                if (ret.ErrorCode == enumErrorCode.登陆超时)
                {
                    onResponse(ret);
                    return;
                }

                MessageBox.Show("获取数据失败，失败原因 " + ret.Message);
            }//if (ret.Success)
        }

        /// <summary>
        /// Loads page _currentShareProductPage of the selected shop's goods, 15 per page to match
        /// the fifteen tiles. Without a selected shop it returns before the loading animation
        /// starts.
        /// </summary>
        void _showGoodsBySearchView()
        {
            var cond = ucpSearch1.GetSearchCondition();
            if (_currentShop != null)
            {
                cond.GoodsShopNumber = _currentShop.FriendShopNumber;
            }
            else
            {
                return;
            }

            cond.PageIndex = _currentShareProductPage;
            cond.PageSize = 15;

            _beginQuery();

            var result = new List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase>();

            var resp = LeagueWebApi.LeagueGoods(_currentShop.FriendShopNumber, cond, PriviTra.ShopInf.UUID);

            if (result != null && result.Count > 0)
            {
                lastid = result.Last().GetID();
            }

            if (resp.Success)
            {
                result = resp.ConvertToGoodsList();

                // Binds the converted goods to the tiles in panel order, using the token from the
                // most recent ReNewToken.
                this.BindListTo(result, flowLayoutPanel1.Controls.Cast<ProductView>().ToList(), tokenSource.Token);
            }
            else
            {
                //判断是否发生用户ID异常
                if (resp.ErrorCode == enumErrorCode.登陆超时)
                {
                    if (onResponse != null)
                        onResponse(resp);

                    // A login timeout disables Next, and Previous stays enabled only past page 0;
                    // the tiles keep what they showed.
                    _setButtonEnabled(0);
                    _endQuery();
                    return;
                }

                // Any other failure hides every tile. result is still empty, so the Next button is
                // then disabled.
                for (int i = 0; i < flowLayoutPanel1.Controls.Count; i++)
                {
                    var c = flowLayoutPanel1.Controls[i] as ProductView;
                    c.Visible = false;
                }

                MessageBox.Show("获取数据失败，失败原因 " + resp.Message);
            }//if (resp.Success)

            _setButtonEnabled(result.Count);

            _endQuery();
        }

        /// <summary>
        /// Next is enabled only after a full page. For example, 15 results enable it and 9 disable
        /// it. Previous depends only on the current page index being above 0.
        /// </summary>
        void _setButtonEnabled(int count)
        {
            btnNex.Enabled = count == 15 ? true : false;
            btnPre.Enabled = _currentShareProductPage > 0 ? true : false;
        }

        void _clearResult()
        {
            foreach (ProductView view in flowLayoutPanel1.Controls.OfType<ProductView>().ToList())
            {
                view.Visible = false;
            }
        }

        string lastid = "";



        /// <summary>
        /// Fetches the product's full property JSON and loads it into goodsBase by reference. It
        /// then opens a fresh detail window that uses the current price mode and the selected
        /// shop's contact info.
        /// </summary>
        void ShowProduct(ELRANOGoodsBase goodsBase, eContactInfoState cont)
        {
            var ret = ShareWebApi.ShareGetGoodsProperty(goodsBase.GetID(), goodsBase.ModelType(), PriviTra.ShopInf.UUID);

            if (ret.Success)
            {
                initialShowProductForm(goodsBase.ModelType());

                ELRANOGoodsBase.LoadFromJson(ref goodsBase, ret.GoodsPropertyJson);

                ShowProductPattern.BindProduct(goodsBase);

                ShowProductPattern.SwitchViewModel(PriviTra.Common.PriceViewModel.PriceModel);

                ShowProductPattern.BindLeagueContactInfo(_currentShop);

                ShowProductPattern.SetContactInfo(cont);

                ShowProductPattern.Show();
                ShowProductPattern.Focus();
            }
            else
            {
                //判断是否发生用户ID异常
                if (ret.ErrorCode == enumErrorCode.登陆超时)
                {
                    onResponse(ret);
                    return;
                }

                MessageBox.Show("获取数据失败，失败原因 " + ret.Message);
            }
        }

        /// <summary>
        /// Replaces the ShowProductPattern field each time, with its own handlers. Image-loading
        /// events are marshalled onto this form's thread to drive the animation, and are ignored
        /// once the handle is missing or the form is disposed.
        /// </summary>
        void initialShowProductForm(ELRANO.Model.Request.enumModelType modelType)
        {
            ShowProductPattern = Prisalia.ShareProduct.BLL.UI.ShowProductPattern.GetShowShareForm(modelType);

            ShowProductPattern.OnResponse += (p) =>
                {
                    if (onResponse != null)
                        onResponse(p);
                };

            ShowProductPattern.WindowState = FormWindowState.Normal;


            ShowProductPattern.OnGetImagesBegin += () =>
                {
                    if (!this.IsHandleCreated) return;
                    if (this.IsDisposed) return;
                    this.Invoke(new Action(() =>
                    {
                        _beginQuery();
                    }));
                };

            ShowProductPattern.OnGetImagesEnd += (obj) =>
                {
                    if (!this.IsHandleCreated) return;
                    if (this.IsDisposed) return;
                    this.Invoke(new Action(() =>
                    {
                        _endQuery();
                    }));
                };
        }

        void _beginQuery()
        {
            // Each query loads the animated gif again from this assembly's embedded resources;
            // _endQuery clears it.
            picAnimation.Image = System.Drawing.Image.FromStream(this.GetType().Assembly.GetManifestResourceStream("Prisalia.ShareProduct.BLL.images.loadProductTPShare.gif"));
        }

        void _endQuery()
        {
            picAnimation.Image = null;
        }

        ShowProductPattern ShowProductPattern;

        int _currentShareProductPage = 0;

        /// <summary>
        /// One sort-direction flag shared by both columns, so each header click flips it whichever
        /// column was clicked. Its starting value true makes the first sort ascending.
        /// </summary>
        bool desc = true;
        void onChooseFriend(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header click on column 0 or 1 rebuilds the list sorted by shop name or keeper.
                // For example, clicking column 0 sorts ascending by name and sets desc to false,
                // so a next click on column 1 sorts descending by keeper.
                if (e.RowIndex < 0)
                {
                    if (e.ColumnIndex >= 0
                        && e.ColumnIndex <= 1)
                    {
                        var list = dataGridView1.DataSource as ObservableCollection<LeagueContactInfoView>;
                        if (list == null) return;

                        if (desc)
                        {
                            if (e.ColumnIndex == 0)
                            {
                                list = new ObservableCollection<LeagueContactInfoView>(list.OrderBy(p => p.FriendShopName).ToList());
                            }

                            if (e.ColumnIndex == 1)
                            {
                                list = new ObservableCollection<LeagueContactInfoView>(list.OrderBy(p => p.FriendShopKeeper).ToList());
                            }
                        }
                        else
                        {
                            if (e.ColumnIndex == 0)
                            {
                                list = new ObservableCollection<LeagueContactInfoView>(list.OrderByDescending(p => p.FriendShopName).ToList());
                            }

                            if (e.ColumnIndex == 1)
                            {
                                list = new ObservableCollection<LeagueContactInfoView>(list.OrderByDescending(p => p.FriendShopKeeper).ToList());
                            }
                        }

                        desc = !desc;

                        // Setting the DataSource to null first makes the grid bind the new
                        // collection from scratch.
                        dataGridView1.DataSource = null;
                        dataGridView1.DataSource = list;
                    }

                    return;
                }

                // With no selected row the shop is cleared, and the query then returns without
                // loading anything.
                if (dataGridView1.SelectedRows == null || dataGridView1.SelectedRows.Count == 0)
                {
                    _currentShop = null;

                    ReNewToken();
                    _showGoodsBySearchView();

                    return;
                }

                var obj = dataGridView1.SelectedRows[0].DataBoundItem;
                if (obj != null)
                {
                    _currentShop = obj as LeagueContactInfoView;
                    // Picking a shop always restarts at its first page.
                    _currentShareProductPage = 0;

                    ReNewToken();
                    _showGoodsBySearchView();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Deletes _currentShop after a Yes/No confirmation, then updates the local list and count
        /// without fetching them again. A failed delete is passed to OnResponse with no message.
        /// </summary>
        void _menuDeleteFriends(object sender, EventArgs e)
        {
            if (_currentShop != null)
            {
                var all = dataGridView1.DataSource as ObservableCollection<LeagueContactInfoView>;

                if (MessageBox.Show("确定删除好友 【" + _currentShop.FriendShopKeeper + "】的店铺【" + _currentShop.FriendShopName + "】么？", "删除", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    var resp = LeagueWebApi.LeagueDelete(_currentShop.ID, PriviTra.ShopInf.UUID);

                    if (resp.Success)
                    {
                        friendCount--;
                        all.Remove(_currentShop);
                        dataGridView1.DataSource = null;
                        // A new list: Mono's grid would keep the removed last row's list position and throw.
                        dataGridView1.DataSource = new ObservableCollection<LeagueContactInfoView>(all);
                        _currentShop = null;

                        ReNewToken();
                        _showGoodsBySearchView();

                        MessageBox.Show(resp.Message);
                    }
                    else
                    {
                        if (onResponse != null)
                            onResponse(resp);
                    }
                }
            }
        }

        /// <summary>
        /// A right click on a data row makes it the selected row and the delete target before the
        /// menu opens, so the menu never acts on a shop other than the clicked one.
        /// </summary>
        void _cellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                _currentShop = dataGridView1.Rows[e.RowIndex].DataBoundItem as LeagueContactInfoView;

                if (!dataGridView1.Rows[e.RowIndex].Selected)
                {
                    dataGridView1.ClearSelection();
                    dataGridView1.Rows[e.RowIndex].Selected = true;
                }

                // CurrentCell is moved only when exactly one row is selected and a cell, not the
                // row header, was clicked.
                if (dataGridView1.SelectedRows.Count == 1 && e.ColumnIndex >= 0)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }

                // MousePosition is in screen coordinates, which is what ContextMenuStrip.Show(int,
                // int) expects.
                contextMenuStrip1.Show(MousePosition.X, MousePosition.Y);
            }
        }

        private Action<ELRANOResponse> onResponse;

        /// <summary>
        /// Holds a single subscriber: add replaces any earlier handler, and remove clears it
        /// whichever handler is passed.
        /// </summary>
        public event Action<ELRANOResponse> OnResponse
        {
            add { this.onResponse = value; }
            remove { onResponse = null; }
        }

    }
}
