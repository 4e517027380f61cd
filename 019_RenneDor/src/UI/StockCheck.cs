/*
 * Builds a scanning dialog in code and loads the shop's goods in stock on a background thread.
 * Codes are then typed or scanned into tbCode and counted in Scanned. A code is matched against
 * StockList by goods ID first, then by goods number ignoring case. The grid and lblInfo are
 * rebuilt after each scan. IsShowForCheck is read on Load to hide the scanned column, and again by
 * BindGrid and Summary, so it is set before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.Request;
using ELRANO.Model.SearchView;
using RaldaRa;
using PriviTra;

namespace RenneDor.UI
{
    /// <summary>
    /// 扫码 / 盘点：货号手工输入或由扫码枪（键盘输入，回车结束）读入标签上的二维码（货品ID）。
    /// 盘点（IsShowForCheck，默认）列出本店所有在库货品和每件已盘的件数；扫码（如扫码销售）只列出扫到的货品。
    /// 确认时把扫到的货品交给 OnClickProc。
    /// </summary>
    public class StockCheck : Form
    {
        /// <summary>
        /// 盘点模式（列出全部在库货品）；false 时只列扫到的货品
        /// </summary>
        public bool IsShowForCheck = true;

        /// <summary>
        /// 点击确认时调用，参数为扫到的货品（按扫描顺序，每件一次）
        /// </summary>
        public Action<List<ELRANOGoods>> OnClickProc;

        /// <summary>
        /// 本店在库货品（打开窗口时从服务器读取）
        /// </summary>
        public List<ELRANOGoods> StockList = new List<ELRANOGoods>();

        /// <summary>
        /// 已扫到的货品及件数
        /// </summary>
        public Dictionary<ELRANOGoods, int> Scanned = new Dictionary<ELRANOGoods, int>();

        /// <summary>
        /// Items per server page; a page with fewer items than this ends LoadStock's loop.
        /// </summary>
        private const int pageSize = 100;
        private TextBox tbCode;
        private Button btnAdd;
        private Button btnOk;
        private Label lblInfo;
        private DataGridView dgvGoods;

        public StockCheck()
        {
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.Text = "盘点";
            this.ClientSize = new Size(640, 480);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            Label label = new Label { Text = "货号/条码:", Location = new Point(12, 15), AutoSize = true };
            // The box stays disabled until loading ends, so no code is matched against a
            // half-filled StockList.
            tbCode = new TextBox { Name = "tbCode", Location = new Point(95, 12), Size = new Size(300, 24), Enabled = false };
            tbCode.KeyDown += tbCode_KeyDown;
            btnAdd = new Button { Name = "btnAdd", Text = "添加", Location = new Point(405, 10), Size = new Size(75, 26) };
            // The Add button and the Enter key both go through AddCode.
            btnAdd.Click += (s, e) => AddCode();
            lblInfo = new Label { Name = "lblInfo", Text = "正在读取在库货品...", Location = new Point(12, 45), Size = new Size(616, 20) };
            dgvGoods = new DataGridView
            {
                Name = "dgvGoods",
                Location = new Point(12, 70),
                Size = new Size(616, 360),
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            };
            foreach (string column in new[] { "序号", "货号", "名称", "标签价", "在库", "已扫" })
            {
                dgvGoods.Columns.Add(column, column);
            }
            btnOk = new Button { Name = "btnOk", Text = "确认", Location = new Point(472, 442), Size = new Size(75, 26) };
            btnOk.Click += btnOk_Click;
            Button btnCancel = new Button { Text = "取消", Location = new Point(553, 442), Size = new Size(75, 26), DialogResult = DialogResult.Cancel };
            this.Controls.AddRange(new Control[] { label, tbCode, btnAdd, lblInfo, dgvGoods, btnOk, btnCancel });
            this.CancelButton = btnCancel;
            // Loading starts on Load, once the window handle exists, which the later BeginInvoke
            // needs.
            this.Load += StockCheck_Load;
        }

        /// <summary>
        /// 设置确认按钮的文字（如“销售”）
        /// </summary>
        public void SetOKClickTitle(string title)
        {
            btnOk.Text = title;
            this.Text = "扫码" + title;
        }

        private void StockCheck_Load(object sender, EventArgs e)
        {
            if (!IsShowForCheck)
            {
                // Column 5 is the scanned count; it is hidden in scan mode.
                dgvGoods.Columns[5].Visible = false;
            }
            // The server calls run off the UI thread and touch only StockList; every control
            // update goes back to the UI thread through BeginInvoke.
            new Thread(() =>
            {
                string error = LoadStock();
                this.BeginInvoke(new Action(() =>
                {
                    BindGrid();
                    // After a failure the message replaces the summary, yet scanning is still
                    // enabled against whatever pages were read before the failure.
                    lblInfo.Text = error ?? Summary();
                    tbCode.Enabled = true;
                    tbCode.Focus();
                }));
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// 读取本店全部在库货品，页页读到不满一页为止。Returns the server's message on a failure, else null.
        /// </summary>
        private string LoadStock()
        {
            try
            {
                // Reads pages until one comes back short. With 250 goods, pages 0 and 1 return 100
                // each and page 2 returns 50, which ends the loop. With exactly 200, one empty
                // page 2 is requested to end it.
                for (int page = 0; ; page++)
                {
                    // Only PageIndex changes between requests; the other search fields are the
                    // same on every page.
                    SaleSearch search = new SaleSearch { ModelType = enumModelType.ELRANOGoods, GoodsState = 0, LowPrice = 0, PageSize = pageSize, PageIndex = page };
                    var response = PrisaliaWebAPI.GetGoodsList(search, ShopInf.UUID);
                    if (!response.Success)
                    {
                        return "读取在库货品失败: " + response.Message;
                    }
                    // OfType drops converted items that are not ELRANOGoods; the end-of-paging
                    // test still uses the raw page count.
                    StockList.AddRange(response.Goods.ConvertToELRANOGoodsList().OfType<ELRANOGoods>());
                    if (response.Goods.Count < pageSize)
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(StockCheck), ex);
                return "读取在库货品失败: " + ex.Message;
            }
        }

        private void tbCode_KeyDown(object sender, KeyEventArgs e)
        {
            // 扫码枪以回车结束一次输入
            if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key press keeps the Enter from reaching the text box after the
                // code has been taken.
                e.SuppressKeyPress = true;
                AddCode();
            }
        }

        private void AddCode()
        {
            // The box is cleared and refocused before the lookup, so the next scan starts in an
            // empty box even when this code is not found.
            string code = tbCode.Text.Trim();
            tbCode.Clear();
            tbCode.Focus();
            if (code == "")
            {
                return;
            }
            // 标签二维码是货品ID，手工输入的是货号
            ELRANOGoods goods = StockList.FirstOrDefault(p => p.ID == code)
                ?? StockList.FirstOrDefault(p => string.Equals(p.GoodsNumber, code, StringComparison.OrdinalIgnoreCase));
            // An unknown code changes only the message; Scanned and the grid stay as they are.
            if (goods == null)
            {
                lblInfo.Text = "在库货品中没有 " + code;
                return;
            }
            int count;
            // For goods not scanned yet, TryGetValue leaves count at 0, so the first scan stores
            // 1.
            Scanned.TryGetValue(goods, out count);
            Scanned[goods] = count + 1;
            BindGrid();
            lblInfo.Text = goods.GoodsNumber + " " + goods.GoodsName + "    " + Summary();
        }

        /// <summary>
        /// 盘点：全部在库货品，盘到的件数与在库数不同的行标红；扫码：扫到的货品
        /// </summary>
        private void BindGrid()
        {
            // In check mode every stock item is listed; in scan mode only the goods scanned so
            // far.
            List<ELRANOGoods> rows = IsShowForCheck ? StockList : Scanned.Keys.ToList();
            // The grid is rebuilt in full on each refresh.
            dgvGoods.Rows.Clear();
            for (int i = 0; i < rows.Count; i++)
            {
                ELRANOGoods goods = rows[i];
                int count;
                Scanned.TryGetValue(goods, out count);
                dgvGoods.Rows.Add(i + 1, goods.GoodsNumber, goods.GoodsName, goods.LabelPrice, goods.StockAvialiableCount, count);
                // For example, with 2 in stock, a row turns red at 1 scanned and also at 3; only
                // an exact match stays black.
                if (IsShowForCheck && count != goods.StockAvialiableCount)
                {
                    dgvGoods.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// 盘点：在库、已盘、未盘的件数；扫码：已扫的件数
        /// </summary>
        public string Summary()
        {
            if (!IsShowForCheck)
            {
                // Counts distinct goods, not scans: one item scanned twice counts once.
                return string.Format("已扫 {0} 件", Scanned.Count);
            }
            int inStock = StockList.Sum(p => p.StockAvialiableCount);
            // Over-scans are capped at the stock count. With A (stock 2, scanned 3) and B (stock
            // 1, not scanned), in stock is 3, done is min(3,2)=2 and not counted is 1.
            int done = Scanned.Sum(p => Math.Min(p.Value, p.Key.StockAvialiableCount));
            return string.Format("在库 {0} 件，已盘 {1} 件，未盘 {2} 件", inStock, done, inStock - done);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (OnClickProc != null)
            {
                // The handler gets each distinct goods once, without its scan count.
                OnClickProc(Scanned.Keys.ToList());
            }
            // The dialog closes with OK whether or not a handler was set.
            this.DialogResult = DialogResult.OK;
        }
    }
}
