/*
 * Event handlers for the main form's order, delivery, return, listing, management and batch-import
 * tabs. Grids keep their bound model lists in Tag or DataSource, and handlers index those lists by
 * grid row index, so each list must stay in the same order as its grid's rows. Delivery and return
 * decisions collect the checked detail rows, build request models and send them through the ECApi
 * calls. On success the tab's query runs again, a login-timeout error goes to onResponse, and any
 * other error is shown in a message box. Thumbnails load on one background thread that is
 * restarted for each new detail list, and batch import validates every ID in a text file before
 * rebinding the tab's selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ELRANO.Model;
using static ELRANO.Model.PrisaliaEnum;
using PriviTra;
using PrisaliaPrivilege;
using System.Threading;
using ELRANO.Model.Request;
using System.Linq;
using System.Drawing;
using EC.SDK.Model;
using EvraLio.DAL;
using EC.SDK.Suning;
using EvraLio.BLL;

namespace EvraLio.UI
{
    /// <summary>
    /// 电商通主界面
    /// </summary>
    public partial class EvraLioForm : Form
    {
        #region ========== 退款管理 ==========

        /// <summary>
        /// Copies the new check state of the clicked row to every other detail row whose
        /// ColumnECOrderLine text is the same. The clicked row itself is left to the grid's own
        /// checkbox edit.
        /// </summary>
        private void dgvOrderDetailListTpOrder_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Rows that share the order line ("ColumnECOrderLine") are checked or unchecked
            // together, because one order line can span several detail rows.
            int parentOrderColumIndex = dgvOrderDetailListTpOrder.Columns["ColumnECOrderLine"].Index;
            // Only data cells in the checkbox column (index 0) count; header rows and row headers
            // report -1 and are ignored.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && e.ColumnIndex == 0)
            {
                DataGridViewCheckBoxCell checkCell = dgvOrderDetailListTpOrder[e.ColumnIndex, e.RowIndex] as DataGridViewCheckBoxCell;
                if (checkCell != null)
                {
                    // When CellContentClick fires, the checkbox edit is not committed yet, so
                    // Value still holds the old state; EditingCellFormattedValue already holds the
                    // state after this click.
                    bool checkValue = Convert.ToBoolean(checkCell.EditingCellFormattedValue);
                    string parentOrderCurrValue = dgvOrderDetailListTpOrder["ColumnECOrderLine", e.RowIndex].Value.ToString();
                    for (int i = 0; i < dgvOrderDetailListTpOrder.Rows.Count; i++)
                    {
                        if (i != e.RowIndex)
                        {
                            // ToString on the line cell requires every row to carry a non-null
                            // line value.
                            string parentOrderValue = dgvOrderDetailListTpOrder[parentOrderColumIndex, i].Value.ToString();
                            if (parentOrderCurrValue == parentOrderValue)
                            {
                                // Example: rows 0, 1 and 2 carry lines L1, L1 and L2. Checking row
                                // 0 sets row 1 to true and leaves row 2 unchanged.
                                dgvOrderDetailListTpOrder[0, i].Value = checkValue;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A quick second click raises the double-click event instead of a second content click, so
        /// forwarding it keeps the rows of a line in step with the toggled checkbox.
        /// </summary>
        private void dgvOrderDetailListTpOrder_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvOrderDetailListTpOrder_CellContentClick(sender, e);
        }


        #endregion
        //****************************************************************************************
        #region ========== 发货 ==========

        private void rbDeliverGoodsExpress_CheckedChanged(object sender, EventArgs e)
        {
            // Only one input panel is shown at a time. The fields of the panel being shown are
            // cleared, so input typed under the other mode earlier is not sent.
            if (rbDeliverGoodsExpress.Checked)
            {
                gbSelfCarryInfo.Visible = false;
                gbExpressInfo.Visible = true;
                maskedTextBoxExpressNum.Text = "";
            }
            else
            {
                gbExpressInfo.Visible = false;
                gbSelfCarryInfo.Visible = true;
                tbSelfCarryName.Text = "";
                maskedTextBoxSelfCarryPhone.Text = "";
            }
        }

        /// <summary>
        /// 发货操作
        /// </summary>
        private void btnMakeDelivery_Click(object sender, EventArgs e)
        {
            // Without a main order row there is nothing to deliver.
            if (dgvMainOrdertpOrder.Rows.Count == 0) return;
            #region 检查是否选中行
            bool haveSelect = false;
            for (int i = 0; i < dgvOrderDetailListTpOrder.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell checkCell = dgvOrderDetailListTpOrder[0, i] as DataGridViewCheckBoxCell;
                if (checkCell != null)
                {
                    // EditingCellFormattedValue also reflects a checkbox that is still in edit
                    // mode when the button is clicked, which Value would not.
                    bool checkValue = Convert.ToBoolean(checkCell.EditingCellFormattedValue);
                    if (checkValue)
                    {
                        haveSelect = true;
                        break;
                    }
                }
            }
            if (!haveSelect)
            {
                MessageBox.Show(this, "请选中要发货的商品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            #endregion 检查是否选中行
            #region  检查快递单号以及配送人员手机号是否满足要求
            if (rbDeliverGoodsExpress.Checked)
            {
                // Dashes are removed before counting. MaskedTextBox.Text leaves out unfilled
                // prompt positions by default, so a partly typed number comes out shorter than 12
                // characters and is rejected.
                string txt = maskedTextBoxExpressNum.Text.Replace("-", "");
                if (txt.Length != 12)
                {
                    MessageBox.Show(this, "请输入完整的订单号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                // For self-carry delivery, a name of only blanks counts as empty.
                if (tbSelfCarryName.Text.Trim().Length == 0)
                {
                    MessageBox.Show(this, "请输入配送人员姓名", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string txt = maskedTextBoxSelfCarryPhone.Text.Replace("-", "");
                // The phone number must have exactly 11 characters once dashes are removed.
                if (txt.Length != 11)
                {
                    MessageBox.Show(this, "请完整输入配送人员手机号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            #endregion  检查快递单号以及配送人员手机号是否满足要求

            List<ELRANO.Model.ELRANOModel.ECOrderDelivery> deliveryList = new List<ELRANO.Model.ELRANOModel.ECOrderDelivery>();
            // The detail grid's Tag holds the same list its rows were built from. orderList[i]
            // below relies on row i and list item i being the same line.
            var orderList = dgvOrderDetailListTpOrder.Tag as List<ELRANO.Model.ELRANOModel.HCTECOrderSubItemIndex>;
            ELRANO.Model.ELRANOModel.ECOrderDelivery delivery = null;
            delivery = delivery = new ELRANO.Model.ELRANOModel.ECOrderDelivery();
            List<string> eCOrderLines = new List<string>();

            // The mode is read once here and decides which delivery fields are filled below.
            bool isDeliverGoodsSelf = rbDeliverGoodsSelf.Checked;

            for (int i = 0; i < dgvOrderDetailListTpOrder.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell checkCell = dgvOrderDetailListTpOrder[0, i] as DataGridViewCheckBoxCell;
                if (checkCell != null)
                {
                    bool checkValue = Convert.ToBoolean(checkCell.EditingCellFormattedValue);
                    if (checkValue)
                    {
                        // Each order line is added only once, however many checked rows share it.
                        // Example: checked rows with lines A, A and B give ["A", "B"].
                        if (eCOrderLines.FindIndex((p) => { return orderList[i].ECOrderLine == p; }) == -1)
                        {
                            eCOrderLines.Add(orderList[i].ECOrderLine);
                        }
                    }
                }
            }

            // A single delivery object carries either the self-carry name and phone or the express
            // number, never both.
            if (isDeliverGoodsSelf)
            {
                delivery.IsSelfDelivery = true;
                delivery.SelfDeliveryInfo = new ELRANO.Model.ELRANOModel.SelfDeliveryInfo()
                {
                    name = tbSelfCarryName.Text.Trim(),
                    phone = maskedTextBoxSelfCarryPhone.Text.Replace("-", ""),
                };
            }
            else
            {
                delivery.IsSelfDelivery = false;
                delivery.ExpressNo = maskedTextBoxExpressNum.Text.Replace("-", "");
            }
            // OrderNo is taken from the first item of the Tag list and sent for all collected
            // lines.
            delivery.OrderNo = orderList[0].OrderNo;
            delivery.ECOrderLine = eCOrderLines;

            deliveryList.Add(delivery);

            // The request is sent with the EC type chosen in the tab's control and the shop's
            // UUID.
            var response = RaldaRa.PrisaliaWebAPI.ECApi.GetDelivery(deliveryList, manageECControlTpOrder.GetSelectedECType, PriviTra.ShopInf.UUID);
            if (response.Success)
            {
                // After a successful send, the form goes back to express mode, the customer fields
                // are cleared, and the query runs again so the order list shows the new state.
                rbDeliverGoodsExpress.Checked = true;
                lblCusName.Text = "";
                lblCusPhone.Text = "";
                tbCusAddress.Text = "";
                btnQueryTpOrder_Click(null, null);
                MessageBox.Show(this, "发货信息填写成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (response.ErrorCode == ELRANO.Model.Response.enumErrorCode.登陆超时)
            {
                // Login timeouts go to onResponse rather than to a plain message.
                onResponse(response);
            }
            else
            {
                MessageBox.Show(this, "非常抱歉，" + response.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }        
        #endregion
        //****************************************************************************************
        #region ========== 线程获取掌上微信、淘宝等的商品的小图==========

        private void NewThreadStartGetThumbnailImage()
        {
            // The lock makes restarts one at a time. Any earlier worker is aborted first, so only
            // one thread writes images into a grid at once, and errors raised by Abort are
            // ignored.
            lock (newThreadLock_GetThumbnailImage)
            {
                if (thread_GetThumbnailImage != null)
                {
                    try
                    {
                        thread_GetThumbnailImage.Abort();
                        thread_GetThumbnailImage = null;
                    }
                    catch { }
                }
                // As a background thread it does not keep the process alive at exit. The GUID name
                // identifies the thread in the console lines written when it is aborted.
                thread_GetThumbnailImage = new Thread(new ThreadStart(GetThumbnailImage))
                {
                    Name = Guid.NewGuid().ToString("N"),
                    IsBackground = true
                };
                thread_GetThumbnailImage.Start();
            }
        }

        private void GetThumbnailImage()
        {
            try
            {
                List<ELRANO.Model.ELRANOModel.HCTECOrderSubItemIndex> idList = null;
                DataGridView dgv = null;
                string colName = string.Empty;
                // The target grid, its list and its image column are chosen from the tab selected
                // when the worker runs. Only the order and return tabs are matched.
                switch (tabControl1.SelectedTab.Name)
                {
                    case "tpOrder":
                        idList = dgvOrderDetailListTpOrder.Tag as List<ELRANO.Model.ELRANOModel.HCTECOrderSubItemIndex>;
                        dgv = dgvOrderDetailListTpOrder;
                        colName = "ColumnProductImage";
                        break;
                    case "tpReturnGoods":
                        idList = dgvDetailOrdertpReturnGoods.Tag as List<ELRANO.Model.ELRANOModel.HCTECOrderSubItemIndex>;
                        dgv = dgvDetailOrdertpReturnGoods;
                        colName = "ColumnProductImagetpReturnGoods";
                        break;

                }

                int count = idList.Count;
                for (int i = 0; i < count; i++)
                {
                    Image temp = null;
                    try
                    {
                        // The image key is the goods ID followed by the literal suffix "default".
                        temp = PriviTra.InternetImage.GetLittleImage(idList[i].GoodsID + "default", false, 0d);
                    }
                    catch (ThreadAbortException)
                    {
                        Console.WriteLine("THREAD：{0} ABORD FOR LOOP ", Thread.CurrentThread.Name);
                        return;
                    }
                    catch (Exception ex)
                    {
                        // If a fetch fails, the shared loading image is shown in place of the
                        // thumbnail and the loop goes on to the next row.
                        temp = loading;
                        Console.WriteLine("get little pic :" + idList[i].GoodsID + " " + ex.ToString());
                    }
                    Thread.Sleep(10);
                    // Cells must be set on the UI thread. Invoke blocks until the lambda has run,
                    // so the captured loop variable i and temp still hold this row's values when
                    // the cell is written.
                    this.Invoke(new Action(() =>
                    {
                        dgv.Rows[i].Cells[colName].Value = temp;
                    }));

                }
            }
            catch (ThreadAbortException)
            {
                Console.WriteLine("THREAD：{0} ABORD", Thread.CurrentThread.Name);
            }
        }
        #endregion
        //********************************************************************************************************************
        #region ========== 退款处理 ==========
        private void btnQuerytpReturnGoods_Click(object sender, EventArgs e)
        {
            // Resets isPrevious_tpOrder and hands a freshly built request to the tpOrder worker
            // through the shared forTpOrder object.
            isPrevious_tpOrder = false;
            forTpOrder.Set_GetECOrderRequest = CreateGetECOrderRequest();
            NewThreadStart_tpOrder();
        }

        private void dgvMainOrdertpReturnGoods_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The main grid's Tag holds the order list in row order, so the clicked row index
            // picks that order's sub-items.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && dgvMainOrdertpReturnGoods.Tag != null)
            {
                List<ELRANO.Model.ELRANOModel.HCTECOrder> _HCTECOrderList = (List<ELRANO.Model.ELRANOModel.HCTECOrder>)dgvMainOrdertpReturnGoods.Tag;
                List<ELRANO.Model.ELRANOModel.HCTECOrderSubItemIndex> deliverList = _HCTECOrderList[e.RowIndex].OrderSubItem;

                //设置商品
                this.dgvDetailOrdertpReturnGoods.DataSource = deliverList;
                // The same list is set as both DataSource and Tag, so the return button can map
                // checked rows back to sub-items by index.
                this.dgvDetailOrdertpReturnGoods.Tag = deliverList;

                //显示订单状态
                for (int i = 0; i < deliverList.Count; i++)
                {
                    // A row's checkbox is editable only while a return is requested and not yet
                    // decided. Example: requested and agreed gives read-only; requested alone
                    // gives editable; no request gives read-only.
                    if (deliverList[i].ECOrderState.OrderStateHas(ecOrderState.客户申请退货))
                    {
                        if (deliverList[i].ECOrderState.OrderStateHas(ecOrderState.已拒绝退货) || deliverList[i].ECOrderState.OrderStateHas(ecOrderState.已同意退货))
                        {
                            dgvDetailOrdertpReturnGoods[0, i].ReadOnly = true;
                        }
                        else
                        {
                            dgvDetailOrdertpReturnGoods[0, i].ReadOnly = false;
                        }
                    }
                    else
                    {
                        dgvDetailOrdertpReturnGoods[0, i].ReadOnly = true;
                    }

                    // IDs longer than 6 characters are shown without their first 6. Example:
                    // "ABCDEF123" is shown as "123". Shorter or null IDs keep the bound value.
                    if (deliverList[i].GoodsID != null && deliverList[i].GoodsID.Length > 6)
                    {
                        dgvDetailOrdertpReturnGoods["ColumnGoodsIDtpReturnGoods", i].Value = deliverList[i].GoodsID.Substring(6);
                    }

                    // The state cell lists, one per line with CRLF, the name of each flag that
                    // OrderStateHas reports, in fixed order. Example: refund requested plus return
                    // requested gives those two enum names on two lines.
                    string batch = string.Empty;
                    if (deliverList[i].ECOrderState.OrderStateHas(ecOrderState.客户申请退款))
                    {
                        batch += ecOrderState.客户申请退款.ToString() + "\r\n";
                    }
                    if (deliverList[i].ECOrderState.OrderStateHas(ecOrderState.买家已发货))
                    {
                        batch += ecOrderState.买家已发货.ToString() + "\r\n";
                    }
                    if (deliverList[i].ECOrderState.OrderStateHas(ecOrderState.客户申请退货))
                    {
                        batch += ecOrderState.客户申请退货.ToString() + "\r\n";
                    }
                    if (deliverList[i].ECOrderState.OrderStateHas(ecOrderState.已同意退货))
                    {
                        batch += ecOrderState.已同意退货.ToString() + "\r\n";
                    }
                    if (deliverList[i].ECOrderState.OrderStateHas(ecOrderState.已拒绝退货))
                    {
                        batch += ecOrderState.已拒绝退货.ToString() + "\r\n";
                    }
                    if (deliverList[i].ECOrderState.OrderStateHas(ecOrderState.用户终止申请))
                    {
                        batch += ecOrderState.用户终止申请.ToString() + "\r\n";
                    }
                    dgvDetailOrdertpReturnGoods["ColumnOrderState", i].Value = batch;
                }
                // Thumbnails are loaded again for the new detail list.
                NewThreadStartGetThumbnailImage();
            }
        }

        /// <summary>
        /// 退款处理（购买者退货）
        /// </summary>
        private void btnReturnGoodstpReturnGoods_Click(object sender, EventArgs e)
        {
            #region 检查选中行
            if (dgvMainOrdertpReturnGoods.Rows.Count == 0) return;
            bool haveSelect = false;
            for (int i = 0; i < dgvDetailOrdertpReturnGoods.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell checkCell = dgvDetailOrdertpReturnGoods[0, i] as DataGridViewCheckBoxCell;
                if (checkCell != null)
                {
                    bool checkValue = Convert.ToBoolean(checkCell.EditingCellFormattedValue);
                    if (checkValue)
                    {
                        haveSelect = true;
                        break;
                    }
                }
            }
            if (!haveSelect)
            {
                MessageBox.Show(this, "请选中要退货的商品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            #endregion 检查选中行

            // A reason is required for both agreeing and refusing, and the same reason text goes
            // into every detail sent.
            if (tbReturnGoodsReason.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "同意退货及拒绝退货都需要输入原因");
                return;
            }

            var deliverList = dgvDetailOrdertpReturnGoods.Tag as List<ELRANO.Model.ELRANOModel.HCTECOrderSubItemIndex>;

            List<ELRANO.Model.ELRANOModel.ECOrderDetails> detailsList = new List<ELRANO.Model.ELRANOModel.ECOrderDetails>();
            ELRANO.Model.ELRANOModel.ECOrderDetails detail = null;
            // One detail is built per checked row, keyed by its order line. Unlike delivery, rows
            // that share a line are not merged here.
            for (int i = 0; i < dgvDetailOrdertpReturnGoods.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell checkCell = dgvDetailOrdertpReturnGoods[0, i] as DataGridViewCheckBoxCell;
                if (checkCell != null)
                {
                    bool checkValue = Convert.ToBoolean(checkCell.EditingCellFormattedValue);
                    if (checkValue)
                    {
                        detail = new ELRANO.Model.ELRANOModel.ECOrderDetails();
                        detail.OrderLineNumber = deliverList[i].ECOrderLine;
                        detail.Reason = tbReturnGoodsReason.Text.Trim();
                        detailsList.Add(detail);
                    }
                }
            }

            List<ELRANO.Model.ELRANOModel.ECOrderRejected> rejectedList = new List<ELRANO.Model.ELRANOModel.ECOrderRejected>();
            ELRANO.Model.ELRANOModel.ECOrderRejected rejected = new ELRANO.Model.ELRANOModel.ECOrderRejected();
            // A fixed postcode value is sent with every decision.
            rejected.PostCode = "100000";
            // Only one of Agree or DisAgree is filled, according to the radio choice. The other
            // list is left as the model sets it.
            if (rbArgeeReturnGoods.Checked)
            {
                rejected.Agree = detailsList;
            }
            else
            {
                rejected.DisAgree = detailsList;
            }
            rejected.OrderNo = deliverList[0].OrderNo;
            // SelectedRows[0] requires a selected main row. Its index maps into the Tag order list
            // for the buyer's name and phone.
            int selectIndex = dgvMainOrdertpReturnGoods.SelectedRows[0].Index;
            var _HCTECOrderList = (List<ELRANO.Model.ELRANOModel.HCTECOrder>)dgvMainOrdertpReturnGoods.Tag;
            rejected.Person = _HCTECOrderList[selectIndex].Order.CusName;
            rejected.Phone = _HCTECOrderList[selectIndex].Order.CusPhone;
            rejectedList.Add(rejected);
            var response = RaldaRa.PrisaliaWebAPI.ECApi.RejectedOrderHandle(rejectedList, manageECControlTpOrder.GetSelectedECType, PriviTra.ShopInf.UUID);
            if (response.Success)
            {
                // After success, the form goes back to "agree", the reason is cleared, and the
                // return query runs again so decided rows turn read-only.
                rbArgeeReturnGoods.Checked = true;
                tbReturnGoodsReason.Text = "";
                btnQuerytpReturnGoods_Click(null, null);
                MessageBox.Show(this, "处理成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (response.ErrorCode == ELRANO.Model.Response.enumErrorCode.登陆超时)
            {
                onResponse(response);
            }
            else
            {
                MessageBox.Show(this, "非常抱歉，" + response.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion 退款处理
        //********************************************************************************************************************
        #region ========== 退款处理 ==========
        private void tpReturnGoods_Enter(object sender, EventArgs e)
        {
            // Enter fires each time focus moves into the tab. openedTab makes the query run only
            // when arriving from a different tab.
            if (openedTab == sender) return; openedTab = sender;
            // forTpOrder is created on first use and shared with the order tab's query. The
            // checkbox column is made editable only at that first creation.
            if (forTpOrder == null)
            {
                forTpOrder = new EvraLio.BLL.ForTpOrder();
                dgvDetailOrdertpReturnGoods.Columns[0].ReadOnly = false;
            }
            btnQuerytpReturnGoods_Click(null, null);
        }
        private void rbIfDeliveryYestpReturnGoods_CheckedChanged(object sender, EventArgs e)
        {
            // The handler is shared by the radio buttons. CheckedChanged fires for the button
            // being unchecked too, so the query runs only for the one that became checked.
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked) btnQuerytpReturnGoods_Click(null, null);

            // The checkbox column is visible only when rbYestpReturnGoods is checked.
            if (rbYestpReturnGoods.Checked)
            {
                this.dgvDetailOrdertpReturnGoods.Columns[0].Visible = true;
            }
            else
            {
                this.dgvDetailOrdertpReturnGoods.Columns[0].Visible = false;
            }
        }
        #endregion 退款处理

        //************************************************************************************************
        #region ========== 上货 ==========

        /// <summary>
        /// 本地门店点击事件
        /// </summary>
        private void cbbShopListtpJoin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of local shop runs the join tab's search again.
            btnSearchTpJoin_Click(null, null);
        }
        /// <summary>
        /// 双击事件
        /// </summary>
        private void dgvSeletedtpJoin_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the header row gives -1 and is ignored.
            if (e.RowIndex < 0) return;
            // Index e.RowIndex relies on the DataSource list being in grid row order.
            var temp = dgvSeletedtpJoin.DataSource as List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase>;
            ShowPro(temp[e.RowIndex].GetID(), temp[e.RowIndex].ModelType(), tabControl1.SelectedTab.Name);
        }
        #endregion 上货
        //************************************************************************************************
        #region ========== 操作商品管理 ==========
        /// <summary>
        /// 执行项目，运送到后台
        /// </summary>
        private void btnOktpManage_Click(object sender, EventArgs e)
        {
            // The operation is chosen by the selected item's display text, so these strings must
            // match the combo box items exactly.
            if ("重新上传" == cbbOperationItemsTpManage.SelectedItem.ToString())
            {
                var temp = productViewsControltpManage.SelectedList;
                // The manage tab's selection becomes the join tab's selection, and the grid is
                // then rebound under the join tab's name.
                temp = productViewsControlTpJoin.SelectedList = temp;
                // The join tab is shown first: a grid on a tab page not yet shown makes no rows,
                // and its number and name cells would stay empty.
                tabControl1.SelectedTab = tpJoin;
                SetDataSouceNull(dgvSeletedtpJoin);
                SetDataSource(temp, tabPageJoinName);
            }
            else if ("清除商品" == cbbOperationItemsTpManage.SelectedItem.ToString())
            {

            }
            else if ("修改信息" == cbbOperationItemsTpManage.SelectedItem.ToString())
            {
                // "Update info" and every item not matched above go to separate goods-processing
                // routines.
                ECUpdateGoodsInfo();
            }
            else
            {
                ECProcGoods();
            }
        }

        /// <summary>
        /// 删除错误信息
        /// </summary>
        /// <param name="control"></param>
        /// <param name="datagrid"></param>
        /// <param name="errorIds"></param>
        private void RemoveExcept(SyvoVia.ProductViewsControl control, DataGridView datagrid, List<string> errorIds)
        {
            // BeginInvoke queues the work on the UI thread and returns at once, so this can be
            // called from a worker thread.
            BeginInvoke(new Action(() =>
            {
                // Products whose ID is in errorIds are the failures. All others are treated as
                // succeeded and taken out of the control.
                var errorProducts = control.SelectedList.Where(p => errorIds.Contains(p.GetID())).ToList();
                List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase> SelectedList = new List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase>();

                var comparer = new ELRANOGoodsBaseCompare();
                // ELRANOGoodsBaseCompare decides which products are equal for Except.
                var succeededProducts = control.SelectedList.Except(errorProducts, comparer).ToList();

                foreach (ELRANO.Model.ELRANOModel.ELRANOGoodsBase _hctgoodsbase in succeededProducts)
                {
                    // SelectedList ends up as whatever list the last RemoveProduct call returns,
                    // and that list is then bound to the grid.
                    SelectedList = control.RemoveProduct(_hctgoodsbase);
                }

                SetDataSouceNull(datagrid);
                SetDataSource(SelectedList);
            }));
        }

        /// <summary>
        /// 上传完成事件
        /// </summary>
        /// <param name="upLoadSucces">是否上传成功</param>
        private void operationForm_uploadSuccesfully_Event_tpManager(bool upLoadSucces)
        {
            // The manage query runs again only when the upload reports success.
            if (upLoadSucces)
            {
                btnQueryTpManage_Click(null, null);
            }
        }

        #region 检索商品管理页面得到的数据
        private void productViewsControltpManage_PrisaliaCheckChangedEvent(object sender, SyvoVia.PrisaliaControls.PrisaliaCheckChandedArgs e)
        {
            // The grid's source is set to null before the new selection is bound, as in the other
            // rebinding spots.
            SetDataSouceNull(dgvtpManage);
            SetDataSource(e.SelectedList);
        }
        #endregion 检索商品管理页面得到的数据
        /// <summary>
        /// 呼叫详细信息窗体
        /// </summary>
        private void productViewsControltpManage_PrisaliaMouseDoubleClickEvent_1(object sender, SyvoVia.PrisaliaControls.PrisaliaMouseDoubleClickEvent e)
        {
            ShowPro(e.ProductID, e.ProductType, tabControl1.SelectedTab.Name);
        }

        /// <summary>
        /// 选中DataGridView
        /// </summary>
        private void dgvtpManage_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click moves the selection to the clicked row, so the context menu acts on
            // it. Only SelectedRows[0] is cleared, and clicks on the header row are ignored.
            if (e.Button == MouseButtons.Right)
            {
                if (dgvtpManage.SelectedRows.Count > 0 && e.RowIndex >= 0)
                {
                    dgvtpManage.SelectedRows[0].Selected = false;
                    dgvtpManage.Rows[e.RowIndex].Selected = true;
                }
            }
        }
        /// <summary>
        /// 选中DataGridView
        /// </summary>
        private void dgvSeletedtpJoin_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (dgvSeletedtpJoin.SelectedRows.Count > 0 && e.RowIndex >= 0)
                {
                    dgvSeletedtpJoin.SelectedRows[0].Selected = false;
                    dgvSeletedtpJoin.Rows[e.RowIndex].Selected = true;
                }
            }
        }

        private void menuForDgv_Opening(object sender, CancelEventArgs e)
        {
            // The cast assumes the menu was opened over a DataGridView.
            DataGridView sourceControl = ((DataGridView)menuForDgv.SourceControl);
            bool isEnable = false;
            if (sourceControl.Rows.Count > 0)
            {
                isEnable = true;
            }
            int count = menuForDgv.Items.Count;
            for (int i = 0; i < count; i++)
            {
                menuForDgv.Items[i].Enabled = isEnable;
            }
            // The last item always stays enabled. Example: with 4 items and an empty grid, items 0
            // to 2 are disabled and item 3 is enabled.
            menuForDgv.Items[count - 1].Enabled = true;
        }

        /// <summary>
        /// 键盘回车按钮检索淘宝商品管理信息
        /// </summary>
        private void tbNumbertpManager_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the number box runs the same query as the button.
            if (e.KeyCode == Keys.Return)
            {
                btnQueryTpManage_Click(null, null);
            }
        }

        #endregion 操作商品管理
        //************************************************************************************************
        #region ========== 批量导入 ==========

        private void menuItemSelectFile_Click(object sender, EventArgs e)
        {
            // Only one .txt file can be picked, and each line of it is taken as one goods ID.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = ".txt|*.txt";
            openFileDialog1.Multiselect = false;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string selectedTabName = tabControl1.SelectedTab.Name;
                string p_TableName = "";
                List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase> seleted = new List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase>();

                // The target list comes from the selected tab's product control. On any other tab,
                // the fresh empty list is used and nothing is assigned back below.
                switch (selectedTabName)
                {
                    case tabPageJoinName:
                        p_TableName = tabPageJoinName;
                        seleted = productViewsControlTpJoin.SelectedList;
                        break;
                    case tabPageManageName:
                        p_TableName = tabPageManageName;
                        seleted = productViewsControltpManage.SelectedList;
                        break;
                    default:
                        break;
                }

                string path = openFileDialog1.FileName;
                // On .NET Framework, Encoding.Default is the system's ANSI code page, so the file
                // must be saved in that encoding.
                StreamReader sr = new StreamReader(path, Encoding.Default);
                List<string> idList = new List<string>();
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    // IDs are upper-cased before lookup.
                    idList.Add(line.ToUpper());
                }
                sr.Close();

                string msg = "";

                // The selection is cleared and refilled only with goods that pass validation.
                // Failure texts collect in msg.
                seleted.Clear();
                foreach (string _id in idList)
                {
                    var goods = (ELRANO.Model.ELRANOModel.ELRANOGoodsBase)null;
                    // Every ID is validated as enumModelType.ELRANOGoods, whichever tab is open.
                    goods = GetValidetedGoods(_id, enumModelType.ELRANOGoods, ref msg);
                    if (goods != null)
                    {
                        seleted.Add(goods);
                    }
                }
                // The refilled list is assigned back to the tab's control and its grid is rebound.
                switch (p_TableName)
                {
                    case tabPageJoinName:
                        productViewsControlTpJoin.SelectedList = seleted;
                        SetDataSouceNull(dgvSeletedtpJoin);
                        SetDataSource(productViewsControlTpJoin.SelectedList);
                        break;
                    case tabPageManageName:
                        productViewsControltpManage.SelectedList = seleted;
                        SetDataSouceNull(dgvtpManage);
                        SetDataSource(productViewsControltpManage.SelectedList);
                        break;
                    default:
                        break;
                }

                // All collected failures are shown together in one error box.
                if (!string.IsNullOrEmpty(msg))
                {
                    MessageBox.Show(this, msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 商品信息验证
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        private ELRANO.Model.ELRANOModel.ELRANOGoodsBase GetValidetedGoods(string id, enumModelType type, ref string msg)
        {
            // Returns null on any failure and appends the reason to msg. A successful lookup that
            // passes every check returns the goods.
            ELRANO.Model.ELRANOModel.ELRANOGoods goods = null;
            EC.SDK.Model.CreatParameters point = new CreatParameters();
            // The join tab uses forTpJoin's query object; every other tab uses forTpManage's.
            ELRANO.Model.Response.ELRANOSingleGoodsResponse okResp1 = (tabControl1.SelectedTab.Name == tabPageJoinName ? forTpJoin.queryELRANOGoods : forTpManage.queryELRANOGoods).GetSingleELRANOGoods(id, type);

            if (!okResp1.Success)
            {
                // A login timeout goes to onResponse and adds nothing to msg.
                if (okResp1.ErrorCode == ELRANO.Model.Response.enumErrorCode.登陆超时)
                {
                    onResponse(okResp1);
                }
                else
                {
                    msg += string.Format("ID:{0},错误：{1}", id, okResp1.Message);
                }
            }
            else
            {
                goods = okResp1.GetGoodsByType(type) as ELRANO.Model.ELRANOModel.ELRANOGoods;
                // The checks run in order: a failed cast, stock exactly 0 ("insufficient stock"),
                // then stock below 0 ("deleted"). Example: a count of -1 skips the second branch
                // and reaches the third.
                if (goods == null)
                {
                    msg += string.Format("ID:{0},转换错误\r\n", id);
                    return null;
                }
                else if (goods.StockAvialiableCount == 0)
                {
                    msg += string.Format("ID:{0},库存不足\r\n", id);
                    return null;
                }
                else if (goods.StockAvialiableCount <= 0)
                {
                    msg += string.Format("ID:{0},已删除\r\n", id);
                    return null;
                }

                // Converting into a fresh CreatParameters acts as a final check. Any result other
                // than ECDone rejects the goods and adds the error code to msg.
                ECError error = SuningHelper.ECGoodsConvert(goods, ref point);
                if (error != ECError.ECDone)
                {
                    msg += string.Format("ID:{0},错误：{1}", id, error);
                    return null;
                }
            }
            return goods;
        }
        #endregion 批量导入
        //************************************************************************************************
        #region ========== 其他 ==========

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The handled flag is set first, then the check value is copied from cbCheckWeight.
            SuningHelper.CheckWeightZeroHandled = true;
            SuningHelper.CheckWeightZero = cbCheckWeight.Checked;
        }
        #endregion
        //************************************************************************************************
    }
}
