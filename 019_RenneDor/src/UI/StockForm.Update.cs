/*
 * Routes product lists and images to the view control of the update, print or compare tab, and
 * fetches single goods for double-click and edit actions, from the web query when
 * IsInternetByTabIndex is true and from the local query otherwise. Update edits run on a delegate
 * thread that stores its result in the shared goodsCallback and wasLoad fields, which
 * AsyncCallbackMethordUpdateGoods hands back to the UI thread. Deleting goods marks the local
 * record with StockAvialiableCount -1, after a server delete when the goods were already uploaded.
 * Check-table export is guarded by the printing flag, and the colored stone and diamond tabs set
 * up their camera once and reset their entry controls on each visit.
 */
using System;
using System.Windows.Forms;

namespace RenneDor.UI {
    public partial class StockForm : Form, SyvoVia.IFormInterface {
        /// <summary>
        /// 绑定dgv的list执行的方法
        /// </summary>
        /// <param name="list"></param>
        private void BindList(System.Collections.Generic.List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase> list, string index) {
            // Any exception while binding is swallowed, so a failure partway through leaves the
            // tab partly updated with no message shown.
            try {
                // index is a tab name, and a name not listed here does nothing. The update and
                // print tabs take their paging state from the web or local query chosen by
                // IsInternetByTabIndex, while the compare tab reads forTpCheckOut only.
                switch (index) {
                    case "tpUpdate":
                        int currentPage = IsInternetByTabIndex() ? forUpdateTP.queryELRANOGoods.CurrentPage : forUpdateTP.localQuery.CurrentPage;
                        int updateCountPage = currentPage;
                        bool updateNextpage = IsInternetByTabIndex() ? forUpdateTP.queryELRANOGoods.HasNextPage() : forUpdateTP.localQuery.HasNextPage();
                        bool updatePreviouspage = IsInternetByTabIndex() ? forUpdateTP.queryELRANOGoods.HasPreviousPage() : forUpdateTP.localQuery.HasPreviousPage();
                        // The label is the current page number put into the format string, e.g.
                        // CurrentPage 3 gives 第3页.
                        lbCountTPUpdagte.Text = string.Format("第{0}页", updateCountPage);
                        // Each paging button's Enabled follows the matching HasPreviousPage or
                        // HasNextPage result of the same query.
                        btOnThePage.Enabled = updatePreviouspage;
                        btNextPage.Enabled = updateNextpage;
                        productViewsBigControl1.BindProductList(list, true);
                        break;
                    case "tpPrint":
                        int printCountPage = IsInternetByTabIndex() ? forTPPrint.queryELRANOGoods.CurrentPage : forTPPrint.localQuery.CurrentPage;
                        bool printNextpage = IsInternetByTabIndex() ? forTPPrint.queryELRANOGoods.HasNextPage() : forTPPrint.localQuery.HasNextPage();
                        bool printPreviouspage = IsInternetByTabIndex() ? forTPPrint.queryELRANOGoods.HasPreviousPage() : forTPPrint.localQuery.HasPreviousPage();
                        lbCountTPPrint.Text = string.Format("第{0}页", printCountPage);
                        btPreviousPageTPPrint.Enabled = printPreviouspage;
                        btNextPageTPPrint.Enabled = printNextpage;
                        productViewsControl1.BindProductList(list, true);
                        // chufaCheckedChanged is false only around the assignment of
                        // checkBoxSelectAll.Checked, the same bracket SetDataSource uses. If
                        // isSelectAll throws, the catch below leaves the flag false.
                        chufaCheckedChanged = false;
                        checkBoxSelectAll.Checked = productViewsControl1.isSelectAll();
                        chufaCheckedChanged = true;
                        break;
                    case "tpCompare":
                        // The compare tab has a single query object, so there is no local or
                        // online choice here.
                        lblCountTpCompare.Text = string.Format("第{0}页", forTpCheckOut.CurrentPage);
                        btnPreviousTpCompare.Enabled = forTpCheckOut.HasPreviousPage();
                        btnNextTpCompare.Enabled = forTpCheckOut.HasNextPage();
                        productViewsTpCompare.BindProductList(list, true);
                        break;
                }
            }
            catch {
            }
        }
        /// <summary>
        /// 绑定图片的方法
        /// </summary>
        /// <param name="image"></param>
        /// <param name="isSingle">这两个参数和上面的方法不同，是处理集合的，不是处理单个的</param>
        private void BindImage(System.Drawing.Image image, bool isSingle, string index, int imageIndex) {
            // isSingle and imageIndex go straight to the tab's SetImage, and errors are swallowed
            // as in BindList.
            try {
                switch (index) {
                    case "tpUpdate":
                        productViewsBigControl1.SetImage(image, isSingle, imageIndex);
                        break;
                    case "tpPrint":
                        productViewsControl1.SetImage(image, isSingle, imageIndex);
                        break;
                    case "tpCompare":
                        productViewsTpCompare.SetImage(image, isSingle, imageIndex);
                        break;
                }
            }
            catch {
            }
        }
        /// <summary>
        /// 为返回已选中的商品的列表指定dataSource
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="list"></param>
        public void SetDataSource(System.Windows.Forms.DataGridView dgv, System.Collections.Generic.List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase> list) {
            // Setting DataSource to null before assigning the list makes the grid rebuild its rows
            // even when the same list instance is passed again.
            dgv.DataSource = null;
            dgv.DataSource = list;
            // The loop writes into the first three cells of each bound row, so the grid needs one
            // row per item and at least three columns. A null list throws at Count.
            int count = list.Count;
            SyvoVia.PrisaliaSimpleClass.ELRANOGoodsBaseToOne simpleGoods = new SyvoVia.PrisaliaSimpleClass.ELRANOGoodsBaseToOne();
            for (int i = 0; i < count; i++) {
                // One ELRANOGoodsBaseToOne instance is reused for every row and re-pointed at each
                // goods item in turn.
                simpleGoods.SetELRANOGoodsBase(list[i]);
                // Column 0 holds a 1-based row number, e.g. the third item shows 3.
                dgv[0, i].Value = i + 1;
                dgv[1, i].Value = simpleGoods.GoodsNumber;
                dgv[2, i].Value = simpleGoods.GoodsName;
            }
            // The selected count is the list size, so an empty list shows 0.
            lbSelectedCount.Text = count.ToString();
            chufaCheckedChanged = false;
            checkBoxSelectAll.Checked = productViewsControl1.isSelectAll();
            chufaCheckedChanged = true;
        }
        /// <summary>
        /// 点击选中或者撤销选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void productViewsControl1_PrisaliaCheckChangedEvent(object sender, SyvoVia.PrisaliaControls.PrisaliaCheckChandedArgs e) {
            //绑定到dgv
            SetDataSource(dgvPrintList, e.SelectedList);
        }
        /// <summary>
        /// 双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void productViewsControl1_PrisaliaMouseDoubleClickEvent(object sender, SyvoVia.PrisaliaControls.PrisaliaMouseDoubleClickEvent e) {
            // Print-tab double-click. The 老板已被删除 error goes to the onResponse handler instead of a
            // message box, any other failure shows the server message, and both stop before
            // ShowForm.
            try {
                ELRANO.Model.ELRANOModel.ELRANOGoodsBase modelGoods = null;
                bool onlineGetResult = false;
                if (IsInternetByTabIndex()) {
                    // The product type is passed to the web query and again to GetGoodsByType to
                    // pick the concrete goods object from the response.
                    ELRANO.Model.Response.ELRANOSingleGoodsResponse singleGoods = forTPPrint.queryELRANOGoods.GetSingleELRANOGoods(e.ProductID, e.ProductType);
                    if (!singleGoods.Success) {
                        // onResponse holds the single handler set through OnResponse. If none was
                        // added, invoking it throws, and the catch below shows that exception's
                        // message.
                        if (singleGoods.ErrorCode == ELRANO.Model.Response.enumErrorCode.老板已被删除) {
                            onResponse(singleGoods);
                        }
                        else {
                            MessageBox.Show(this, "非常抱歉，" + singleGoods.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return;
                    }
                    onlineGetResult = true;
                    modelGoods = singleGoods.GetGoodsByType(e.ProductType);
                }
                else {
                    // Offline lookup uses the ID only; the product type is not used.
                    modelGoods = forTPPrint.localQuery.GetSingleELRANOGoods(e.ProductID);
                    onlineGetResult = false;
                }
                // onlineGetResult passes on whether the goods came from the server (true) or the
                // local store (false).
                forTPPrint.ShowForm(modelGoods, onlineGetResult);
            }
            catch (Exception ex) {
                MessageBox.Show(this, "非常抱歉，" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 双击 productViewsBigControl
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void productViewsBigControl1_PrisaliaMouseDoubleClickEvent(object sender, SyvoVia.PrisaliaControls.PrisaliaMouseDoubleClickEvent e) {
            // Same flow as the print-tab handler, but through forUpdateTP's queries and
            // ShowProduct.
            try {
                ELRANO.Model.ELRANOModel.ELRANOGoodsBase modelGoods = null;
                bool onlineGetResult = false;
                if (IsInternetByTabIndex()) {
                    ELRANO.Model.Response.ELRANOSingleGoodsResponse singleGoods = forUpdateTP.queryELRANOGoods.GetSingleELRANOGoods(e.ProductID, e.ProductType);
                    if (!singleGoods.Success) {
                        if (singleGoods.ErrorCode == ELRANO.Model.Response.enumErrorCode.老板已被删除) {
                            onResponse(singleGoods);
                        }
                        else {
                            MessageBox.Show(this, "非常抱歉，" + singleGoods.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return;
                    }
                    modelGoods = singleGoods.GetGoodsByType(e.ProductType);
                    onlineGetResult = true;
                }
                else {
                    modelGoods = forUpdateTP.localQuery.GetSingleELRANOGoods(e.ProductID);
                    onlineGetResult = false;
                }
                forUpdateTP.ShowProduct(modelGoods, onlineGetResult);
            }
            catch (Exception ex) {
                MessageBox.Show(this, "非常抱歉，" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// PrisaliaOperationEvent  销售库存编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void productViewsBigControl1_PrisaliaOperationEvent(object sender, SyvoVia.PrisaliaControls.PrisaliaOperationEventArgs e) {
            //查看
            if (e.OperationOfStock == ELRANO.Model.PrisaliaEnum.OperationOfStock.Look) {
                // Look branch: the same fetch as the double-click handlers, but not inside a try,
                // so an exception from a query leaves this event handler.
                ELRANO.Model.ELRANOModel.ELRANOGoodsBase modelGoods = null;
                bool onlineGetResult = false;
                if (IsInternetByTabIndex()) {
                    ELRANO.Model.Response.ELRANOSingleGoodsResponse singleGoods = forUpdateTP.queryELRANOGoods.GetSingleELRANOGoods(e.GoodsBase.GetID(), e.GoodsBase.ModelType());
                    if (!singleGoods.Success) {
                        if (singleGoods.ErrorCode == ELRANO.Model.Response.enumErrorCode.老板已被删除) {
                            onResponse(singleGoods);
                            return;
                        }
                        MessageBox.Show(this, "非常抱歉，" + singleGoods.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    modelGoods = singleGoods.GetGoodsByType(e.GoodsBase.ModelType());
                    onlineGetResult = true;
                }
                else {
                    modelGoods = forUpdateTP.localQuery.GetSingleELRANOGoods(e.GoodsBase.GetID());
                    onlineGetResult = false;
                }
                forUpdateTP.ShowProduct(modelGoods, onlineGetResult);
                return;
            }
            //更新
            if (e.OperationOfStock == ELRANO.Model.PrisaliaEnum.OperationOfStock.Update) {
                // goodsCallback is cleared so that a result from an earlier update cannot be
                // reused. The callback skips the UI step while it is still null, which happens
                // whenever the worker returns early.
                goodsCallback = null;
                AsyncCallback callback = new AsyncCallback(AsyncCallbackMethordUpdateGoods);
                // The worker runs on a thread-pool thread through Action.BeginInvoke. It sets the
                // shared wasLoad and goodsCallback fields, and every message box is sent to the UI
                // thread with Invoke because controls must not be touched from this thread.
                Action action = new Action(() => {
                    RenneDor.BLL.OperateELRANOGoods operateHelper = new RenneDor.BLL.OperateELRANOGoods();
                    // Goods not yet uploaded are read locally with wasLoad false. Uploaded goods
                    // need the server copy with wasLoad true, and with no network the edit is
                    // refused.
                    if (!operateHelper.ELRANOGoodsWasUpLoad(e.GoodsBase.GetID())) {
                        wasLoad = false;
                        goodsCallback = operateHelper.GetSingleELRANOGoods(e.GoodsBase.GetID());
                    }
                    else {
                        wasLoad = true;
                        if (PriviTra.SystemService.NetworkIsOk()) {
                            ELRANO.Model.Response.ELRANOSingleGoodsResponse singleGoods = forUpdateTP.queryELRANOGoods.GetSingleELRANOGoods(e.GoodsBase.GetID(), e.GoodsBase.ModelType());
                            if (!singleGoods.Success) {
                                if (singleGoods.ErrorCode == ELRANO.Model.Response.enumErrorCode.老板已被删除) {
                                    this.Invoke(new MethodInvoker(() => onResponse(singleGoods)));
                                    return;
                                }
                                this.Invoke(new MethodInvoker(() => MessageBox.Show(this, "非常抱歉，" + singleGoods.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk)));
                                return;
                            }
                            goodsCallback = singleGoods.GetGoodsByType(e.GoodsBase.ModelType());
                        }
                        else {
                            this.Invoke(new MethodInvoker(() => MessageBox.Show(this, "该商品已经上传服务器，为保证数据一致，请联网后修改", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk)));
                            return;
                        }
                    }
                });
                // The callback runs once the worker finishes, including after its early returns.
                action.BeginInvoke(callback, null);
            }
            //逻辑删除
            if (e.OperationOfStock == ELRANO.Model.PrisaliaEnum.OperationOfStock.Delete) {
                // Delete requires the ValidateForm dialog to return OK first. Mono finalizes an
                // undisposed dialog on its finalizer thread, which ends the program: it is disposed.
                using (SyvoVia.PrisaliaControls.ValidateForm validateForm = new SyvoVia.PrisaliaControls.ValidateForm())
                    if (validateForm.ShowDialog() != DialogResult.OK)
                        return;
                // Goods never uploaded are only marked deleted locally, and the list is queried
                // again through btQuery_Click.
                RenneDor.BLL.OperateELRANOGoods operateHelper = new RenneDor.BLL.OperateELRANOGoods();
                if (!operateHelper.ELRANOGoodsWasUpLoad(e.GoodsBase.GetID())) {
                    if (this.LogicDeleteGoods(e.GoodsBase.GetID())) {
                        MessageBox.Show(this, "删除成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        btQuery_Click(null, null);
                    }
                    else {
                        MessageBox.Show(this, "删除失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return;
                }
                // Uploaded goods are deleted on the server first; the local mark and the success
                // message follow only when the response succeeds.
                ELRANO.Model.Response.ELRANOResponse response = RaldaRa.PrisaliaWebAPI.Stock.DeleteGoods(e.GoodsBase.GetID(), e.GoodsBase.ModelType(), PriviTra.ShopInf.UUID);
                if (response.Success) {
                    this.LogicDeleteGoods(e.GoodsBase.GetID());
                    MessageBox.Show(this, "删除成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // WantCurrentPage on the web query followed by btNextPage1_Click is the same
                    // pair used after a batch modify.
                    this.forUpdateTP.queryELRANOGoods.WantCurrentPage();
                    this.btNextPage1_Click(null, null);
                }
                else {
                    if (response.ErrorCode == ELRANO.Model.Response.enumErrorCode.老板已被删除) {
                        onResponse(response);
                        return;
                    }
                    MessageBox.Show(this, "删除失败，失败原因: " + response.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            //简单编辑
            if (e.OperationOfStock == ELRANO.Model.PrisaliaEnum.OperationOfStock.Simple) {
                // Simple edit runs on the UI thread, unlike Update, and chooses between the local
                // and server source in the same way.
                ELRANO.Model.ELRANOModel.ELRANOGoodsBase modelGoods = null;
                RenneDor.BLL.OperateELRANOGoods operateHelper = new RenneDor.BLL.OperateELRANOGoods();
                if (!operateHelper.ELRANOGoodsWasUpLoad(e.GoodsBase.GetID())) {
                    modelGoods = operateHelper.GetSingleELRANOGoods(e.GoodsBase.GetID());
                }
                else {
                    if (PriviTra.SystemService.NetworkIsOk()) {
                        ELRANO.Model.Response.ELRANOSingleGoodsResponse singleGoods = forUpdateTP.queryELRANOGoods.GetSingleELRANOGoods(e.GoodsBase.GetID(), e.GoodsBase.ModelType());
                        if (!singleGoods.Success) {
                            if (singleGoods.ErrorCode == ELRANO.Model.Response.enumErrorCode.老板已被删除) {
                                onResponse(singleGoods);
                                return;
                            }
                            MessageBox.Show(this, "非常抱歉，" + singleGoods.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        modelGoods = singleGoods.GetGoodsByType(e.GoodsBase.ModelType());
                    }
                    else {
                        MessageBox.Show(this, "该商品已经上传服务器，为保证数据一致，请联网后修改", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                // The goods are cast to ELRANOGoods, and the row is rebound only when UpdateText
                // returns true.
                if (forUpdateTP.UpdateText((ELRANO.Model.ELRANOModel.ELRANOGoods)modelGoods))
                    productViewsBigControl1.BindSingleGoods(forUpdateTP.returnGoods, null, true);
            }
        }
        /// <summary>
        ///     更新异步回调
        /// </summary>
        private void AsyncCallbackMethordUpdateGoods(IAsyncResult result) {
            // Skips the UI step when the worker left goodsCallback null, whether after an early
            // return or a null fetch. BeginInvoke queues the step on the UI thread without
            // blocking this thread-pool thread.
            if (!result.IsCompleted || goodsCallback == null) return;
            System.Windows.Forms.MethodInvoker methordInvoker = new MethodInvoker(methordUpdateGoods);
            this.BeginInvoke(methordInvoker);
        }
        private void methordUpdateGoods() {
            // UpdateProduct receives wasLoad, which says whether the goods had been uploaded. Only
            // a true result rebinds the row with forUpdateTP's returnGoods and returnImage.
            if (forUpdateTP.UpdateProduct(goodsCallback, wasLoad)) {
                productViewsBigControl1.BindSingleGoods(forUpdateTP.returnGoods, forUpdateTP.returnImage, true);
            }
        }
        /// <summary>
        ///  删除对应的goodsID
        /// </summary>
        /// <param name="goodsID">goodsID</param>
        /// <returns></returns>
        private bool LogicDeleteGoods(string goodsID) {
            // Each call opens its own NHibernate session and transaction. The record is kept and
            // only its StockAvialiableCount is set to -1. Any exception, including one from a null
            // result when no row matches the ID, rolls back, is logged and returns false.
            using (NHibernate.ISession currentSession = PriviTra.MyNHibernateUtil.GetSessionFactory().OpenSession()) {
                using (NHibernate.ITransaction tx = currentSession.BeginTransaction()) {
                    try {
                        RaldaRa.ELRANOGoodsDao elranoGoodsDao = new RaldaRa.ELRANOGoodsDao();
                        elranoGoodsDao.SetSession(currentSession);
                        ELRANO.Model.ELRANOModel.ELRANOGoods elranoGoods = elranoGoodsDao.GetELRANOGoodsByID(goodsID);
                        elranoGoods.StockAvialiableCount = -1;
                        elranoGoodsDao.Update(elranoGoods);
                        tx.Commit();
                        return true;
                    }
                    catch (Exception e) {
                        tx.Rollback();
                        PriviTra.LogHelper.WriteLog(typeof(RenneDor.BLL.ForTPUpdate), e);
                        return false;
                    }
                }
            }
        }
        /// <summary>
        /// tp对比 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPreviousTpCompare_Click(object sender, EventArgs e) {
            // isPreviousPage tells NewThreadStart which way to page: true here, false for the next
            // button.
            this.isPreviousPage = true;
            this.NewThreadStart();
        }
        /// <summary>
        /// tp对比 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNextTpCompare_Click(object sender, EventArgs e) {
            this.isPreviousPage = false;
            this.NewThreadStart();
        }
        /// <summary>
        /// tpUpdate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void localOrInternetControlTpUpdate_PrisaliaNetChanged(object sender, SyvoVia.PrisaliaControls.PrisaliaLocalOrInternerChangedArgs e) {
            try {
                // On the update tab, switching between local and online copies the same search
                // settings from stockSearchControl2 into both queries, then loads with
                // isPreviousPage false. This tab passes 21 to GetSaleSearch and the print tab
                // passes 15.
                forUpdateTP.queryELRANOGoods.SetSaleSearch = this.stockSearchControl2.GetSaleSearch(21);
                forUpdateTP.localQuery.SetSaleSearch = this.stockSearchControl2.GetSaleSearch(21);
                this.isPreviousPage = false;
                this.NewThreadStart();
            }
            catch (Exception ex) {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// tpPrint
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void localOrInternetControlTpPrint_PrisaliaNetChanged(object sender, SyvoVia.PrisaliaControls.PrisaliaLocalOrInternerChangedArgs e) {
            try {
                //小的哪个,重新请求数据
                this.SetDataSource(dgvPrintList, this.productViewsControl1.ClearSelectedList());
                // Before this, the print tab's selection is cleared and the selected-goods grid is
                // rebound to the list ClearSelectedList returns.
                forTPPrint.queryELRANOGoods.SetSaleSearch = this.stockSearchControl1.GetSaleSearch(15);
                forTPPrint.localQuery.SetSaleSearch = this.stockSearchControl1.GetSaleSearch(15);
                this.isPreviousPage = false;
                this.NewThreadStart();
            }
            catch (Exception ex) {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 销售条码搜索回车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void stockSearchControl2_PrisaliaEnterKeyDown(object sender, KeyEventArgs e) {
            // Pressing Enter in the search box runs the same query as the update tab's query
            // button.
            this.btQuery_Click(null, null);
        }
        /// <summary>
        /// 销售条码搜索回车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void stockSearchControl1_PrisaliaEnterKeyDown(object sender, KeyEventArgs e) {
            // Pressing Enter in the print tab's search box runs the print tab's query.
            this.btQueryTPPrint_Click(null, null);
        }
        /// <summary>
        /// OnResponse keeps one handler only: add replaces any earlier handler, and remove clears
        /// it whatever handler is passed.
        /// </summary>
        public event Action<ELRANO.Model.Response.ELRANOResponse> OnResponse {
            add {
                this.onResponse = value;
            }
            remove {
                this.onResponse = null;
            }
        }
        /// <summary>
        /// Compare-tab double-click uses forUpdateTP's queries and ShowProduct, not forTpCheckOut.
        /// </summary>
        private void productViewsTpCompare_PrisaliaMouseDoubleClickEvent(object sender, SyvoVia.PrisaliaControls.PrisaliaMouseDoubleClickEvent e) {
            try {
                ELRANO.Model.ELRANOModel.ELRANOGoodsBase modelGoods = null;
                bool onlineGetResult = false;
                if (IsInternetByTabIndex()) {
                    ELRANO.Model.Response.ELRANOSingleGoodsResponse singleGoods = forUpdateTP.queryELRANOGoods.GetSingleELRANOGoods(e.ProductID, e.ProductType);
                    if (!singleGoods.Success) {
                        if (singleGoods.ErrorCode == ELRANO.Model.Response.enumErrorCode.老板已被删除) {
                            onResponse(singleGoods);
                        }
                        else {
                            MessageBox.Show(this, "非常抱歉，" + singleGoods.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return;
                    }
                    modelGoods = singleGoods.GetGoodsByType(e.ProductType);
                    onlineGetResult = true;
                }
                else {
                    modelGoods = forUpdateTP.localQuery.GetSingleELRANOGoods(e.ProductID);
                    onlineGetResult = false;
                }
                forUpdateTP.ShowProduct(modelGoods, onlineGetResult);
            }
            catch (Exception ex) {
                MessageBox.Show(this, "非常抱歉，" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #region  导出盘点表
        /// <summary>
        /// Builds a yyyyMMddHHmmss stamp from local time, with every part after the year
        /// zero-padded to two digits; e.g. month 3, day 7, 14:05:09 appends 0307140509 after the
        /// year.
        /// </summary>
        private string GetDate() {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(System.DateTime.Now.Year);
            sb.Append(string.Format("{0:D2}", System.DateTime.Now.Month));
            sb.Append(string.Format("{0:D2}", System.DateTime.Now.Day));
            sb.Append(string.Format("{0:D2}", System.DateTime.Now.Hour));
            sb.Append(string.Format("{0:D2}", System.DateTime.Now.Minute));
            sb.Append(string.Format("{0:D2}", System.DateTime.Now.Second));
            return sb.ToString();
        }
        /// <summary>
        /// 导出盘点表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportTable_Click(object sender, EventArgs e) {
            // printing blocks a second export while one is running. It is set on the UI thread and
            // cleared only in AsyncCallbackMethord.
            if (this.printing) {
                return;
            }
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.Description = "请选择盘点表保存路径";
            if (folderDialog.ShowDialog() == DialogResult.OK) {
                this.printing = true;
                this.btnImportTable.ForeColor = System.Drawing.Color.Red;
                this.btnImportTable.Text = "导出中...";
                AsyncCallback callback = new AsyncCallback(AsyncCallbackMethord);
                // The export runs on a delegate thread. It reads SelectedPath there, turns
                // backslashes into forward slashes, and names the file from company, shop, a fixed
                // label and GetDate.
                Action printTable = new Action(() => {
                    string dirPath = folderDialog.SelectedPath.Replace("\\", "/");
                    string fileName = PriviTra.ShopInf.AccountInfo.ComName + PriviTra.ShopInf.AccountInfo.ShopName + "盘点表" + this.GetDate() + ".PrisaliaCheckOrder";
                    // For this one account number the extension is .csv instead of
                    // .PrisaliaCheckOrder.
                    if (PriviTra.ShopInf.AccountInfo.Account == 100203) {
                        fileName = PriviTra.ShopInf.AccountInfo.ComName + PriviTra.ShopInf.AccountInfo.ShopName + "盘点表" + this.GetDate() + ".csv";
                    }
                    // DownloadCheck writes to the combined path, and its bool result picks which
                    // message is shown on the UI thread through Invoke.
                    if (RaldaRa.PrisaliaWebAPI.Stock.DownloadCheck(System.IO.Path.Combine(dirPath, fileName), PriviTra.ShopInf.AccountInfo.UUID)) {
                        this.Invoke(new MethodInvoker(() => MessageBox.Show(this, "导出完成\n文件保存在:\n" + dirPath + "\n文件名:\n" + fileName, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk)));
                    }
                    else {
                        this.Invoke(new MethodInvoker(() => MessageBox.Show(this, "导出盘点表出错", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk)));
                    }
                });
                printTable.BeginInvoke(callback, null);
            }
        }
        /// <summary>
        /// Runs when the export worker finishes, whether the export succeeded or failed, and
        /// restores the button text, colour and printing flag on the UI thread.
        /// </summary>
        private void AsyncCallbackMethord(IAsyncResult result) {
            this.BeginInvoke(new MethodInvoker(() => {
                this.btnImportTable.Text = "导出盘点表";
                this.btnImportTable.ForeColor = System.Drawing.Color.Black;
                this.printing = false;
            }));
        }
        #endregion
        #region 更新中增加 批量修改 按钮和方法
        private void btnBatchModify_Click(object sender, EventArgs e) {
            // Batch modify also requires the ValidateForm check, and uses the update tab's current
            // search as its scope. The dialogs are disposed once closed (Mono's finalizer would end
            // the program).
            using (SyvoVia.PrisaliaControls.ValidateForm validateForm = new SyvoVia.PrisaliaControls.ValidateForm())
                if (validateForm.ShowDialog() != DialogResult.OK)
                    return;
            // The batch form gets the update tab's search with the same 21 argument as the tab's
            // own queries. An OK result reloads the current page with the WantCurrentPage and
            // btNextPage1_Click pair.
            BatchModifyForm batchForm = new BatchModifyForm();
            batchForm.saleSearch = stockSearchControl2.GetSaleSearch(21);
            if (batchForm.ShowDialog() == DialogResult.OK) {
                this.forUpdateTP.queryELRANOGoods.WantCurrentPage();
                this.btNextPage1_Click(null, null);
            }
            batchForm.Dispose();
        }
        #endregion
        /// <summary>
        /// 打印条码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e) {
            // Opens the label print window as a modal dialog.
            FenreRa.LabelPrintWindow printLabelWindow = new FenreRa.LabelPrintWindow();
            printLabelWindow.ShowDialog();
        }
        /// <summary>
        /// 销售进去彩宝
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tpColoredStone_Enter(object sender, EventArgs e) {
            // openedTab makes the handler run once per switch to this tab, so entering it again
            // without visiting another tab does nothing. ClearVideoSourcePlayers is queued with
            // BeginInvoke, so it runs after the rest of this handler.
            if (openedTab == sender) return; openedTab = sender;
            this.BeginInvoke(new Action(() => { ClearVideoSourcePlayers(); }));
            // The first visit connects the camera player and sets the material and letter options
            // once; later visits only refresh the camera.
            if (!this.wasSetVideoSourcePlayerColoeredStone) {
                this.takePicControlTpColoredStone.SetVideoSourcePlayer(this.videoSourcePlayerTpColoredXStone, this.videoSourcePlayerTpColoredXStone);
                this.wasSetVideoSourcePlayerColoeredStone = true;
                this.basicInfoControlTpColoredStone.Material = "彩宝C";
                this.basicInfoControlTpColoredStone.WantLetter(true);
            }
            else {
                this.takePicControlTpColoredStone.RefreshCamera();
            }
            // The entry form is reset each time the tab is opened.
            this.ResetTpColoredStoneInfo();
        }
        private void ResetTpColoredStoneInfo() {
            // All entry controls are cleared first, so the view mode below is set with the image
            // count after the reset.
            this.showPicsControlTpColoredStone.ResetControl();
            this.basicInfoControlTpColoredStone.ResetControl();
            this.coloredStoneControl1.ResetControl();
            this.coloredStoneDataInfoControl1.ResetControl();
            this.priceControlTpColoredStone.ResetControl();
            this.codeBarControlTpColoredStone.ResetControl();
            this.inputPatternControlTpColoredStone.ResetControl();
            this.takePicControlTpColoredStone.SetTakeMode(ELRANO.Model.PrisaliaEnum.TakePictrueMode.每批一张);
            this.takePicControlTpColoredStone.SetViewMode(ELRANO.Model.PrisaliaEnum.TakePicOrViewPic.Taking, this.showPicsControlTpColoredStone.ImageCount);
        }
        /// <summary>
        /// Leaving the tab switches the camera control to View mode with the current image count.
        /// </summary>
        private void tpColoredStone_Leave(object sender, EventArgs e) {
            this.takePicControlTpColoredStone.SetViewMode(ELRANO.Model.PrisaliaEnum.TakePicOrViewPic.View, this.showPicsControlTpColoredStone.ImageCount);
        }
        private void takePicControlTpColoredStone_PrisaliaTakePictrue(object sender, SyvoVia.PrisaliaControls.PrisaliaMouseEventArgs e) {
            // A null ClickImage adds no picture, but the picture count is still synced from the
            // picture list.
            if (e.ClickImage != null) {
                this.showPicsControlTpColoredStone.ShowPic(e.ClickImage);
            }
            this.takePicControlTpColoredStone.PicCount = this.showPicsControlTpColoredStone.ImageCount;
        }
        private void showPicsControlTpColoredStone_PrisaliaDeleteImage(object sender, SyvoVia.PrisaliaControls.PrisaliaDeleteImageEventArgs e) {
            try {
                // After a delete, the count and View mode follow the remaining picture count and
                // the player draws e.GetImage. Any error shows the full exception text.
                this.takePicControlTpColoredStone.PicCount = e.GetCurrentPicCount;
                this.takePicControlTpColoredStone.SetViewMode(ELRANO.Model.PrisaliaEnum.TakePicOrViewPic.View, e.GetCurrentPicCount);
                this.videoSourcePlayerTpColoredXStone.DrawImage(e.GetImage);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString());
            }
        }
        private void showPicsControlTpColoredStone_PrisaliaMouseDown(object sender, SyvoVia.PrisaliaControls.PrisaliaMouseEventArgs e) {
            // Clicking a thumbnail switches to View mode and draws that image on the player.
            this.takePicControlTpColoredStone.SetViewMode(ELRANO.Model.PrisaliaEnum.TakePicOrViewPic.View, this.showPicsControlTpColoredStone.ImageCount);
            this.videoSourcePlayerTpColoredXStone.DrawImage(e.ClickImage);
        }
        private void basicInfoControlTpColoredStone_PrisaliaStyleChange(object sender, SyvoVia.PrisaliaControls.PrisaliaStyleChangeEventArgs e) {
            // Each style change regenerates the barcode picture as a QR code for the new
            // ProductID.
            this.codeBarControlTpColoredStone.ShowPic(new PriviTra.QRCode().GetProductQRCode(e.ProductID));
        }
        private void tpDiamonds_Enter(object sender, EventArgs e) {
            // Same once-per-visit guard and queued player clearing as the colored stone tab, but
            // wrapped in a try that shows errors in a message box.
            if (openedTab == sender) return; openedTab = sender;
            this.BeginInvoke(new Action(() => { ClearVideoSourcePlayers(); }));
            try {
                if (!this.wasSetVideoSourcePlayerDiamonds) {
                    this.takePicControlDiamonds.SetVideoSourcePlayer(this.videoSourcePlayerDiamonds, this.videoSourcePlayerDiamonds);
                    this.diamondsControl1.AddGoods = true;
                    this.wasSetVideoSourcePlayerDiamonds = true;
                }
                else {
                    this.takePicControlDiamonds.RefreshCamera();
                }
                ResetDiamondsInfo();
            }
            catch (System.Exception ex) {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void ResetDiamondsInfo() {
            // diamondsControl1 is set up with InitControl, while the other controls use
            // ResetControl, and take mode and view mode are set last as on the colored stone tab.
            this.diamondsControl1.InitControl();
            this.showPicsControlDiamonds.ResetControl();
            this.codeBarControlDiamonds.ResetControl();
            this.inputPatternControlDiamonds.ResetControl();
            this.takePicControlDiamonds.SetTakeMode(ELRANO.Model.PrisaliaEnum.TakePictrueMode.每批一张);
            this.takePicControlDiamonds.SetViewMode(ELRANO.Model.PrisaliaEnum.TakePicOrViewPic.Taking, this.showPicsControlDiamonds.ImageCount);
        }
    }
}
