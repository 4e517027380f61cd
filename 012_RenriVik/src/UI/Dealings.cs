/*
 * A borderless form with four goods-operation tabs (sale, lend, return, allocation) and one
 * operation-record tab, and almost every handler branches on tabControl1.SelectedIndex in that tab
 * order (0 to 3, with 4 the record tab). The first Enter of an operation tab creates that tab's
 * ForDealings, whose queryELRANOGoods holds the search and paging state. Query and paging clicks
 * start GetELRANOGoodsAndImages on a worker thread, which pages under the paging lock and posts
 * binding and image work back to the UI thread through BeginInvoke. Tile checks and the two
 * context menus all pass a list of selected goods to SetDataSouceNull and then SetDataSource,
 * which rebind the side grid. The operation button runs ForDealings.Operation on that list and, on
 * success, clears it and queries again; the record tab uses QueryOperationRecords and QueryList in
 * the same worker-and-BeginInvoke pattern.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.Request;
using RenriVik.BLL;
using RenneDor.UI;
using RaldaRa;
using RaldaRa.Domain;
using Ext = RaldaRa.WebApiExtensions;
using PriviTra;

using SyvoVia;
using System.Threading;
using ELRANO.Model.Sale;
using ELRANO.Model.Operation;
using ELRANO.Model.ELRANOModel.WebModel;
using static ELRANO.Model.PrisaliaEnum;

namespace RenriVik.UI
{
    public partial class Dealings : Form, IFormInterface
    {
        /// <summary>
        /// 出售
        /// </summary>
        ForDealings forSale;
        /// <summary>
        /// 借出
        /// </summary>
        ForDealings forLend;
        /// <summary>
        /// 退还
        /// </summary>
        ForDealings forReturn;
        /// <summary>
        /// 调拨
        /// </summary>
        ForDealings forAllocation;
        /// <summary>
        /// 记录查询
        /// </summary>
        QueryOperationRecords queryOperationRecords;
        /// <summary>
        /// 记录线程
        /// </summary>
        Thread threadRecord;
        /// <summary>
        /// The record query thread replaces this list, and the UI thread reads it in
        /// SetELRANOOperationRecordList through BeginInvoke.
        /// </summary>
        List<ELRANOOperationRecord> recordlist = new List<ELRANOOperationRecord>();

        /// <summary>
        /// Placeholder image loaded from SyvoVia.dll in the constructor; it is painted on every
        /// tile before a page's images arrive and reused when a single image download throws.
        /// </summary>
        Image loading = null;
        /// <summary>
        /// Latest goods loader thread. Each query or paging click overwrites this reference without
        /// waiting for the previous loader; the paging lock is what keeps their requests apart.
        /// </summary>
        Thread thread;

        /// <summary>
        /// Single receiver for responses whose ErrorCode is 登陆超时; every caller hands the response
        /// over and returns without further work.
        /// </summary>
        Action<ELRANO.Model.Response.ELRANOResponse> onResponse = null;
        /// <summary>
        /// The add accessor replaces any existing handler instead of combining, so only the last
        /// subscriber is kept, and remove clears it whatever handler is passed.
        /// </summary>
        public event Action<ELRANO.Model.Response.ELRANOResponse> OnResponse
        {
            add { onResponse = value; }
            remove { onResponse = null; }
        }

        /// <summary>
        /// Action的是否为上一页
        /// </summary>
        bool isPreviousPage = true;

        /// <summary>
        /// Cleared around the programmatic checkBox1.Checked assignments in SetDataSource and
        /// BindListAndSetEnabled and set back to true right after; checkBox1_CheckedChanged returns
        /// at once while it is false.
        /// </summary>
        bool chufaCheckedChanged = true; // 防止在更改Check时引起的多余的CheckedChange事件

        /// <summary>
        /// The tab page whose "tab opened" work has run. Mono raises a page's Enter on every focus
        /// move inside it, so the Enter handlers do that work only for another page; Deselected (a
        /// tab really left) clears it.
        /// </summary>
        object openedTab;

        /// <summary>
        /// Held by a loader while it pages its tab's request, so two loaders (a click made while a
        /// page is still coming) never page the same request at once.
        /// </summary>
        readonly object paging = new object();

        #region 初始化

        public Dealings()
        {
            // Must run first: every control field used below, including the grids and the four
            // ProductViewsControl instances, is created inside InitializeComponent.
            InitializeComponent();
            // Re-applies the same 12-pixel 宋体 font, GB2312 charset 134, that the designer already
            // assigns to the form.
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));

            // 初始化DataGridView
            dgvOperationTpSale.AutoGenerateColumns = false;
            // With AutoGenerateColumns off, binding a List<ELRANOGoodsBase> keeps only the
            // designer columns instead of adding one column per public property.
            dgvOperationTpReturn.AutoGenerateColumns = false;
            dgvOperationTpLend.AutoGenerateColumns = false;
            dgvOperationTpAllocation.AutoGenerateColumns = false;
            // The record grid fills most columns through DataPropertyName; columns 0, 1 and 3 are
            // written by hand in SetELRANOOperationRecordList.
            dgvRecord.AutoGenerateColumns = false;

            // The goods menu (查看, 加入…列表) belongs to the tiles of the four operation tabs: its
            // handlers read the tile it was opened on.
            foreach (ProductViewsControl views in new[] { productViewsControl1, productViewsControl2, productViewsControl3, productViewsControl4 })
            {
                // The menu handlers cast menuForMyViwe.SourceControl to ProductView, so this menu
                // must only be attached to the tile controls enumerated here.
                foreach (Control tile in views.Controls)
                {
                    tile.ContextMenuStrip = menuForMyViwe;
                }
            }

            // The assembly is loaded from the program's folder. If the
            // resource name does not match the embedded image, the stream is null,
            // Image.FromStream throws, and the form cannot be built.
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SyvoVia.dll"));
            string resName = "SyvoVia.image.loading.png";//应用程序的名称空间与图片所放的相对目录+图片的名称  
            // GetManifestResourceStream needs the full manifest name, namespace plus folder plus
            // file, exactly as embedded.
            loading = Image.FromStream(assembly.GetManifestResourceStream(resName));

            // The 导出 button is shown only when the account's ShopNumber is below 100100; otherwise
            // it stays hidden and button1_Click cannot be reached from the form.
            if (ShopInf.AccountInfo.ShopNumber < 100100)
            {
                this.btnExport.Visible = true;
            }
            else
            {
                this.btnExport.Visible = false;
            }
        }
        #endregion 初始化

        #region 右键菜单栏
        /// <summary>
        /// Opens the detail form for the goods held by the right-clicked tile. Unlike the grid's
        /// 查看, it uses the tile's own object and does not fetch a fresh copy from the server.
        /// </summary>
        private void viewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //获取父级控件
                ELRANOGoodsBase goods = ((ProductView)menuForMyViwe.SourceControl).GoodsBase;

                // Tab order comes from the designer: 0 出售, 1 借出, 2 退还, 3 调拨. Index 4, the record
                // tab, falls to default and does nothing.
                switch (tabControl1.SelectedIndex)
                {
                    case 0:
                        forSale.ShowForm(goods);
                        break;
                    case 1:
                        forLend.ShowForm(goods);
                        break;
                    case 2:
                        forReturn.ShowForm(goods);
                        break;
                    case 3:
                        forAllocation.ShowForm(goods);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void addListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler has no try/catch, so an exception from the cast or from AddProduct is
            // not turned into a message box here.
            ELRANOGoodsBase goodBase = ((ProductView)menuForMyViwe.SourceControl).GoodsBase;

            List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase> list = new List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase>();
            // On the record tab no case matches; list stays empty, and SetDataSource has no case
            // 4, so nothing changes.
            switch (tabControl1.SelectedIndex)
            {
                case 0:
                    list = productViewsControl1.AddProduct(goodBase);
                    break;
                case 1:
                    list = productViewsControl2.AddProduct(goodBase);
                    break;
                case 2:
                    list = productViewsControl3.AddProduct(goodBase);
                    break;
                case 3:
                    list = productViewsControl4.AddProduct(goodBase);
                    break;
            }

            // 先清空DataGridView的数据，然后加载列表
            SetDataSouceNull();
            // Setting DataSource to null first makes the grid rebind even when AddProduct returns
            // the same list instance; assigning an unchanged reference does not reset the binding.
            SetDataSource(list);
        }

        //单独处理右键菜单问题
        private void menuForListBox_Opening(object sender, CancelEventArgs e)
        {
            // All four operation grids share menuForDgv; SourceControl is the grid the menu was
            // opened on.
            DataGridView dgv = (DataGridView)menuForDgv.SourceControl;
            bool itemsAreEnabled = false;
            // Both items read SelectedRows[0], so they are disabled when the grid has no selected
            // row. dgvOperationTpAllocation_CellMouseDown selects the row under a right click
            // before the menu opens.
            if (dgv.SelectedRows.Count > 0)
            {
                itemsAreEnabled = true;
            }
            else
            {
                itemsAreEnabled = false;
            }
            // Applies the same Enabled value to both items, 查看 and 移除列表.
            for (int i = 0; i < menuForDgv.Items.Count; i++)
            {
                menuForDgv.Items[i].Enabled = itemsAreEnabled;
            }
        }

        /// <summary>
        /// Grid 查看 re-reads the goods from the server before showing the form. It always goes
        /// through forSale's query object, whichever tab is open.
        /// </summary>
        private void viewToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridView dgv = (DataGridView)menuForDgv.SourceControl;
                // Row index equals list index because the grid is bound straight to this list and
                // is never sorted or filtered.
                List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase> list = dgv.DataSource as List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase>;
                ELRANO.Model.ELRANOModel.ELRANOGoodsBase goods = list[dgv.SelectedRows[0].Index];

                // Fetches by ID and model type so that the form shows current data rather than the
                // copy kept in the selection.
                ELRANO.Model.Response.ELRANOSingleGoodsResponse resp = forSale.queryELRANOGoods.GetSingleELRANOGoods(goods.GetID(), goods.ModelType());

                // A login timeout is passed to onResponse; any other failure is shown with the
                // server message. Both paths return without opening a form.
                if (!resp.Success)
                {
                    if (resp.ErrorCode == ELRANO.Model.Response.enumErrorCode.登陆超时)
                    {
                        onResponse(resp);
                        return;
                    }
                    else
                    {
                        MessageBox.Show(this, "非常抱歉，" + resp.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                }

                // GetGoodsByType takes the object of the same model type out of the response.
                goods = resp.GetGoodsByType(goods.ModelType());

                switch (this.tabControl1.SelectedIndex)
                {
                    case 0:
                        forSale.ShowForm(goods);
                        break;
                    case 1:
                        forLend.ShowForm(goods);
                        break;
                    case 2:
                        forReturn.ShowForm(goods);
                        break;
                    case 3:
                        forAllocation.ShowForm(goods);
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void removeListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridView dgv = (DataGridView)menuForDgv.SourceControl;
                List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase> list = dgv.DataSource as List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase>;
                // Removal identifies the goods through the selected grid row. RemoveProduct on the
                // current tab's tile control returns the list that is rebound below.
                ELRANO.Model.ELRANOModel.ELRANOGoodsBase goods = list[dgv.SelectedRows[0].Index];

                List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase> listNew = new List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase>();
                switch (this.tabControl1.SelectedIndex)
                {
                    case 0:
                        listNew = productViewsControl1.RemoveProduct(goods);
                        break;
                    case 1:
                        listNew = productViewsControl2.RemoveProduct(goods);
                        break;
                    case 2:
                        listNew = productViewsControl3.RemoveProduct(goods);
                        break;
                    case 3:
                        listNew = productViewsControl4.RemoveProduct(goods);
                        break;
                }

                // 先清空DataGridView的数据，然后加载列表
                SetDataSouceNull();
                SetDataSource(listNew);
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 数据操作
        /// <summary>
        /// 为DataGridView 设置数据源为Null
        /// </summary>
        private void SetDataSouceNull()
        {
            // Only the current tab's grid is cleared; index 4 has no case.
            switch (this.tabControl1.SelectedIndex)
            {
                case 0:
                    this.dgvOperationTpSale.DataSource = null;
                    break;
                case 1:
                    this.dgvOperationTpLend.DataSource = null;
                    break;
                case 2:
                    this.dgvOperationTpReturn.DataSource = null;
                    break;
                case 3:
                    this.dgvOperationTpAllocation.DataSource = null;
                    break;
            }
        }


        /// <summary>
        /// 为Datagridview 设置数据源
        /// </summary>
        /// <param name="list">数据列表</param>
        public void SetDataSource(List<ELRANOGoodsBase> list)
        {
            // Updates the count label, binds the grid and fills the serial columns, always for the
            // tab selected now. Example: a 3-item list on tab 1 sets lblSelectCountTpLend to "3"
            // and numbers the rows 1 to 3.
            int index = this.tabControl1.SelectedIndex;
            switch (index)
            {
                case 0:
                    this.lblSelectedCount.Text = list.Count.ToString();
                    dgvOperationTpSale.DataSource = list;
                    SetSerialNumber(dgvOperationTpSale, list);
                    break;
                case 1:
                    this.lblSelectCountTpLend.Text = list.Count.ToString();
                    dgvOperationTpLend.DataSource = list;
                    SetSerialNumber(dgvOperationTpLend, list);
                    break;
                case 2:
                    this.lblSelectCountTpReturn.Text = list.Count.ToString();
                    dgvOperationTpReturn.DataSource = list;
                    SetSerialNumber(dgvOperationTpReturn, list);
                    break;
                case 3:
                    this.lblSelectCountAllocation.Text = list.Count.ToString();
                    dgvOperationTpAllocation.DataSource = list;
                    SetSerialNumber(dgvOperationTpAllocation, list);

                    // On the allocation tab, the 全选 box follows productViewsControl4.isSelectAll()
                    // after every rebind, with its handler muted.
                    chufaCheckedChanged = false;
                    this.checkBox1.Checked = productViewsControl4.isSelectAll();
                    chufaCheckedChanged = true;
                    break;
            }
        }

        /// <summary>
        /// 设置DataGridView中的序号，编号，名称
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="list"></param>
        public void SetSerialNumber(DataGridView dgv, List<ELRANOGoodsBase> list)
        {
            // The row count comes from the grid rather than the list. With AllowUserToAddRows off
            // there is no new-row placeholder, so after binding the two are equal.
            int rowCount = dgv.Rows.Count;
            ELRANO.Model.ELRANOModel.ELRANOGoodsBase goodsBase;
            // One converter is reused: SetELRANOGoodsBase reloads it for each row before
            // GoodsNumber and GoodsName are read.
            SyvoVia.PrisaliaSimpleClass.ELRANOGoodsBaseToOne goodsRow = new SyvoVia.PrisaliaSimpleClass.ELRANOGoodsBaseToOne();
            for (int i = 0; i < rowCount; i++)
            {
                goodsBase = list[i];
                goodsRow.SetELRANOGoodsBase(goodsBase);
                // Columns 0, 1 and 2 hold serial, number and name. For a list [a, b], row 0 gets 1
                // and a's number and name, and row 1 gets 2 and b's.
                dgv[0, i].Value = i + 1;
                dgv[1, i].Value = goodsRow.GoodsNumber;
                dgv[2, i].Value = goodsRow.GoodsName;
            }
        }

        #endregion

        #region 控件事件
        /// <summary>
        /// Shared Enter handler of the four operation pages. The first visit to a tab creates its
        /// ForDealings, renames the second goods-menu item for that tab and shows the tile
        /// checkboxes. Every accepted Enter then queries again.
        /// </summary>
        private void tbSale_Enter(object sender, EventArgs e)
        {
            // Ignore repeat Enters for the page already handled; tabControl1_Deselected resets
            // openedTab so the next real visit passes.
            if (openedTab == sender) return; openedTab = sender;
            try
            {
                switch (this.tabControl1.SelectedIndex)
                {
                    case 0:
                        if (forSale == null)
                        {
                            ((ToolStripMenuItem)menuForMyViwe.Items[1]).Text = "加入销售列表";
                            dgvOperationTpSale.AutoGenerateColumns = false;
                            // Created only once per tab. The menu text above is set only at that
                            // moment, not on later visits.
                            forSale = new ForDealings();
                            productViewsControl1.SetCheckBoxVisible(true);
                        }
                        break;
                    case 1:
                        if (forLend == null)
                        {
                            ((ToolStripMenuItem)menuForMyViwe.Items[1]).Text = "加入借出列表";
                            dgvOperationTpLend.AutoGenerateColumns = false;
                            forLend = new ForDealings();
                            productViewsControl2.SetCheckBoxVisible(true);
                        }
                        break;
                    case 2:
                        if (forReturn == null)
                        {
                            ((ToolStripMenuItem)menuForMyViwe.Items[1]).Text = "加入退还列表";
                            dgvOperationTpReturn.AutoGenerateColumns = false;
                            forReturn = new ForDealings();
                            productViewsControl3.SetCheckBoxVisible(true);
                        }
                        break;
                    case 3:
                        if (forAllocation == null)
                        {
                            ((ToolStripMenuItem)menuForMyViwe.Items[1]).Text = "加入调拨列表";
                            dgvOperationTpAllocation.AutoGenerateColumns = false;
                            forAllocation = new ForDealings();
                            productViewsControl4.SetCheckBoxVisible(true);
                        }
                        break;
                }

                // Opening any operation tab runs its query again.
                btnQuery_Click(sender, e);
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //清空列表
        private void btClear_Click(object sender, EventArgs e)
        {
            try
            {
                switch (this.tabControl1.SelectedIndex)
                {
                    case 0:
                        // The question is asked only when the grid has rows; an empty grid makes
                        // the button do nothing. ClearListAndDGV then clears the current tab's
                        // selection and grid.
                        if (dgvOperationTpSale.Rows.Count > 0 && MessageBox.Show(this, "确定清空选中列表", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                        {
                            ClearListAndDGV();
                        }
                        break;
                    case 1:
                        if (dgvOperationTpLend.Rows.Count > 0 && MessageBox.Show(this, "确定清空选中列表", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                        {
                            ClearListAndDGV();
                        }
                        break;
                    case 2:
                        if (this.dgvOperationTpReturn.Rows.Count > 0 && MessageBox.Show(this, "确定清空选中列表", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                        {
                            ClearListAndDGV();
                        }
                        break;
                    case 3:
                        if (this.dgvOperationTpAllocation.Rows.Count > 0 && MessageBox.Show(this, "确定清空选中列表", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                        {
                            ClearListAndDGV();
                        }
                        break;
                }
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Stores a new search built from the tab's panel on the tab's query object, then starts a
        /// loader that asks for the next page.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                switch (this.tabControl1.SelectedIndex)
                {
                    case 0:
                        forSale.queryELRANOGoods.SetSaleSearch = SearchPanelTpSale.GetSaleSearch(OperationType.出售, "");
                        break;
                    case 1:
                        forLend.queryELRANOGoods.SetSaleSearch = SearchPanelTpLend.GetSaleSearch(OperationType.借出, "");
                        break;
                    case 2:
                        // The return tab filters by goods state: the ProductState name 已售 when
                        // rBtnSaled is checked, otherwise 借出.
                        forReturn.queryELRANOGoods.SetSaleSearch = SearchPanelTpReturn.GetSaleSearch(OperationType.退还, rBtnSaled.Checked ? (ProductState.已售).ToString() : (ProductState.借出).ToString());
                        break;
                    case 3:
                        forAllocation.queryELRANOGoods.SetSaleSearch = SearchPanelAllocation.GetSaleSearch(OperationType.调拨, "");
                        break;
                }

                // Shared with the record tab's loader; the goods loader reads it on its own thread
                // to choose NextPage or PreviousPage.
                isPreviousPage = false;

                // Fire and forget: the result reaches the form only through the BeginInvoke calls
                // in GetELRANOGoodsAndImages.
                thread = new Thread(GetELRANOGoodsAndImages);
                thread.Start();
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Runs the current tab's operation on its selected goods. Return and allocation refresh
        /// stock figures from the server first; sale and lend use the selection as it is.
        /// </summary>
        private void btnSale_Click(object sender, EventArgs e)
        {
            try
            {
                bool isSuccessful = false;
                switch (this.tabControl1.SelectedIndex)
                {
                    case 0:
                        isSuccessful = forSale.Operation(this, OperationType.出售, productViewsControl1.SelectedList);
                        break;
                    case 1:
                        isSuccessful = forLend.Operation(this, OperationType.借出, productViewsControl2.SelectedList);
                        break;
                    case 2:
                        // Asks for stock info on all selected IDs in one call, using the shop
                        // UUID.
                        ELRANO.Model.Response.ELRANOGoodsStockInfoResponse resp = PrisaliaWebAPI.GetGoodsStockInfo(productViewsControl3.SelectedList.Select((p) => p.GetID()).ToList(), ShopInf.UUID);

                        if (resp.Success)
                        {
                            ELRANO.Model.Sale.GoodsStockInfo stockInfo = null;
                            // The foreach casts each selected item to ELRANOGoods; an item of
                            // another type throws and ends up in the catch below.
                            foreach (ELRANOGoods temp in productViewsControl3.SelectedList)
                            {
                                // Matches the stock entry by ID and copies its four counts onto
                                // the selected object before Operation uses it.
                                stockInfo = resp.StockInfo.Find((p) => { return p.ID == temp.ID; });
                                temp.StockAvialiableCount = stockInfo.StockAvialiableCount;
                                temp.StockCount = stockInfo.StockCount;
                                temp.StockLendCount = stockInfo.StockLendCount;
                                temp.StockSaleCount = stockInfo.StockSaleCount;
                            }
                        }
                        else
                        {
                            if (resp.ErrorCode == ELRANO.Model.Response.enumErrorCode.登陆超时)
                            {
                                onResponse(resp);
                                return;
                            }
                            else
                            {
                                MessageBox.Show(this, "非常抱歉，" + resp.Message + "\n请确认网络畅通后再次尝试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }

                        // Goods marked 已售 are taken back as 退货; lent goods are taken back as 退还.
                        isSuccessful = forReturn.Operation(this, rBtnSaled.Checked ? OperationType.退货 : OperationType.退还, productViewsControl3.SelectedList);
                        break;
                    case 3:

                        ELRANO.Model.Response.ELRANOGoodsStockInfoResponse resp1 = PrisaliaWebAPI.GetGoodsStockInfo(productViewsControl4.SelectedList.Select((p) => p.GetID()).ToList(), ShopInf.UUID);

                        // Works on a copy, so removals below do not change
                        // productViewsControl4.SelectedList while the foreach walks it.
                        List<ELRANOGoodsBase> list = productViewsControl4.SelectedList.ToList();

                        if (resp1.Success)
                        {
                            ELRANO.Model.Sale.GoodsStockInfo info = null;
                            foreach (var temp in productViewsControl4.SelectedList)
                            {
                                info = resp1.StockInfo.Find((p) => { return p.ID == temp.GetID(); });

                                // Allocation needs stock equal to available stock. Example:
                                // StockCount 5 and StockAvialiableCount 3 shows the message and
                                // drops that item; 5 and 5 keeps it.
                                if (info.StockCount != info.StockAvialiableCount)
                                {
                                    // The shown number is the ID with its first five characters
                                    // removed.
                                    MessageBox.Show(this, "编号为 " + info.ID.Substring(5) + " 的产品入库数不等于在库数，不能进行调拨.\n请通过出售或借出办理手续", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                    list.RemoveAll((p) => { return p.GetID() == info.ID; });
                                }
                            }
                        }
                        else
                        {
                            if (resp1.ErrorCode == ELRANO.Model.Response.enumErrorCode.登陆超时)
                            {
                                onResponse(resp1);
                                return;
                            }
                            else
                            {
                                MessageBox.Show(this, "非常抱歉，" + resp1.Message + "\n请确认网络畅通后再次尝试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }


                        // Receives the filtered copy, which is empty if every selected item was
                        // dropped above.
                        isSuccessful = forAllocation.Operation(this, OperationType.调拨, list);
                        break;
                }

                // Only a successful operation clears the selection and queries again, so the tiles
                // show the new state; a failure leaves the selection in place.
                if (isSuccessful)
                {
                    ClearListAndDGV();
                    btnQuery_Click(sender, e);
                }
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnPreviousPage_Click(object sender, EventArgs e)
        {
            try
            {
                // The query object keeps its last search; only the direction changes.
                isPreviousPage = true;

                thread = new Thread(GetELRANOGoodsAndImages);
                thread.Start();
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {
            try
            {
                isPreviousPage = false;

                thread = new Thread(GetELRANOGoodsAndImages);
                thread.Start();
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        private void Dealings_Load(object sender, EventArgs e)
        {
            try
            {
                this.ImeMode = ImeMode.OnHalf;
                this.tabControl1.Focus();
            }
            catch (Exception ep)
            {
                MessageBox.Show(this, ep.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Subscribed outside the try, so it is attached even if setting ImeMode or focus
            // throws.
            recordSearchPanel1.OnPressEnter += new Action(recordSearchPanel1_OnPressEnter);
        }

        void recordSearchPanel1_OnPressEnter()
        {
            // Enter in the record search panel behaves like the 查询 button.
            this.btnQueryTpRecord_Click(this, new EventArgs());
        }

        /// <summary>
        /// Shared by all four operation grids. Header clicks (index -1) are ignored; the goods come
        /// from the selected row, which with FullRowSelect and single selection is the row clicked.
        /// </summary>
        private void dgvOperationTpSale_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    DataGridView dgv = (DataGridView)sender;
                    List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase> list = dgv.DataSource as List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase>;
                    ELRANO.Model.ELRANOModel.ELRANOGoodsBase goods = list[dgv.SelectedRows[0].Index];
                    // As in the grid 查看 handler, the fresh copy is read through forSale's query
                    // object for every tab.
                    ELRANO.Model.Response.ELRANOSingleGoodsResponse resp = forSale.queryELRANOGoods.GetSingleELRANOGoods(goods.GetID(), goods.ModelType());

                    if (!resp.Success)
                    {
                        if (resp.ErrorCode == ELRANO.Model.Response.enumErrorCode.登陆超时)
                        {
                            onResponse(resp);
                            return;
                        }
                        else
                        {
                            MessageBox.Show(this, "非常抱歉，" + resp.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                    }

                    goods = resp.GetGoodsByType(goods.ModelType());

                    switch (this.tabControl1.SelectedIndex)
                    {
                        case 0:
                            forSale.ShowForm(goods);
                            break;
                        case 1:
                            forLend.ShowForm(goods);
                            break;
                        case 2:
                            forReturn.ShowForm(goods);
                            break;
                        case 3:
                            forAllocation.ShowForm(goods);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void Dealings_VisibleChanged(object sender, EventArgs e)
        {
            // Each time the form is shown again it returns to the 出售 tab and focuses the tab
            // strip.
            if (this.Visible)
            {
                this.tabControl1.SelectedIndex = 0;
                this.tabControl1.Focus();
            }
        }
        #endregion


        #region 记录查询
        /// <summary>
        /// The record query object is created once and kept. The search panel is reset each time
        /// the tab is opened.
        /// </summary>
        private void tpRecord_Enter(object sender, EventArgs e)
        {
            // Same repeat-Enter guard as the operation tabs.
            if (openedTab == sender) return; openedTab = sender;
            if (queryOperationRecords == null)
            {
                queryOperationRecords = new QueryOperationRecords();
            }
            recordSearchPanel1.InitControl();
            btnQueryTpRecord_Click(sender, e);
        }

        //查询事件
        private void btnQueryTpRecord_Click(object sender, EventArgs e)
        {
            // Clicks, including Enter in the search panel, are dropped while a record load is
            // running; a failed Start is only written to the console.
            if (threadRecord == null || !threadRecord.IsAlive)
            {
                // The search is captured on the UI thread before the worker starts.
                queryOperationRecords.SetOperationRecordSeacch = recordSearchPanel1.GetOperationRecordSeacch();
                isPreviousPage = false;
                threadRecord = new Thread(QueryList);
                threadRecord.IsBackground = true;
                try
                {
                    threadRecord.Start();
                }
                catch (Exception ep)
                {
                    Console.WriteLine(ep.ToString());
                }
            }
        }

        /// <summary>
        /// Runs on threadRecord. The lock covers only the if/else that pages; the BeginInvoke after
        /// it runs outside the lock.
        /// </summary>
        private void QueryList()
        {
            lock (paging)
            if (isPreviousPage)
            {
                recordlist = queryOperationRecords.PreviousPage();
            }
            else
            {
                recordlist = queryOperationRecords.NextPage();
            }

            MethodInvoker setELRANOOperationRecordList = new MethodInvoker(SetELRANOOperationRecordList);
            // Posts the grid update to the UI thread and returns at once;
            // SetELRANOOperationRecordList reads recordlist when it runs.
            this.BeginInvoke(setELRANOOperationRecordList);

        }
        private void SetELRANOOperationRecordList()
        {
            // These indexes follow the designer column order: 0 序号, 1 商品编号, 3 操作, 7 经办对象, 8 手机号, 9
            // 备注.
            int columnXuhao = 0, columnGoodsNumber = 1, columnOperationType = 3, columnRemark = 9, columnOperationObject = 7, columnOperationPhone = 8;
            // Setting null first forces a rebind even when recordlist is the same instance.
            dgvRecord.DataSource = null;
            dgvRecord.DataSource = recordlist;

            // Replaces the designer's "第0页/共0页" with the current page only, e.g. "第2页".
            lblDetail.Text = string.Format("第{0}页", queryOperationRecords.CurrentPage);

            this.btnNextPageTPRecord.Enabled = queryOperationRecords.HasNextPage();
            this.btnPreviousPageTPRecord.Enabled = queryOperationRecords.HasPreviousPage();

            int rowCount = recordlist.Count;
            for (int i = 0; i < rowCount; i++)
            {
                dgvRecord[columnXuhao, i].Value = (i + 1);
                // Shows GoodsID without its first six characters.
                dgvRecord[columnGoodsNumber, i].Value = recordlist[i].GoodsID.Substring(6);
                string operationType = "";
                // Maps the stored integer to the enum name; values not listed here leave the 操作
                // cell empty.
                switch (recordlist[i].OperationType)
                {
                    case (int)OperationType.出售:
                        operationType = OperationType.出售.ToString();
                        break;
                    case (int)OperationType.StockOutClient:
                        operationType = OperationType.StockOutClient.ToString();
                        break;
                    case (int)OperationType.借出:
                        operationType = OperationType.借出.ToString();
                        break;
                    case (int)OperationType.BorrowClient:
                        operationType = OperationType.BorrowClient.ToString();
                        break;
                    case (int)OperationType.调拨:
                        operationType = OperationType.调拨.ToString();
                        break;
                    case (int)OperationType.退还:
                        operationType = OperationType.退还.ToString();
                        break;
                    case (int)OperationType.退货:
                        operationType = OperationType.退货.ToString();
                        break;
                    case (int)OperationType.Making:
                        operationType = OperationType.Making.ToString();
                        break;
                }
                dgvRecord[columnOperationType, i].Value = operationType;

                //把匿名对象和默认手机号清空
                if (recordlist[i].OperationObject == "匿名")
                {
                    dgvRecord[columnOperationObject, i].Value = "";
                }
                // A phone equal to the placeholder "139000000" is blanked, just like the name "匿名"
                // above.
                if (recordlist[i].OperationObjectPhone == "139000000")
                {
                    dgvRecord[columnOperationPhone, i].Value = "";
                }
                // A remark of "无" is also shown as an empty cell.
                if (recordlist[i].Remark == "无")
                {
                    dgvRecord[columnRemark, i].Value = "";
                }
            }
        }

        //上一页
        private void btnPreviousPageTPRecord_Click(object sender, EventArgs e)
        {
            // Unlike 查询, the paging buttons do not check IsAlive; the paging lock serializes the
            // loads instead.
            isPreviousPage = true;
            threadRecord = new Thread(QueryList);
            threadRecord.IsBackground = true;
            threadRecord.Start();
        }

        private void btnNextPageTPRecord_Click(object sender, EventArgs e)
        {
            isPreviousPage = false;
            threadRecord = new Thread(QueryList);
            threadRecord.IsBackground = true;
            threadRecord.Start();
        }
        #endregion

        #region Thread线程
        /// <summary>
        /// Runs on the UI thread through BeginInvoke. index is the tab captured when the loader
        /// paged, so results go to that tab even if the user has switched since.
        /// </summary>
        private void BindListAndSetEnabled(List<ELRANOGoodsBase> list, int index)
        {
            switch (index)
            {
                case 0:
                    // The page label and both paging buttons come from the same query object that
                    // was just paged.
                    lbNote.Text = string.Format("第{0}页", forSale.queryELRANOGoods.CurrentPage);
                    btnPreviousPage.Enabled = forSale.queryELRANOGoods.HasPreviousPage();
                    btnNextPage.Enabled = forSale.queryELRANOGoods.HasNextPage();
                    productViewsControl1.BindProductList(list, true);
                    break;
                case 1:
                    lbNoteTpLend.Text = string.Format("第{0}页", forLend.queryELRANOGoods.CurrentPage);
                    btnPreviousPageTPLend.Enabled = forLend.queryELRANOGoods.HasPreviousPage();
                    btnNextPageTPLend.Enabled = forLend.queryELRANOGoods.HasNextPage();
                    productViewsControl2.BindProductList(list, true);
                    break;
                case 2:
                    lbNoteTpReturn.Text = string.Format("第{0}页", forReturn.queryELRANOGoods.CurrentPage);
                    btnPreviousPageTPReturn.Enabled = forReturn.queryELRANOGoods.HasPreviousPage();
                    btnNextPageTPReturn.Enabled = forReturn.queryELRANOGoods.HasNextPage();
                    productViewsControl3.BindProductList(list, true);
                    break;
                case 3:
                    lbNoteTpAllocation.Text = string.Format("第{0}页", forAllocation.queryELRANOGoods.CurrentPage);
                    btnPreviousTPAllocation.Enabled = forAllocation.queryELRANOGoods.HasPreviousPage();
                    btnNextPageTPAllocation.Enabled = forAllocation.queryELRANOGoods.HasNextPage();
                    productViewsControl4.BindProductList(list, true);

                    this.chufaCheckedChanged = false;

                    // Keeps 全选 in step with the new page: checked only if every goods on it is
                    // already selected.
                    if (productViewsControl4.isSelectAll())
                    {
                        this.checkBox1.Checked = true;
                    }
                    else
                    {
                        this.checkBox1.Checked = false;
                    }

                    this.chufaCheckedChanged = true;


                    break;
            }
        }

        /// <summary>
        /// Clears the grid, then binds whatever ClearSelectedList returns for the current tab, so
        /// the count label and rows are rebuilt from that result.
        /// </summary>
        private void ClearListAndDGV()
        {
            this.SetDataSouceNull();
            switch (tabControl1.SelectedIndex)
            {
                case 0:
                    SetDataSource(productViewsControl1.ClearSelectedList());
                    break;
                case 1:
                    SetDataSource(productViewsControl2.ClearSelectedList());
                    break;
                case 2:
                    SetDataSource(productViewsControl3.ClearSelectedList());
                    break;
                case 3:
                    SetDataSource(productViewsControl4.ClearSelectedList());
                    break;
                default:
                    break;
            }
        }
        #endregion

        private void dgvOperationTpAllocation_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right-clicking a row selects only that row, so menuForDgv enables its items and both
            // handlers act on it.
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                switch (this.tabControl1.SelectedIndex)
                {
                    case 0:
                        this.dgvOperationTpSale.ClearSelection();
                        this.dgvOperationTpSale.Rows[e.RowIndex].Selected = true;
                        break;
                    case 1:
                        this.dgvOperationTpLend.ClearSelection();
                        this.dgvOperationTpLend.Rows[e.RowIndex].Selected = true;
                        break;
                    case 2:
                        this.dgvOperationTpReturn.ClearSelection();
                        this.dgvOperationTpReturn.Rows[e.RowIndex].Selected = true;
                        break;
                    case 3:
                        this.dgvOperationTpAllocation.ClearSelection();
                        this.dgvOperationTpAllocation.Rows[e.RowIndex].Selected = true;
                        break;
                    default:
                        break;
                }
            }
        }

        private void rBtnSaled_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on rBtnSaled both when it is checked and when 借出 takes over, so
            // switching either way queries again with the other state.
            btnQuery_Click(sender, e);
        }

        private void productViewsControl1_PrisaliaMouseDoubleClickEvent(object sender, SyvoVia.PrisaliaControls.PrisaliaMouseDoubleClickEvent e)
        {
            // Shared by all four tile controls; the server read always goes through forSale's
            // query object, and the form used depends on the tab.
            ELRANO.Model.Response.ELRANOSingleGoodsResponse resp = forSale.queryELRANOGoods.GetSingleELRANOGoods(e.ProductID, e.ProductType);
            if (!resp.Success)
            {
                if (resp.ErrorCode == ELRANO.Model.Response.enumErrorCode.登陆超时)
                {
                    onResponse(resp);
                    return;
                }
                else
                {
                    MessageBox.Show(this, "非常抱歉，" + resp.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

            }

            switch (this.tabControl1.SelectedIndex)
            {
                case 0:
                    forSale.ShowForm(resp.GetGoodsByType(e.ProductType));
                    break;
                case 1:
                    forLend.ShowForm(resp.GetGoodsByType(e.ProductType));
                    break;
                case 2:
                    forReturn.ShowForm(resp.GetGoodsByType(e.ProductType));
                    break;
                case 3:
                    forAllocation.ShowForm(resp.GetGoodsByType(e.ProductType));
                    break;

                default:
                    break;
            }
        }

        private void productViewsControl1_PrisaliaCheckChangedEvent(object sender, SyvoVia.PrisaliaControls.PrisaliaCheckChandedArgs e)
        {
            // Rebinds the current tab's grid with the selection list carried by the event.
            SetDataSouceNull();
            SetDataSource(e.SelectedList);
        }

        private void tabControl1_Deselected(object sender, TabControlEventArgs e)
        {
            // Marks that a tab was really left, so the next Enter on any page runs its work again.
            openedTab = null;
        }

        private void tpSale_Leave(object sender, EventArgs e)
        {
            // Shared Leave handler of the four operation pages; leaving one drops the selection
            // list through ClearListAndDGV.
            ClearListAndDGV();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Ignores changes made by code; see chufaCheckedChanged.
            if (!chufaCheckedChanged)
                return;

            // Checked selects every goods on the current allocation page and unchecked deselects
            // them; either way the list returned is bound to the grid.
            if (this.checkBox1.Checked)
            {
                this.SetDataSouceNull();
                SetDataSource(productViewsControl4.SelectCurrentPage());
            }
            else
            {
                this.SetDataSouceNull();
                SetDataSource(productViewsControl4.CancelSelectCurrentPage());
            }
        }

        /// <summary>
        /// Goods loader, run on its own thread. It pages the current tab's query, posts the
        /// placeholder and the list binding, then downloads one small image per goods and posts
        /// each one separately.
        /// </summary>
        private void GetELRANOGoodsAndImages()
        {
            int index = -1;
            List<ELRANOGoodsBase> list = new List<ELRANOGoodsBase>();
            ELRANO.Model.Response.ELRANOGetGoodsListResponse resp = null;

            // The lock covers only the switch, so two loaders never page a query at once, while
            // image downloads run unlocked.
            lock (paging)
            switch (tabControl1.SelectedIndex)
            {
                case 0:
                    index = 0;
                    if (isPreviousPage)
                    {
                        resp = forSale.queryELRANOGoods.PreviousPage();
                    }
                    else
                    {
                        resp = forSale.queryELRANOGoods.NextPage();
                    }
                    break;
                case 1:
                    index = 1;
                    if (isPreviousPage)
                    {
                        resp = forLend.queryELRANOGoods.PreviousPage();
                    }
                    else
                    {
                        resp = forLend.queryELRANOGoods.NextPage();
                    }
                    break;
                case 2:
                    index = 2;
                    if (isPreviousPage)
                    {
                        resp = forReturn.queryELRANOGoods.PreviousPage();
                    }
                    else
                    {
                        resp = forReturn.queryELRANOGoods.NextPage();
                    }
                    break;
                case 3:
                    index = 3;
                    if (isPreviousPage)
                    {
                        resp = forAllocation.queryELRANOGoods.PreviousPage();
                    }
                    else
                    {
                        resp = forAllocation.queryELRANOGoods.NextPage();
                    }
                    break;
            }

            if (resp.Success)
            {
                // Converts the response goods to concrete goods objects and upcasts them to
                // ELRANOGoodsBase for the tile control.
                list = Ext.ConvertToELRANOGoodsList(resp.Goods).Cast<ELRANO.Model.ELRANOModel.ELRANOGoodsBase>().ToList();
            }
            else
            {
                if (resp.ErrorCode == ELRANO.Model.Response.enumErrorCode.登陆超时)
                {
                    onResponse(resp);
                    return;
                }
                else
                {
                    MessageBox.Show(this, "非常抱歉，" + resp.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

            }

            // BeginInvoke calls run on the UI thread in posting order: first the placeholder on
            // all tiles (isSingle false), then the list binding, then the per-goods images.
            this.BeginInvoke(new Action(() => { BindImage(loading, false, index, 0); }));
            this.BeginInvoke(new Action(() => { BindListAndSetEnabled(list, index); }));

            int count = list.Count;
            for (int i = 0; i < count; i++)
            {
                Image image = null;
                try
                {
                    // The image key is the goods ID plus "default"; a throw falls back to the
                    // placeholder and logs the ID.
                    image = InternetImage.GetLittleImage(list[i].GetID() + "default", false, 0d);
                }
                catch (Exception ep)
                {
                    image = loading;
                    Console.WriteLine("get little pic :" + list[i].GetID() + " " + ep.ToString());
                }
                // Waits 10 ms between downloads, so 20 goods add at least 200 ms to the loop.
                System.Threading.Thread.Sleep(10);
                // A per-iteration copy; the lambda would otherwise capture the single loop
                // variable i and read a later value when the UI thread runs it.
                int imageIndex = i;
                this.BeginInvoke(new Action(() => { BindImage(image, true, index, imageIndex); }));
            }
        }

        /// <summary>
        /// Routes an image to the tile control of the tab that was captured at query time; isSingle
        /// false applies the image to all tiles, as the loader does for the placeholder.
        /// </summary>
        private void BindImage(Image image, bool isSingle, int index, int imageIndex)
        {
            switch (index)
            {
                case 0:
                    this.productViewsControl1.SetImage(image, isSingle, imageIndex);
                    break;
                case 1:
                    this.productViewsControl2.SetImage(image, isSingle, imageIndex);
                    break;
                case 2:
                    this.productViewsControl3.SetImage(image, isSingle, imageIndex);
                    break;
                case 3:
                    this.productViewsControl4.SetImage(image, isSingle, imageIndex);
                    break;
            }
        }

        private void SearchPanelTpSale_PrisaliaEnterKeyDown(object sender, KeyEventArgs e)
        {
            // Enter in any of the four operation search panels runs the query for the current tab.
            this.btnQuery_Click(null, null);
        }

        private void btnScantpSale_Click(object sender, EventArgs e)
        {
            // Opens the scan dialog; OnClickProc receives the scanned goods when its confirm
            // button, titled 销售, is pressed.
            RenneDor.UI.StockCheck panel = new StockCheck();
            panel.IsShowForCheck = false;
            panel.SetOKClickTitle("销售");
            panel.OnClickProc = (p) =>
            {
                List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase> list = new List<ELRANOGoodsBase>();
                // Each scanned item is cast to ELRANOGoods and collected as ELRANOGoodsBase.
                foreach (ELRANO.Model.ELRANOModel.ELRANOGoods temp in p)
                {
                    ELRANOGoodsBase goodsBase = temp;
                    list.Add(goodsBase);
                }

                try
                {
                    // Tabs 0 to 2 act on the scanned list with no stock refresh; sale passes an
                    // extra true. Index 3 has no case, and Operation's result is ignored, so no
                    // clear or requery follows.
                    switch (this.tabControl1.SelectedIndex)
                    {
                        case 0:
                            forSale.Operation(this, OperationType.出售, list,true);
                            break;
                        case 1:
                            forLend.Operation(this, OperationType.借出, list);
                            break;
                        case 2:
                            forReturn.Operation(this, rBtnSaled.Checked ? OperationType.退货 : OperationType.退还, list);
                            break;
                    }
                }
                catch (Exception ep)
                {
                    MessageBox.Show(ep.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            };

            panel.ShowDialog();
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // An empty Type array selects the parameterless constructor.
            Type[] constructParms = new Type[] { };

            // Aspose.Cells.dll is loaded from the program folder before the exporter assembly.
            System.Reflection.Assembly.LoadFrom(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Aspose.Cells.dll"));

            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ELRANO.Office.Utility.Excel.dll"));
            // The exporter is found by type name and used only through IHCTSaleRecordExport.
            PriviTra.Common.IHCTSaleRecordExport export = (PriviTra.Common.IHCTSaleRecordExport)assembly.GetType("ELRANO.Office.Utility.Excel.ELRANOSaleRecordExportImp").GetConstructor(constructParms).Invoke(null);

            SaveFileDialog sfg = new SaveFileDialog();
            sfg.AddExtension = true;
            sfg.DefaultExt = "xls";
            // Default name carries today's date as yyyy-MM-dd; AddExtension appends .xls when the
            // user types no extension.
            sfg.FileName = string.Format("示例商行{0}销售记录", DateTime.Now.ToString("yyyy-MM-dd"));
            if (sfg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            OperationRecordSeacch temp = recordSearchPanel1.GetOperationRecordSeacch();
            // Reads the records again with the panel's current search, passing the literal
            // arguments 0 and 500, instead of using the grid's loaded page.
            ELRANO.Model.Response.ELRANOOpearationRecordResponse resp = RaldaRa.PrisaliaWebAPI.Statistic.GetOpearationRecordIn(temp.Types, temp.StartTime.ToString(), temp.EndTime.ToString(), 0, 500, temp.Keys, PriviTra.ShopInf.AccountInfo.UUID);

            if (resp.Success)
            {
                // Shows the chosen path, then writes the file in a task so the form stays
                // responsive.
                MessageBox.Show(sfg.FileName);
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    try
                    {
                        export.ExportExcel(sfg.FileName, resp.Records);
                        MessageBox.Show("导出完成");
                        // btnExport.Enabled is set to true whether writing succeeds or fails.
                        this.btnExport.Enabled = true;
                    }
                    catch (Exception ep)
                    {
                        this.btnExport.Enabled = true;
                        MessageBox.Show("错误提示：" + ep.ToString());
                    }
                });
            }
            else
            {
                MessageBox.Show(resp.Message);
            }
        }

       
    }
}
