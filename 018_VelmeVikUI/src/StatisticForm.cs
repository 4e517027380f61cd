/*
 * Shows shop statistics on tabs: stock totals by material and style, sales for a date range, and
 * sales per employee with each employee's sale records. Each tab loads its data when the user
 * enters it, through the PrisaliaWebAPI.Statistic calls, and keeps the result in a list field, so
 * radio buttons, material selectors and header sorts redraw from that list without asking the
 * server again. The openedTab field and tabControl1_Deselected make each page's load run once per
 * visit. Any response with the enumErrorCode.登陆超时 error is passed to the handler stored through
 * the OnResponse event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyvoVia;
using SyvoVia.PrisaliaControls;
using RaldaRa;
using PriviTra;
using ELRANO.Model.Statistic;
using ELRANO.Model;
using ELRANO.Model.Response;
using System.Linq;
using VelmeVik.BLL;



namespace VelmeVik.UI
{
    public partial class StatisticForm : Form,IFormInterface
    {
        /// <summary>
        /// Turns raw statistic lists into totals, per-material and per-style dictionaries, and
        /// turns a day-count text into a start time.
        /// </summary>
        ForStatistic forStatistic;
        /// <summary>
        /// Last stock list from the server; the stock radio buttons and selectMaterialControl1
        /// reread it.
        /// </summary>
        List<GoodsStatistic> stocklist;
        /// <summary>
        /// Sales from the last query; selectMaterialControl2 builds its style breakdown from it, so
        /// that breakdown follows the last queried range, not the current picker values.
        /// </summary>
        List<SaleSatistic> saleList;
        /// <summary>
        /// Employee totals in the server's order; every header sort starts from this order, not
        /// from the grid's current order.
        /// </summary>
        List<EmpSaleSatistic> empList;
        /// <summary>
        /// Passed unchanged to every statistic request; the constructor gives it the single value
        /// 1.
        /// </summary>
        List<int> types;
        /// <summary>
        /// One sort direction shared by both grids and all their columns, flipped on every header
        /// click.
        /// </summary>
        bool asc = true;
        /// <summary>
        /// Only one handler is held here; see the OnResponse accessors.
        /// </summary>
        Action<ELRANOResponse> onResponse;
        object openedTab;//已做过打开时工作的选项卡（Mono 在选项卡内每次移动焦点都引发 Enter）
        public StatisticForm()
        {
            // Builds the controls before anything below touches them.
            InitializeComponent();
            this.Font = new Font("宋体", 12, FontStyle.Regular,GraphicsUnit.Pixel,((byte)(134)));
            // With generation off, the grids show only the designer's columns, bound by their
            // DataPropertyName.
            dgvEmployee.AutoGenerateColumns = false;
            dGVRecord.AutoGenerateColumns = false;
            stocklist = new List<GoodsStatistic>();
            saleList = new List<SaleSatistic>();
            empList = new List<EmpSaleSatistic>();
            forStatistic = new ForStatistic();
            types = new List<int>();
            types.Add(1);
            // Removes the page at index 1 (tpSold), so the tabs left are stock, employee and
            // tpSaleStatic in that order.
            tabControl1.TabPages.RemoveAt(1);
        }
        private void tpStock_Enter(object sender, EventArgs e)
        {
            if (openedTab == sender) return; openedTab = sender;
            
            // Runs on each new visit to the page, so the stock figures are fetched fresh every
            // time the tab is opened.
            ELRANOStockStatisticResponse rq = PrisaliaWebAPI.Statistic.GetStockStatistic(ShopInf.UUID);
            if (rq.Success)
            {
                this.stocklist = rq.StockStatistic;
                // Checking a button that is already checked raises no CheckedChanged, so the
                // explicit call below is what draws the new list; when the button was not checked,
                // its handler also draws once first.
                rbStatisticAll.Checked = true;
                StockStatistic(stocklist, 0);
                
            }
            else {
                // Only the timeout error is reported; any other failure leaves the previous list
                // and display as they were.
                if (rq.ErrorCode == enumErrorCode.登陆超时)
                {
                    if (onResponse != null) {
                        onResponse(rq);
                    }
                }
                
            }
           
        }

        private void tpSold_Enter(object sender, EventArgs e)
        {
            if (openedTab == sender) return; openedTab = sender;
            try
            {
                // Clearing the button first makes CheckedChanged fire even when it is already
                // checked. Opening the tab therefore always resets the range to the last 30 days.
                rbTimeTPSold.Checked = false;
                rbTimeTPSold.Checked = true;
                btQueryTPSold_Click(sender, e);
            }
            catch (Exception ex)
            {
                // Any exception from the reset or the query ends up here as a message box, not a
                // crash.
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
            }
        }

        private void rbTimeTPSold_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rbTimeTPSold.Checked)
                {
                    // From is midnight thirty days before today; for example at 14:30 on the 31st,
                    // from is 00:00 on the 1st, and to keeps the current time.
                    fromTimePickerTPSold.Value = DateTime.Now.Date.Subtract(new TimeSpan(30, 0, 0, 0));
                    fromTimePickerTPSold.Enabled = true;
                    toTimePickerTPSold.Value = DateTime.Now;
                    toTimePickerTPSold.Enabled = true;
                    cbDaysTPStock.Enabled = false;
                    // The combo stays set to its first item even while disabled, so switching to
                    // day mode starts from that item.
                    cbDaysTPStock.SelectedIndex = 0;
                }
                else
                {
                    // Day mode: only the combo is editable and the pickers are frozen.
                    cbDaysTPStock.Enabled = true;
                    cbDaysTPStock.SelectedIndex = 0;
                    fromTimePickerTPSold.Enabled = false;
                    toTimePickerTPSold.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
            }
        }

        private void btQueryTPSold_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime fromTime = new DateTime();
                DateTime toTime = new DateTime();
                if (rbTimeTPSold.Checked)
                {
                    // Date drops the picker's time, so the range starts at 00:00 of the chosen day
                    // while the end keeps its time.
                    fromTime = fromTimePickerTPSold.Value.Date;
                    toTime = toTimePickerTPSold.Value;

                }
                else
                {
                    // The start time comes from ForStatistic, given the combo's text; the end is
                    // always now.
                    fromTime = forStatistic.TimeOfBegin(cbDaysTPStock.Text);
                    toTime = DateTime.Now;
                }
                // Both times are sent as DateTime.ToString text, which follows the current
                // culture's format.
                this.StatisticSale(fromTime, toTime);

            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
            }
        }

        private void tpEmployee_Enter(object sender, EventArgs e)
        {
            if (openedTab == sender) return; openedTab = sender;
            try
            {
                // Same false-then-true toggle as the sold tab, so every opening of the tab resets the
                // range before querying.
                rbTimeTPEmployee.Checked = false;
                rbTimeTPEmployee.Checked = true;
                // Queries with the range just reset, so the grid shows the last thirty days on
                // each new visit.
                btQueryTPEmoployee_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
            }
        }

        /// <summary>
        /// A tab really left: the next Enter of a page runs its "tab opened" work again.
        /// </summary>
        private void tabControl1_Deselected(object sender, TabControlEventArgs e)
        {
            // Clearing the marker also makes a return to the same page reload it.
            openedTab = null;
        }

        private void StatisticForm_Load(object sender, EventArgs e)
        {

        }

        private void rbTimeTPEmployee_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTimeTPEmployee.Checked)
            {
                fromTimePickerTPEmployee.Enabled = true;
                // Same thirty-day default as the sold tab: from midnight thirty days back to now.
                fromTimePickerTPEmployee.Value = DateTime.Now.Date.Subtract(new TimeSpan(30, 0, 0, 0));
                toTimePickerTPEmployee.Enabled = true;
                toTimePickerTPEmployee.Value = DateTime.Now;
                cbDaysTPEmployee.Enabled = false;
                cbDaysTPEmployee.SelectedIndex = 0;
                

            }
            else
            {
                fromTimePickerTPEmployee.Enabled = false;
                toTimePickerTPEmployee.Enabled = false;
                cbDaysTPEmployee.Enabled = true;
                cbDaysTPEmployee.SelectedIndex = 0;
            }
        }

        private void btQueryTPEmoployee_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime fromTime = new DateTime();
                DateTime toTime = new DateTime();
                if (rbTimeTPEmployee.Checked)
                {
                    fromTime = fromTimePickerTPEmployee.Value.Date;
                    toTime = toTimePickerTPEmployee.Value;

                }
                else
                {
                    // Same range rules as the sold query; this one fills the employee grid.
                    fromTime = forStatistic.TimeOfBegin(cbDaysTPEmployee.Text);
                    toTime = DateTime.Now;
                }
                this.EmpStatistic(fromTime, toTime);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this,ex.Message,"提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
            }
        }

        
        private void EmpStatistic(DateTime fromTime, DateTime toTime)
        {
            // Dates travel as culture-formatted strings, like the sales query.
            ELRANOEmpSaleStatisticResponse response = PrisaliaWebAPI.Statistic.GetEmployeeStatisticIn(types, fromTime.ToString(), toTime.ToString(), ShopInf.UUID);
            if (response.Success)
            {
                // Kept so header sorts can reorder without a new request.
                this.empList = response.SaleStatistic; 
                // Clearing the source first makes the grid rebind and rebuild its rows even when
                // the same list object is assigned again.
                this.dgvEmployee.DataSource = null;
                this.dgvEmployee.DataSource = response.SaleStatistic;
            }
            else {
                // Other failures are dropped silently; only the timeout reaches the handler.
                if (response.ErrorCode == enumErrorCode.登陆超时)
                {
                    if (onResponse != null) {
                        onResponse(response);
                    }
                }
                
            }

        }

        private void tpTrend_Enter(object sender, EventArgs e)
        {

        }

        private void StatisticForm_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            { 
                // Each time the form is shown it jumps back to the first tab; leaving another tab
                // raises Deselected, which clears openedTab so the stock page's Enter can load
                // again.
                this.tabControl1.SelectedIndex = 0;
                tabControl1.Focus();
            }
        }

        private void rbStatisticAll_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button being cleared as well as the one being set, so
            // each of these handlers acts only for the newly checked one.
            if (rbStatisticAll.Checked)
            {
                // Type codes 0, 1 and 2 match what GetStockType returns for the three buttons.
                this.StockStatistic(stocklist, 0);
            }
        }

        private void rbStatisticInStock_CheckedChanged(object sender, EventArgs e)
        {
            if (rbStatisticInStock.Checked)
            {
                this.StockStatistic(stocklist, 1);
            }
        }

        private void rbStatisticLend_CheckedChanged(object sender, EventArgs e)
        {
            if (rbStatisticLend.Checked)
            {
                this.StockStatistic(stocklist, 2);
            }
        }

        private void StockStatistic(List<GoodsStatistic> list, int type)
        {
            // Redraws from the cached list only; no server call.
            statisticTotalControl1.SetValues(forStatistic.StatisticTotal(list, type));
            List<Dictionary<String, double>> mlist = forStatistic.StatisticMaterialDetail(list, type);
            // Expects at least three dictionaries, in the order that fills the account, buyPrice
            // and labelPrice detail views; fewer would throw an index exception here.
            statisticDetailControl1.SetValuesToDgv(mlist[0], StatisticDetailControl.mateiral, StatisticDetailControl.account);
            statisticDetailControl2.SetValuesToDgv(mlist[1], StatisticDetailControl.mateiral, StatisticDetailControl.buyPrice);
            statisticDetailControl3.SetValuesToDgv(mlist[2], StatisticDetailControl.mateiral, StatisticDetailControl.labelPrice);
            // Resets the material selector, since the style views below it were built for the
            // previous filter.
            selectMaterialControl1.ResetControl();
        }

        private void StockStatisticStyle(List<GoodsStatistic> list, int type,string material)
        {
            try
            {
                // Same three-dictionary layout as the material detail, limited to one material.
                List<Dictionary<String, double>> slist = forStatistic.StatisticStyleDetail(material, list, type);

                statisticDetailControl4.SetValuesToDgv(slist[0], StatisticDetailControl.style, StatisticDetailControl.account);
                statisticDetailControl5.SetValuesToDgv(slist[1], StatisticDetailControl.style, StatisticDetailControl.buyPrice);
                statisticDetailControl6.SetValuesToDgv(slist[2], StatisticDetailControl.style, StatisticDetailControl.labelPrice);
            }
            catch (Exception ex)
            {
                // Shows the full exception text, stack included, unlike the other handlers, which
                // show only the message.
                MessageBox.Show(ex.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
            }
        }

        private void selectMaterialControl1_PrisaliaMaterialChanged(object sender, PrisaliaMaterailChangedArgs e)
        {
            // Uses the radio button now checked, so the style breakdown matches the filter shown
            // in the totals.
            StockStatisticStyle(stocklist, GetStockType(), e.Material);
        }
        public int GetStockType()
        {
            // Checked in order; when neither of the first two buttons is checked, including when
            // none is, the result is 2.
            if (rbStatisticAll.Checked)
            {
                return 0;
            }
            else if(rbStatisticInStock.Checked)
            {
                return 1;
            }
            else
            {
                return 2;
            }
           
        }

        private void StatisticSale(DateTime fromTime, DateTime toTime)
        {
            // The sales request uses the same type list and shop id as the employee query.
            ELRANOSaleStatisticResponse rq = PrisaliaWebAPI.Statistic.GetShopSaleStatisticIn(types, fromTime.ToString(), toTime.ToString(), ShopInf.UUID);
            if (rq.Success)
            {
                this.saleList = rq.SaleStatistic;
                // The totals and the per-material views are built from the response itself;
                // saleList keeps it for later material selection.
                statisticTotalControl2.SetValues(forStatistic.StatisticSaleTotal(rq.SaleStatistic));
                List<Dictionary<string, Double>> slist = forStatistic.StatisticMaterialDetail(rq.SaleStatistic);
                statisticDetailControl7.SetValuesToDgv(slist[0], StatisticDetailControl.mateiral, StatisticDetailControl.account);
                statisticDetailControl8.SetValuesToDgv(slist[1], StatisticDetailControl.mateiral, StatisticDetailControl.buyPrice);
                statisticDetailControl9.SetValuesToDgv(slist[2], StatisticDetailControl.mateiral, StatisticDetailControl.labelPrice);
                // Style views 10 to 12 are refreshed only when a material is picked after this
                // reset.
                selectMaterialControl2.ResetControl();
                
            }
            else {
                if (rq.ErrorCode == enumErrorCode.登陆超时)
                {
                    if (onResponse != null)
                    {
                        onResponse(rq);
                    }
                }
                else
                {
                    // Unlike the stock and employee loads, other failures here are shown to the
                    // user.
                    MessageBox.Show("获取数据失败，失败原因 " + rq.Message);
                }
            }
            

        }

        private void selectMaterialControl2_PrisaliaMaterialChanged(object sender, PrisaliaMaterailChangedArgs e)
        {
            // Reads the list from the last successful query, not the current picker range.
            List<Dictionary<string, Double>> slist = forStatistic.StatisticStyleDetail(saleList, e.Material);
            statisticDetailControl10.SetValuesToDgv(slist[0], StatisticDetailControl.style, StatisticDetailControl.account);
            statisticDetailControl11.SetValuesToDgv(slist[1], StatisticDetailControl.style, StatisticDetailControl.buyPrice);
            statisticDetailControl12.SetValuesToDgv(slist[2], StatisticDetailControl.style, StatisticDetailControl.labelPrice);
        }

        private void dgvEmployee_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means a header click; with no rows there is nothing to sort.
            if (e.RowIndex == -1 && dgvEmployee.Rows.Count > 0)
            {
                // Starts from the server order, so for example two clicks on the Name header give
                // ascending then descending.
                List<EmpSaleSatistic> list = empList;
                switch (e.ColumnIndex)
                {
                    case 0: if (asc)
                        { 
                            list=empList.OrderBy(p => p.Name).ToList();
                        }
                        else
                        {
                            list = empList.OrderByDescending(p => p.Name).ToList();
                        }break;
                    case 1:
                        if (asc)
                        {
                            
                            list = empList.OrderBy(p => p.Count).ToList();
                        }
                        else
                        {
                            list = empList.OrderByDescending(p => p.Count).ToList();
                        }
                        break;
                    case 2:
                        if (asc)
                            {
                                
                                list = empList.OrderBy(p => p.Money).ToList();
                            }
                            else
                            {
                                list = empList.OrderByDescending(p => p.Money).ToList();
                            }break;
                    // A click on any other header leaves the order as it is but still flips the
                    // direction.
                    default:break;
                }
                // The flip is shared, so after sorting Name ascending, a click on Count sorts it
                // descending.
                asc = !asc;
                this.dgvEmployee.DataSource = null;
                this.dgvEmployee.DataSource = list;
            }
            try
            {
                 // A data-cell click loads that employee's records; header clicks fail this test,
                 // so they never fetch.
                 if (e.ColumnIndex>-1&&e.RowIndex>-1)
                     {
                         // The range is read again from the controls now, so pickers changed since
                         // the last query give a different range than the one the totals were
                         // built from.
                         DateTime fromTime = new DateTime();
                         DateTime toTime = new DateTime();
                         if (rbTimeTPEmployee.Checked)
                         {
                             fromTime = fromTimePickerTPEmployee.Value.Date;
                             toTime = toTimePickerTPEmployee.Value;

                         }
                         else
                         {
                             fromTime = forStatistic.TimeOfBegin(cbDaysTPEmployee.Text);
                             toTime = DateTime.Now;
                         }

                         // Rows follow the bound list's current order, sorted or not, so the row
                         // index selects the right employee's ID.
                         List<EmpSaleSatistic> List = (List<EmpSaleSatistic>)dgvEmployee.DataSource;
                         ELRANOEmpSaleRecordResponse rq = PrisaliaWebAPI.Statistic.GetEmployeeSaleRecord(List[e.RowIndex].ID, types, fromTime.ToString(), toTime.ToString(), ShopInf.UUID);
                         if (rq.Success)
                         {
                             SetDataSourceTodGVRecord(rq.Records);
                         }
                         else
                         {
                             if (rq.ErrorCode == enumErrorCode.登陆超时)
                             {
                                 if (onResponse != null)
                                 {
                                     onResponse(rq);
                                 }
                                 
                             }
                             else
                             {
                                 MessageBox.Show("获取数据失败，失败原因 " + rq.Message);
                             }
                         }
                     }

            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
            }

        }

        private void dGVRecord_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 && dGVRecord.Rows.Count > 0)
            {
                // Column 0 holds the row numbers, which are written by hand and have no bound
                // property, so it is not sortable.
                if (e.ColumnIndex == 0)
                {
                    return;
                }
                // Sorts whatever is bound now, so an earlier sort stays the order for equal keys
                // in the next one.
                List<EmpSaleRecord> list = (List<EmpSaleRecord>)dGVRecord.DataSource;
                switch (e.ColumnIndex)
                {
                    case 1:
                        if (asc)
                        {
                            list = list.OrderBy(p => p.GoodsNumber).ToList();
                        }
                        else
                        {
                            list = list.OrderByDescending(p => p.GoodsNumber).ToList();
                        }
                        break;
                    case 2:
                        if (asc)
                        {
                            list = list.OrderBy(p => p.GoodsName).ToList();
                        }
                        else
                        {
                            list = list.OrderByDescending(p => p.GoodsName).ToList();
                        }
                        break;
                    case 3:
                        if (asc)
                        {
                            list = list.OrderBy(p => p.Count).ToList();
                        }
                        else
                        {
                            list = list.OrderByDescending(p => p.Count).ToList();
                        }
                        break;
                    case 4:
                        if (asc)
                        {
                            list = list.OrderBy(p => p.Price).ToList();
                        }
                        else
                        {
                            list = list.OrderByDescending(p => p.Price).ToList();
                        }
                        break;
                    case 5:
                        if (asc)
                        {
                            list = list.OrderBy(p => p.Date).ToList();
                        }
                        else
                        {
                            list = list.OrderByDescending(p => p.Date).ToList();
                        }
                        break;
                    default: break;
                }
                // Uses the same flag as the employee grid, so clicks on either grid change the
                // other's next direction.
                asc = !asc;
                // Rebinding renumbers the rows, so the sequence column always reads 1..n from the
                // top after a sort.
                this.SetDataSourceTodGVRecord(list);
            }
        }
        private void SetDataSourceTodGVRecord(List<EmpSaleRecord> list)
        {
            // Cleared first so the grid rebinds even when the same list object comes back.
            this.dGVRecord.DataSource = null;
            this.dGVRecord.DataSource = list;
            int total = list.Count;
            // Numbers must be written after binding, because rebinding rebuilds the rows; three
            // records get 1, 2 and 3, and an empty list writes nothing.
            for (int i = 0; i < total; i++)
            {
                dGVRecord[0, i].Value = i + 1;
            }
        }
        #region IFormInterface 成员

        public event Action<ELRANOResponse> OnResponse
        {
            
            add {
                // The hosted statistics control keeps every added handler; this form's own calls
                // use only the last one stored.
                opStatisticGroupControl1.OnResponse += value;
                // Replaces any earlier handler in the field rather than adding to it.
                this.onResponse = value;
            }
            remove {
                opStatisticGroupControl1.OnResponse -= value;
                // Clears the field whichever handler is removed, so this form stops reporting
                // timeouts even if another handler was added later.
                this.onResponse = null;
            }
        
        }

        #endregion
}
}
