namespace RenriVik.UI
{
    partial class Dealings
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuForDgv = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.removeListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuForMyViwe = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tpRecord = new System.Windows.Forms.TabPage();
            this.btnExport = new System.Windows.Forms.Button();
            this.dgvRecord = new System.Windows.Forms.DataGridView();
            this.ColumnXuhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGoodsNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAOperationPerson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOperationType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOperationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOperationObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOperationPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDetail = new System.Windows.Forms.Label();
            this.btnNextPageTPRecord = new System.Windows.Forms.Button();
            this.btnPreviousPageTPRecord = new System.Windows.Forms.Button();
            this.btnQueryTpRecord = new System.Windows.Forms.Button();
            this.tpAllocation = new System.Windows.Forms.TabPage();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.dgvOperationTpAllocation = new System.Windows.Forms.DataGridView();
            this.ColumnNumberTpAllocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGoodsNumberTpAllocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGoodsNameTpAllocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnQueryTPAllocation = new System.Windows.Forms.Button();
            this.lbNoteTpAllocation = new System.Windows.Forms.Label();
            this.btnPreviousTPAllocation = new System.Windows.Forms.Button();
            this.btnNextPageTPAllocation = new System.Windows.Forms.Button();
            this.btnAllocationTPAllocation = new System.Windows.Forms.Button();
            this.lblSelectCountAllocation = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.btnClearTPAllocation = new System.Windows.Forms.Button();
            this.tpReturn = new System.Windows.Forms.TabPage();
            this.label35 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.rBtnLend = new System.Windows.Forms.RadioButton();
            this.rBtnSaled = new System.Windows.Forms.RadioButton();
            this.label34 = new System.Windows.Forms.Label();
            this.dgvOperationTpReturn = new System.Windows.Forms.DataGridView();
            this.ColumnNumberTpReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGoodsNumberTpReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGoodsNameTpReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnQueryTPReturn = new System.Windows.Forms.Button();
            this.lbNoteTpReturn = new System.Windows.Forms.Label();
            this.btnPreviousPageTPReturn = new System.Windows.Forms.Button();
            this.btnNextPageTPReturn = new System.Windows.Forms.Button();
            this.btnReturnTPReturn = new System.Windows.Forms.Button();
            this.lblSelectCountTpReturn = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.btnClearTPReturn = new System.Windows.Forms.Button();
            this.tpLend = new System.Windows.Forms.TabPage();
            this.label29 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.dgvOperationTpLend = new System.Windows.Forms.DataGridView();
            this.ColumnNumberTpLend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGoodsNumberTpLend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGoosNameTpLend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnQueryTPLend = new System.Windows.Forms.Button();
            this.lbNoteTpLend = new System.Windows.Forms.Label();
            this.btnPreviousPageTPLend = new System.Windows.Forms.Button();
            this.btnNextPageTPLend = new System.Windows.Forms.Button();
            this.btnLendTPLend = new System.Windows.Forms.Button();
            this.lblSelectCountTpLend = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.btnClearTPLend = new System.Windows.Forms.Button();
            this.tpSale = new System.Windows.Forms.TabPage();
            this.btnScantpSale = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.dgvOperationTpSale = new System.Windows.Forms.DataGridView();
            this.ColumnNumberTpSale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGoodsNumberTpSale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGoodsNameTpSale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbNote = new System.Windows.Forms.Label();
            this.btnPreviousPage = new System.Windows.Forms.Button();
            this.btnNextPage = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnTPSale = new System.Windows.Forms.Button();
            this.lblSelectedCount = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.btClear = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.productViewsControl1 = new SyvoVia.ProductViewsControl();
            this.SearchPanelTpSale = new OperationSearchPanel();
            this.productViewsControl2 = new SyvoVia.ProductViewsControl();
            this.SearchPanelTpLend = new OperationSearchPanel();
            this.productViewsControl3 = new SyvoVia.ProductViewsControl();
            this.SearchPanelTpReturn = new OperationSearchPanel();
            this.productViewsControl4 = new SyvoVia.ProductViewsControl();
            this.SearchPanelAllocation = new OperationSearchPanel();
            this.recordSearchPanel1 = new RecordSearchPanel();
            this.menuForDgv.SuspendLayout();
            this.menuForMyViwe.SuspendLayout();
            this.tpRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecord)).BeginInit();
            this.tpAllocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperationTpAllocation)).BeginInit();
            this.tpReturn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperationTpReturn)).BeginInit();
            this.tpLend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperationTpLend)).BeginInit();
            this.tpSale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperationTpSale)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuForDgv
            // 
            this.menuForDgv.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuForDgv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewToolStripMenuItem1,
            this.removeListToolStripMenuItem});
            this.menuForDgv.Name = "Menu2TPPrint";
            this.menuForDgv.Size = new System.Drawing.Size(145, 56);
            this.menuForDgv.Opening += new System.ComponentModel.CancelEventHandler(this.menuForListBox_Opening);
            // 
            // viewToolStripMenuItem1
            // 
            this.viewToolStripMenuItem1.Name = "viewToolStripMenuItem1";
            this.viewToolStripMenuItem1.Size = new System.Drawing.Size(144, 26);
            this.viewToolStripMenuItem1.Text = "查看";
            this.viewToolStripMenuItem1.Click += new System.EventHandler(this.viewToolStripMenuItem1_Click);
            // 
            // removeListToolStripMenuItem
            // 
            this.removeListToolStripMenuItem.Name = "removeListToolStripMenuItem";
            this.removeListToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.removeListToolStripMenuItem.Text = "移除列表";
            this.removeListToolStripMenuItem.Click += new System.EventHandler(this.removeListToolStripMenuItem_Click);
            // 
            // menuForMyViwe
            // 
            this.menuForMyViwe.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuForMyViwe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewToolStripMenuItem,
            this.addListToolStripMenuItem});
            this.menuForMyViwe.Name = "MenuTPPrint";
            this.menuForMyViwe.Size = new System.Drawing.Size(145, 56);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.viewToolStripMenuItem.Text = "查看";
            this.viewToolStripMenuItem.Click += new System.EventHandler(this.viewToolStripMenuItem_Click);
            // 
            // addListToolStripMenuItem
            // 
            this.addListToolStripMenuItem.Name = "addListToolStripMenuItem";
            this.addListToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.addListToolStripMenuItem.Text = "加入列表";
            this.addListToolStripMenuItem.Click += new System.EventHandler(this.addListToolStripMenuItem_Click);
            // 
            // tpRecord
            // 
            this.tpRecord.Controls.Add(this.btnExport);
            this.tpRecord.Controls.Add(this.dgvRecord);
            this.tpRecord.Controls.Add(this.lblDetail);
            this.tpRecord.Controls.Add(this.btnNextPageTPRecord);
            this.tpRecord.Controls.Add(this.btnPreviousPageTPRecord);
            this.tpRecord.Controls.Add(this.btnQueryTpRecord);
            this.tpRecord.Controls.Add(this.recordSearchPanel1);
            this.tpRecord.Location = new System.Drawing.Point(4, 24);
            this.tpRecord.Name = "tpRecord";
            this.tpRecord.Padding = new System.Windows.Forms.Padding(3);
            this.tpRecord.Size = new System.Drawing.Size(1016, 552);
            this.tpRecord.TabIndex = 4;
            this.tpRecord.Text = "记录";
            this.tpRecord.UseVisualStyleBackColor = true;
            this.tpRecord.Enter += new System.EventHandler(this.tpRecord_Enter);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(845, 16);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 16;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.button1_Click);
            // 
            // dgvRecord
            // 
            this.dgvRecord.AllowUserToAddRows = false;
            this.dgvRecord.AllowUserToDeleteRows = false;
            this.dgvRecord.AllowUserToResizeColumns = false;
            this.dgvRecord.AllowUserToResizeRows = false;
            this.dgvRecord.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvRecord.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRecord.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvRecord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRecord.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnXuhao,
            this.ColumnGoodsNumber,
            this.ColumnAOperationPerson,
            this.ColumnOperationType,
            this.ColumnPrice,
            this.ColumnCount,
            this.ColumnOperationDate,
            this.ColumnOperationObject,
            this.ColumnOperationPhone,
            this.ColumnRemark});
            this.dgvRecord.Location = new System.Drawing.Point(0, 50);
            this.dgvRecord.MultiSelect = false;
            this.dgvRecord.Name = "dgvRecord";
            this.dgvRecord.ReadOnly = true;
            this.dgvRecord.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvRecord.RowTemplate.Height = 23;
            this.dgvRecord.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvRecord.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRecord.Size = new System.Drawing.Size(1016, 457);
            this.dgvRecord.TabIndex = 9;
            // 
            // ColumnXuhao
            // 
            this.ColumnXuhao.HeaderText = "序号";
            this.ColumnXuhao.Name = "ColumnXuhao";
            this.ColumnXuhao.ReadOnly = true;
            this.ColumnXuhao.Width = 60;
            // 
            // ColumnGoodsNumber
            // 
            this.ColumnGoodsNumber.HeaderText = "商品编号";
            this.ColumnGoodsNumber.Name = "ColumnGoodsNumber";
            this.ColumnGoodsNumber.ReadOnly = true;
            // 
            // ColumnAOperationPerson
            // 
            this.ColumnAOperationPerson.DataPropertyName = "OperationPerson";
            this.ColumnAOperationPerson.HeaderText = "经办人";
            this.ColumnAOperationPerson.Name = "ColumnAOperationPerson";
            this.ColumnAOperationPerson.ReadOnly = true;
            // 
            // ColumnOperationType
            // 
            this.ColumnOperationType.HeaderText = "操作";
            this.ColumnOperationType.Name = "ColumnOperationType";
            this.ColumnOperationType.ReadOnly = true;
            this.ColumnOperationType.Width = 60;
            // 
            // ColumnPrice
            // 
            this.ColumnPrice.DataPropertyName = "OperationParam1";
            this.ColumnPrice.HeaderText = "单价";
            this.ColumnPrice.Name = "ColumnPrice";
            this.ColumnPrice.ReadOnly = true;
            this.ColumnPrice.Width = 60;
            // 
            // ColumnCount
            // 
            this.ColumnCount.DataPropertyName = "OperationParam2";
            this.ColumnCount.HeaderText = "件数";
            this.ColumnCount.Name = "ColumnCount";
            this.ColumnCount.ReadOnly = true;
            this.ColumnCount.Width = 60;
            // 
            // ColumnOperationDate
            // 
            this.ColumnOperationDate.DataPropertyName = "OperationDate";
            this.ColumnOperationDate.HeaderText = "操作日期";
            this.ColumnOperationDate.Name = "ColumnOperationDate";
            this.ColumnOperationDate.ReadOnly = true;
            this.ColumnOperationDate.Width = 120;
            // 
            // ColumnOperationObject
            // 
            this.ColumnOperationObject.DataPropertyName = "OperationObject";
            this.ColumnOperationObject.HeaderText = "经办对象";
            this.ColumnOperationObject.Name = "ColumnOperationObject";
            this.ColumnOperationObject.ReadOnly = true;
            // 
            // ColumnOperationPhone
            // 
            this.ColumnOperationPhone.DataPropertyName = "OperationObjectPhone";
            this.ColumnOperationPhone.HeaderText = "手机号";
            this.ColumnOperationPhone.Name = "ColumnOperationPhone";
            this.ColumnOperationPhone.ReadOnly = true;
            // 
            // ColumnRemark
            // 
            this.ColumnRemark.DataPropertyName = "Remark";
            this.ColumnRemark.HeaderText = "备注";
            this.ColumnRemark.Name = "ColumnRemark";
            this.ColumnRemark.ReadOnly = true;
            this.ColumnRemark.Width = 220;
            // 
            // lblDetail
            // 
            this.lblDetail.AutoSize = true;
            this.lblDetail.Location = new System.Drawing.Point(352, 523);
            this.lblDetail.Name = "lblDetail";
            this.lblDetail.Size = new System.Drawing.Size(86, 16);
            this.lblDetail.TabIndex = 14;
            this.lblDetail.Text = "第0页/共0页";
            // 
            // btnNextPageTPRecord
            // 
            this.btnNextPageTPRecord.Enabled = false;
            this.btnNextPageTPRecord.Location = new System.Drawing.Point(606, 518);
            this.btnNextPageTPRecord.Name = "btnNextPageTPRecord";
            this.btnNextPageTPRecord.Size = new System.Drawing.Size(75, 23);
            this.btnNextPageTPRecord.TabIndex = 11;
            this.btnNextPageTPRecord.Text = "下一页";
            this.btnNextPageTPRecord.UseVisualStyleBackColor = true;
            this.btnNextPageTPRecord.Click += new System.EventHandler(this.btnNextPageTPRecord_Click);
            // 
            // btnPreviousPageTPRecord
            // 
            this.btnPreviousPageTPRecord.Enabled = false;
            this.btnPreviousPageTPRecord.Location = new System.Drawing.Point(474, 518);
            this.btnPreviousPageTPRecord.Name = "btnPreviousPageTPRecord";
            this.btnPreviousPageTPRecord.Size = new System.Drawing.Size(75, 23);
            this.btnPreviousPageTPRecord.TabIndex = 10;
            this.btnPreviousPageTPRecord.Text = "上一页";
            this.btnPreviousPageTPRecord.UseVisualStyleBackColor = true;
            this.btnPreviousPageTPRecord.Click += new System.EventHandler(this.btnPreviousPageTPRecord_Click);
            // 
            // btnQueryTpRecord
            // 
            this.btnQueryTpRecord.Location = new System.Drawing.Point(747, 16);
            this.btnQueryTpRecord.Name = "btnQueryTpRecord";
            this.btnQueryTpRecord.Size = new System.Drawing.Size(75, 23);
            this.btnQueryTpRecord.TabIndex = 8;
            this.btnQueryTpRecord.Text = "查询";
            this.btnQueryTpRecord.UseVisualStyleBackColor = true;
            this.btnQueryTpRecord.Click += new System.EventHandler(this.btnQueryTpRecord_Click);
            // 
            // tpAllocation
            // 
            this.tpAllocation.BackColor = System.Drawing.SystemColors.Control;
            this.tpAllocation.Controls.Add(this.label41);
            this.tpAllocation.Controls.Add(this.label42);
            this.tpAllocation.Controls.Add(this.label4);
            this.tpAllocation.Controls.Add(this.checkBox1);
            this.tpAllocation.Controls.Add(this.dgvOperationTpAllocation);
            this.tpAllocation.Controls.Add(this.btnQueryTPAllocation);
            this.tpAllocation.Controls.Add(this.lbNoteTpAllocation);
            this.tpAllocation.Controls.Add(this.btnPreviousTPAllocation);
            this.tpAllocation.Controls.Add(this.btnNextPageTPAllocation);
            this.tpAllocation.Controls.Add(this.btnAllocationTPAllocation);
            this.tpAllocation.Controls.Add(this.lblSelectCountAllocation);
            this.tpAllocation.Controls.Add(this.label44);
            this.tpAllocation.Controls.Add(this.btnClearTPAllocation);
            this.tpAllocation.Controls.Add(this.productViewsControl4);
            this.tpAllocation.Controls.Add(this.SearchPanelAllocation);
            this.tpAllocation.Location = new System.Drawing.Point(4, 25);
            this.tpAllocation.Name = "tpAllocation";
            this.tpAllocation.Padding = new System.Windows.Forms.Padding(3);
            this.tpAllocation.Size = new System.Drawing.Size(1016, 551);
            this.tpAllocation.TabIndex = 3;
            this.tpAllocation.Text = "调拨";
            this.tpAllocation.Enter += new System.EventHandler(this.tbSale_Enter);
            this.tpAllocation.Leave += new System.EventHandler(this.tpSale_Leave);
            // 
            // label41
            // 
            this.label41.BackColor = System.Drawing.Color.Gray;
            this.label41.ForeColor = System.Drawing.Color.Gray;
            this.label41.Location = new System.Drawing.Point(748, 50);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(1, 520);
            this.label41.TabIndex = 138;
            // 
            // label42
            // 
            this.label42.BackColor = System.Drawing.Color.Gray;
            this.label42.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label42.Location = new System.Drawing.Point(0, 509);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(1020, 1);
            this.label42.TabIndex = 137;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Gray;
            this.label4.ForeColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(0, 50);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1016, 1);
            this.label4.TabIndex = 155;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(690, 521);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(60, 20);
            this.checkBox1.TabIndex = 157;
            this.checkBox1.Text = "全选";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // dgvOperationTpAllocation
            // 
            this.dgvOperationTpAllocation.AllowUserToAddRows = false;
            this.dgvOperationTpAllocation.AllowUserToDeleteRows = false;
            this.dgvOperationTpAllocation.AllowUserToResizeColumns = false;
            this.dgvOperationTpAllocation.AllowUserToResizeRows = false;
            this.dgvOperationTpAllocation.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dgvOperationTpAllocation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOperationTpAllocation.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvOperationTpAllocation.ColumnHeadersHeight = 20;
            this.dgvOperationTpAllocation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOperationTpAllocation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNumberTpAllocation,
            this.ColumnGoodsNumberTpAllocation,
            this.ColumnGoodsNameTpAllocation});
            this.dgvOperationTpAllocation.ContextMenuStrip = this.menuForDgv;
            this.dgvOperationTpAllocation.Location = new System.Drawing.Point(748, 50);
            this.dgvOperationTpAllocation.MultiSelect = false;
            this.dgvOperationTpAllocation.Name = "dgvOperationTpAllocation";
            this.dgvOperationTpAllocation.ReadOnly = true;
            this.dgvOperationTpAllocation.RowHeadersVisible = false;
            this.dgvOperationTpAllocation.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvOperationTpAllocation.RowTemplate.Height = 28;
            this.dgvOperationTpAllocation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvOperationTpAllocation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOperationTpAllocation.Size = new System.Drawing.Size(266, 460);
            this.dgvOperationTpAllocation.TabIndex = 153;
            this.dgvOperationTpAllocation.Tag = "dgvOperation";
            this.dgvOperationTpAllocation.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOperationTpSale_CellDoubleClick);
            this.dgvOperationTpAllocation.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvOperationTpAllocation_CellMouseDown);
            // 
            // ColumnNumberTpAllocation
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnNumberTpAllocation.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnNumberTpAllocation.HeaderText = "序号";
            this.ColumnNumberTpAllocation.Name = "ColumnNumberTpAllocation";
            this.ColumnNumberTpAllocation.ReadOnly = true;
            this.ColumnNumberTpAllocation.Width = 60;
            // 
            // ColumnGoodsNumberTpAllocation
            // 
            this.ColumnGoodsNumberTpAllocation.DataPropertyName = "GoodsNumber";
            this.ColumnGoodsNumberTpAllocation.HeaderText = "产品编号";
            this.ColumnGoodsNumberTpAllocation.Name = "ColumnGoodsNumberTpAllocation";
            this.ColumnGoodsNumberTpAllocation.ReadOnly = true;
            // 
            // ColumnGoodsNameTpAllocation
            // 
            this.ColumnGoodsNameTpAllocation.DataPropertyName = "GoodsName";
            this.ColumnGoodsNameTpAllocation.HeaderText = "产品名称";
            this.ColumnGoodsNameTpAllocation.Name = "ColumnGoodsNameTpAllocation";
            this.ColumnGoodsNameTpAllocation.ReadOnly = true;
            this.ColumnGoodsNameTpAllocation.Width = 140;
            // 
            // btnQueryTPAllocation
            // 
            this.btnQueryTPAllocation.Location = new System.Drawing.Point(790, 13);
            this.btnQueryTPAllocation.Name = "btnQueryTPAllocation";
            this.btnQueryTPAllocation.Size = new System.Drawing.Size(75, 23);
            this.btnQueryTPAllocation.TabIndex = 150;
            this.btnQueryTPAllocation.Tag = "btnQuery";
            this.btnQueryTPAllocation.Text = "查询";
            this.btnQueryTPAllocation.UseVisualStyleBackColor = true;
            this.btnQueryTPAllocation.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lbNoteTpAllocation
            // 
            this.lbNoteTpAllocation.AutoSize = true;
            this.lbNoteTpAllocation.Location = new System.Drawing.Point(195, 527);
            this.lbNoteTpAllocation.Name = "lbNoteTpAllocation";
            this.lbNoteTpAllocation.Size = new System.Drawing.Size(45, 16);
            this.lbNoteTpAllocation.TabIndex = 139;
            this.lbNoteTpAllocation.Tag = "lbNote";
            this.lbNoteTpAllocation.Text = "第0页";
            // 
            // btnPreviousTPAllocation
            // 
            this.btnPreviousTPAllocation.Enabled = false;
            this.btnPreviousTPAllocation.Location = new System.Drawing.Point(297, 522);
            this.btnPreviousTPAllocation.Name = "btnPreviousTPAllocation";
            this.btnPreviousTPAllocation.Size = new System.Drawing.Size(75, 23);
            this.btnPreviousTPAllocation.TabIndex = 140;
            this.btnPreviousTPAllocation.Tag = "btnPreviousPage";
            this.btnPreviousTPAllocation.Text = "上一页";
            this.btnPreviousTPAllocation.UseVisualStyleBackColor = true;
            this.btnPreviousTPAllocation.Click += new System.EventHandler(this.btnPreviousPage_Click);
            // 
            // btnNextPageTPAllocation
            // 
            this.btnNextPageTPAllocation.Enabled = false;
            this.btnNextPageTPAllocation.Location = new System.Drawing.Point(416, 522);
            this.btnNextPageTPAllocation.Name = "btnNextPageTPAllocation";
            this.btnNextPageTPAllocation.Size = new System.Drawing.Size(75, 23);
            this.btnNextPageTPAllocation.TabIndex = 141;
            this.btnNextPageTPAllocation.Tag = "btnNextPage";
            this.btnNextPageTPAllocation.Text = "下一页";
            this.btnNextPageTPAllocation.UseVisualStyleBackColor = true;
            this.btnNextPageTPAllocation.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // btnAllocationTPAllocation
            // 
            this.btnAllocationTPAllocation.Location = new System.Drawing.Point(921, 522);
            this.btnAllocationTPAllocation.Name = "btnAllocationTPAllocation";
            this.btnAllocationTPAllocation.Size = new System.Drawing.Size(75, 23);
            this.btnAllocationTPAllocation.TabIndex = 142;
            this.btnAllocationTPAllocation.Tag = "btnOperation";
            this.btnAllocationTPAllocation.Text = "调拨";
            this.btnAllocationTPAllocation.UseVisualStyleBackColor = true;
            this.btnAllocationTPAllocation.Click += new System.EventHandler(this.btnSale_Click);
            // 
            // lblSelectCountAllocation
            // 
            this.lblSelectCountAllocation.AutoSize = true;
            this.lblSelectCountAllocation.Location = new System.Drawing.Point(796, 527);
            this.lblSelectCountAllocation.Name = "lblSelectCountAllocation";
            this.lblSelectCountAllocation.Size = new System.Drawing.Size(15, 16);
            this.lblSelectCountAllocation.TabIndex = 148;
            this.lblSelectCountAllocation.Tag = "lbcount";
            this.lblSelectCountAllocation.Text = "0";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(759, 527);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(38, 16);
            this.label44.TabIndex = 143;
            this.label44.Text = "总数";
            // 
            // btnClearTPAllocation
            // 
            this.btnClearTPAllocation.Location = new System.Drawing.Point(819, 522);
            this.btnClearTPAllocation.Name = "btnClearTPAllocation";
            this.btnClearTPAllocation.Size = new System.Drawing.Size(75, 23);
            this.btnClearTPAllocation.TabIndex = 146;
            this.btnClearTPAllocation.Tag = "btnClear";
            this.btnClearTPAllocation.Text = "清空列表";
            this.btnClearTPAllocation.UseVisualStyleBackColor = true;
            this.btnClearTPAllocation.Click += new System.EventHandler(this.btClear_Click);
            // 
            // tpReturn
            // 
            this.tpReturn.BackColor = System.Drawing.SystemColors.Control;
            this.tpReturn.Controls.Add(this.label35);
            this.tpReturn.Controls.Add(this.label3);
            this.tpReturn.Controls.Add(this.rBtnLend);
            this.tpReturn.Controls.Add(this.rBtnSaled);
            this.tpReturn.Controls.Add(this.label34);
            this.tpReturn.Controls.Add(this.dgvOperationTpReturn);
            this.tpReturn.Controls.Add(this.btnQueryTPReturn);
            this.tpReturn.Controls.Add(this.lbNoteTpReturn);
            this.tpReturn.Controls.Add(this.btnPreviousPageTPReturn);
            this.tpReturn.Controls.Add(this.btnNextPageTPReturn);
            this.tpReturn.Controls.Add(this.btnReturnTPReturn);
            this.tpReturn.Controls.Add(this.lblSelectCountTpReturn);
            this.tpReturn.Controls.Add(this.label37);
            this.tpReturn.Controls.Add(this.btnClearTPReturn);
            this.tpReturn.Controls.Add(this.productViewsControl3);
            this.tpReturn.Controls.Add(this.SearchPanelTpReturn);
            this.tpReturn.Location = new System.Drawing.Point(4, 25);
            this.tpReturn.Name = "tpReturn";
            this.tpReturn.Padding = new System.Windows.Forms.Padding(3);
            this.tpReturn.Size = new System.Drawing.Size(1016, 551);
            this.tpReturn.TabIndex = 2;
            this.tpReturn.Text = "退还";
            this.tpReturn.Enter += new System.EventHandler(this.tbSale_Enter);
            this.tpReturn.Leave += new System.EventHandler(this.tpSale_Leave);
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.Gray;
            this.label35.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label35.Location = new System.Drawing.Point(0, 509);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(1015, 1);
            this.label35.TabIndex = 137;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Gray;
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(0, 50);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1016, 1);
            this.label3.TabIndex = 154;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rBtnLend
            // 
            this.rBtnLend.AutoSize = true;
            this.rBtnLend.Location = new System.Drawing.Point(819, 18);
            this.rBtnLend.Name = "rBtnLend";
            this.rBtnLend.Size = new System.Drawing.Size(59, 20);
            this.rBtnLend.TabIndex = 157;
            this.rBtnLend.Text = "借出";
            this.rBtnLend.UseVisualStyleBackColor = true;
            // 
            // rBtnSaled
            // 
            this.rBtnSaled.AutoSize = true;
            this.rBtnSaled.Checked = true;
            this.rBtnSaled.Location = new System.Drawing.Point(764, 18);
            this.rBtnSaled.Name = "rBtnSaled";
            this.rBtnSaled.Size = new System.Drawing.Size(59, 20);
            this.rBtnSaled.TabIndex = 156;
            this.rBtnSaled.TabStop = true;
            this.rBtnSaled.Text = "已售";
            this.rBtnSaled.UseVisualStyleBackColor = true;
            this.rBtnSaled.CheckedChanged += new System.EventHandler(this.rBtnSaled_CheckedChanged);
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.Gray;
            this.label34.ForeColor = System.Drawing.Color.Gray;
            this.label34.Location = new System.Drawing.Point(748, 50);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(1, 510);
            this.label34.TabIndex = 138;
            // 
            // dgvOperationTpReturn
            // 
            this.dgvOperationTpReturn.AllowUserToAddRows = false;
            this.dgvOperationTpReturn.AllowUserToDeleteRows = false;
            this.dgvOperationTpReturn.AllowUserToResizeColumns = false;
            this.dgvOperationTpReturn.AllowUserToResizeRows = false;
            this.dgvOperationTpReturn.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dgvOperationTpReturn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOperationTpReturn.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvOperationTpReturn.ColumnHeadersHeight = 20;
            this.dgvOperationTpReturn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOperationTpReturn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNumberTpReturn,
            this.ColumnGoodsNumberTpReturn,
            this.ColumnGoodsNameTpReturn});
            this.dgvOperationTpReturn.ContextMenuStrip = this.menuForDgv;
            this.dgvOperationTpReturn.Location = new System.Drawing.Point(748, 50);
            this.dgvOperationTpReturn.MultiSelect = false;
            this.dgvOperationTpReturn.Name = "dgvOperationTpReturn";
            this.dgvOperationTpReturn.ReadOnly = true;
            this.dgvOperationTpReturn.RowHeadersVisible = false;
            this.dgvOperationTpReturn.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvOperationTpReturn.RowTemplate.Height = 28;
            this.dgvOperationTpReturn.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvOperationTpReturn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOperationTpReturn.Size = new System.Drawing.Size(266, 459);
            this.dgvOperationTpReturn.TabIndex = 152;
            this.dgvOperationTpReturn.Tag = "dgvOperation";
            this.dgvOperationTpReturn.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOperationTpSale_CellDoubleClick);
            this.dgvOperationTpReturn.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvOperationTpAllocation_CellMouseDown);
            // 
            // ColumnNumberTpReturn
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnNumberTpReturn.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColumnNumberTpReturn.HeaderText = "序号";
            this.ColumnNumberTpReturn.Name = "ColumnNumberTpReturn";
            this.ColumnNumberTpReturn.ReadOnly = true;
            this.ColumnNumberTpReturn.Width = 60;
            // 
            // ColumnGoodsNumberTpReturn
            // 
            this.ColumnGoodsNumberTpReturn.DataPropertyName = "GoodsNumber";
            this.ColumnGoodsNumberTpReturn.HeaderText = "产品编号";
            this.ColumnGoodsNumberTpReturn.Name = "ColumnGoodsNumberTpReturn";
            this.ColumnGoodsNumberTpReturn.ReadOnly = true;
            // 
            // ColumnGoodsNameTpReturn
            // 
            this.ColumnGoodsNameTpReturn.DataPropertyName = "GoodsName";
            this.ColumnGoodsNameTpReturn.HeaderText = "产品名称";
            this.ColumnGoodsNameTpReturn.Name = "ColumnGoodsNameTpReturn";
            this.ColumnGoodsNameTpReturn.ReadOnly = true;
            this.ColumnGoodsNameTpReturn.Width = 140;
            // 
            // btnQueryTPReturn
            // 
            this.btnQueryTPReturn.Location = new System.Drawing.Point(899, 13);
            this.btnQueryTPReturn.Name = "btnQueryTPReturn";
            this.btnQueryTPReturn.Size = new System.Drawing.Size(75, 23);
            this.btnQueryTPReturn.TabIndex = 150;
            this.btnQueryTPReturn.Tag = "btnQuery";
            this.btnQueryTPReturn.Text = "查询";
            this.btnQueryTPReturn.UseVisualStyleBackColor = true;
            this.btnQueryTPReturn.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lbNoteTpReturn
            // 
            this.lbNoteTpReturn.AutoSize = true;
            this.lbNoteTpReturn.Location = new System.Drawing.Point(195, 527);
            this.lbNoteTpReturn.Name = "lbNoteTpReturn";
            this.lbNoteTpReturn.Size = new System.Drawing.Size(45, 16);
            this.lbNoteTpReturn.TabIndex = 139;
            this.lbNoteTpReturn.Tag = "lbNote";
            this.lbNoteTpReturn.Text = "第0页";
            // 
            // btnPreviousPageTPReturn
            // 
            this.btnPreviousPageTPReturn.Enabled = false;
            this.btnPreviousPageTPReturn.Location = new System.Drawing.Point(297, 522);
            this.btnPreviousPageTPReturn.Name = "btnPreviousPageTPReturn";
            this.btnPreviousPageTPReturn.Size = new System.Drawing.Size(75, 23);
            this.btnPreviousPageTPReturn.TabIndex = 140;
            this.btnPreviousPageTPReturn.Tag = "btnPreviousPage";
            this.btnPreviousPageTPReturn.Text = "上一页";
            this.btnPreviousPageTPReturn.UseVisualStyleBackColor = true;
            this.btnPreviousPageTPReturn.Click += new System.EventHandler(this.btnPreviousPage_Click);
            // 
            // btnNextPageTPReturn
            // 
            this.btnNextPageTPReturn.Enabled = false;
            this.btnNextPageTPReturn.Location = new System.Drawing.Point(416, 522);
            this.btnNextPageTPReturn.Name = "btnNextPageTPReturn";
            this.btnNextPageTPReturn.Size = new System.Drawing.Size(75, 23);
            this.btnNextPageTPReturn.TabIndex = 141;
            this.btnNextPageTPReturn.Tag = "btnNextPage";
            this.btnNextPageTPReturn.Text = "下一页";
            this.btnNextPageTPReturn.UseVisualStyleBackColor = true;
            this.btnNextPageTPReturn.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // btnReturnTPReturn
            // 
            this.btnReturnTPReturn.Location = new System.Drawing.Point(921, 522);
            this.btnReturnTPReturn.Name = "btnReturnTPReturn";
            this.btnReturnTPReturn.Size = new System.Drawing.Size(75, 23);
            this.btnReturnTPReturn.TabIndex = 142;
            this.btnReturnTPReturn.Tag = "btnOperation";
            this.btnReturnTPReturn.Text = "退还";
            this.btnReturnTPReturn.UseVisualStyleBackColor = true;
            this.btnReturnTPReturn.Click += new System.EventHandler(this.btnSale_Click);
            // 
            // lblSelectCountTpReturn
            // 
            this.lblSelectCountTpReturn.AutoSize = true;
            this.lblSelectCountTpReturn.Location = new System.Drawing.Point(796, 527);
            this.lblSelectCountTpReturn.Name = "lblSelectCountTpReturn";
            this.lblSelectCountTpReturn.Size = new System.Drawing.Size(15, 16);
            this.lblSelectCountTpReturn.TabIndex = 148;
            this.lblSelectCountTpReturn.Tag = "lbcount";
            this.lblSelectCountTpReturn.Text = "0";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(759, 527);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(38, 16);
            this.label37.TabIndex = 143;
            this.label37.Text = "总数";
            // 
            // btnClearTPReturn
            // 
            this.btnClearTPReturn.Location = new System.Drawing.Point(819, 522);
            this.btnClearTPReturn.Name = "btnClearTPReturn";
            this.btnClearTPReturn.Size = new System.Drawing.Size(75, 23);
            this.btnClearTPReturn.TabIndex = 146;
            this.btnClearTPReturn.Tag = "btnClear";
            this.btnClearTPReturn.Text = "清空列表";
            this.btnClearTPReturn.UseVisualStyleBackColor = true;
            this.btnClearTPReturn.Click += new System.EventHandler(this.btClear_Click);
            // 
            // tpLend
            // 
            this.tpLend.BackColor = System.Drawing.SystemColors.Control;
            this.tpLend.Controls.Add(this.label29);
            this.tpLend.Controls.Add(this.label2);
            this.tpLend.Controls.Add(this.label28);
            this.tpLend.Controls.Add(this.dgvOperationTpLend);
            this.tpLend.Controls.Add(this.btnQueryTPLend);
            this.tpLend.Controls.Add(this.lbNoteTpLend);
            this.tpLend.Controls.Add(this.btnPreviousPageTPLend);
            this.tpLend.Controls.Add(this.btnNextPageTPLend);
            this.tpLend.Controls.Add(this.btnLendTPLend);
            this.tpLend.Controls.Add(this.lblSelectCountTpLend);
            this.tpLend.Controls.Add(this.label31);
            this.tpLend.Controls.Add(this.btnClearTPLend);
            this.tpLend.Controls.Add(this.productViewsControl2);
            this.tpLend.Controls.Add(this.SearchPanelTpLend);
            this.tpLend.Location = new System.Drawing.Point(4, 25);
            this.tpLend.Name = "tpLend";
            this.tpLend.Padding = new System.Windows.Forms.Padding(3);
            this.tpLend.Size = new System.Drawing.Size(1016, 551);
            this.tpLend.TabIndex = 1;
            this.tpLend.Text = "借出";
            this.tpLend.Enter += new System.EventHandler(this.tbSale_Enter);
            this.tpLend.Leave += new System.EventHandler(this.tpSale_Leave);
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Gray;
            this.label29.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label29.Location = new System.Drawing.Point(0, 509);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(1020, 1);
            this.label29.TabIndex = 137;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Gray;
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(0, 50);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1016, 1);
            this.label2.TabIndex = 153;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Gray;
            this.label28.ForeColor = System.Drawing.Color.Gray;
            this.label28.Location = new System.Drawing.Point(748, 50);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(1, 510);
            this.label28.TabIndex = 138;
            // 
            // dgvOperationTpLend
            // 
            this.dgvOperationTpLend.AllowUserToAddRows = false;
            this.dgvOperationTpLend.AllowUserToDeleteRows = false;
            this.dgvOperationTpLend.AllowUserToResizeColumns = false;
            this.dgvOperationTpLend.AllowUserToResizeRows = false;
            this.dgvOperationTpLend.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dgvOperationTpLend.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOperationTpLend.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvOperationTpLend.ColumnHeadersHeight = 20;
            this.dgvOperationTpLend.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOperationTpLend.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNumberTpLend,
            this.ColumnGoodsNumberTpLend,
            this.ColumnGoosNameTpLend});
            this.dgvOperationTpLend.ContextMenuStrip = this.menuForDgv;
            this.dgvOperationTpLend.Location = new System.Drawing.Point(748, 50);
            this.dgvOperationTpLend.MultiSelect = false;
            this.dgvOperationTpLend.Name = "dgvOperationTpLend";
            this.dgvOperationTpLend.ReadOnly = true;
            this.dgvOperationTpLend.RowHeadersVisible = false;
            this.dgvOperationTpLend.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvOperationTpLend.RowTemplate.Height = 28;
            this.dgvOperationTpLend.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvOperationTpLend.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOperationTpLend.Size = new System.Drawing.Size(266, 460);
            this.dgvOperationTpLend.TabIndex = 151;
            this.dgvOperationTpLend.Tag = "dgvOperation";
            this.dgvOperationTpLend.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOperationTpSale_CellDoubleClick);
            this.dgvOperationTpLend.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvOperationTpAllocation_CellMouseDown);
            // 
            // ColumnNumberTpLend
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnNumberTpLend.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnNumberTpLend.HeaderText = "序号";
            this.ColumnNumberTpLend.Name = "ColumnNumberTpLend";
            this.ColumnNumberTpLend.ReadOnly = true;
            this.ColumnNumberTpLend.Width = 60;
            // 
            // ColumnGoodsNumberTpLend
            // 
            this.ColumnGoodsNumberTpLend.DataPropertyName = "GoodsNumber";
            this.ColumnGoodsNumberTpLend.HeaderText = "产品编号";
            this.ColumnGoodsNumberTpLend.Name = "ColumnGoodsNumberTpLend";
            this.ColumnGoodsNumberTpLend.ReadOnly = true;
            // 
            // ColumnGoosNameTpLend
            // 
            this.ColumnGoosNameTpLend.DataPropertyName = "GoodsName";
            this.ColumnGoosNameTpLend.HeaderText = "产品名称";
            this.ColumnGoosNameTpLend.Name = "ColumnGoosNameTpLend";
            this.ColumnGoosNameTpLend.ReadOnly = true;
            this.ColumnGoosNameTpLend.Width = 140;
            // 
            // btnQueryTPLend
            // 
            this.btnQueryTPLend.Location = new System.Drawing.Point(790, 13);
            this.btnQueryTPLend.Name = "btnQueryTPLend";
            this.btnQueryTPLend.Size = new System.Drawing.Size(75, 23);
            this.btnQueryTPLend.TabIndex = 150;
            this.btnQueryTPLend.Tag = "btnQuery";
            this.btnQueryTPLend.Text = "查询";
            this.btnQueryTPLend.UseVisualStyleBackColor = true;
            this.btnQueryTPLend.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lbNoteTpLend
            // 
            this.lbNoteTpLend.AutoSize = true;
            this.lbNoteTpLend.Location = new System.Drawing.Point(195, 527);
            this.lbNoteTpLend.Name = "lbNoteTpLend";
            this.lbNoteTpLend.Size = new System.Drawing.Size(45, 16);
            this.lbNoteTpLend.TabIndex = 139;
            this.lbNoteTpLend.Tag = "lbNote";
            this.lbNoteTpLend.Text = "第0页";
            // 
            // btnPreviousPageTPLend
            // 
            this.btnPreviousPageTPLend.Enabled = false;
            this.btnPreviousPageTPLend.Location = new System.Drawing.Point(297, 522);
            this.btnPreviousPageTPLend.Name = "btnPreviousPageTPLend";
            this.btnPreviousPageTPLend.Size = new System.Drawing.Size(75, 23);
            this.btnPreviousPageTPLend.TabIndex = 140;
            this.btnPreviousPageTPLend.Tag = "btnPreviousPage";
            this.btnPreviousPageTPLend.Text = "上一页";
            this.btnPreviousPageTPLend.UseVisualStyleBackColor = true;
            this.btnPreviousPageTPLend.Click += new System.EventHandler(this.btnPreviousPage_Click);
            // 
            // btnNextPageTPLend
            // 
            this.btnNextPageTPLend.Enabled = false;
            this.btnNextPageTPLend.Location = new System.Drawing.Point(416, 522);
            this.btnNextPageTPLend.Name = "btnNextPageTPLend";
            this.btnNextPageTPLend.Size = new System.Drawing.Size(75, 23);
            this.btnNextPageTPLend.TabIndex = 141;
            this.btnNextPageTPLend.Tag = "btnNextPage";
            this.btnNextPageTPLend.Text = "下一页";
            this.btnNextPageTPLend.UseVisualStyleBackColor = true;
            this.btnNextPageTPLend.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // btnLendTPLend
            // 
            this.btnLendTPLend.Location = new System.Drawing.Point(921, 522);
            this.btnLendTPLend.Name = "btnLendTPLend";
            this.btnLendTPLend.Size = new System.Drawing.Size(75, 23);
            this.btnLendTPLend.TabIndex = 142;
            this.btnLendTPLend.Tag = "btnOperation";
            this.btnLendTPLend.Text = "借出";
            this.btnLendTPLend.UseVisualStyleBackColor = true;
            this.btnLendTPLend.Click += new System.EventHandler(this.btnSale_Click);
            // 
            // lblSelectCountTpLend
            // 
            this.lblSelectCountTpLend.AutoSize = true;
            this.lblSelectCountTpLend.Location = new System.Drawing.Point(796, 527);
            this.lblSelectCountTpLend.Name = "lblSelectCountTpLend";
            this.lblSelectCountTpLend.Size = new System.Drawing.Size(15, 16);
            this.lblSelectCountTpLend.TabIndex = 148;
            this.lblSelectCountTpLend.Tag = "lbcount";
            this.lblSelectCountTpLend.Text = "0";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(759, 527);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(38, 16);
            this.label31.TabIndex = 143;
            this.label31.Text = "总数";
            // 
            // btnClearTPLend
            // 
            this.btnClearTPLend.Location = new System.Drawing.Point(819, 522);
            this.btnClearTPLend.Name = "btnClearTPLend";
            this.btnClearTPLend.Size = new System.Drawing.Size(75, 23);
            this.btnClearTPLend.TabIndex = 146;
            this.btnClearTPLend.Tag = "btnClear";
            this.btnClearTPLend.Text = "清空列表";
            this.btnClearTPLend.UseVisualStyleBackColor = true;
            this.btnClearTPLend.Click += new System.EventHandler(this.btClear_Click);
            // 
            // tpSale
            // 
            this.tpSale.BackColor = System.Drawing.SystemColors.Control;
            this.tpSale.Controls.Add(this.btnScantpSale);
            this.tpSale.Controls.Add(this.label25);
            this.tpSale.Controls.Add(this.label18);
            this.tpSale.Controls.Add(this.productViewsControl1);
            this.tpSale.Controls.Add(this.SearchPanelTpSale);
            this.tpSale.Controls.Add(this.label23);
            this.tpSale.Controls.Add(this.dgvOperationTpSale);
            this.tpSale.Controls.Add(this.lbNote);
            this.tpSale.Controls.Add(this.btnPreviousPage);
            this.tpSale.Controls.Add(this.btnNextPage);
            this.tpSale.Controls.Add(this.btnQuery);
            this.tpSale.Controls.Add(this.btnTPSale);
            this.tpSale.Controls.Add(this.lblSelectedCount);
            this.tpSale.Controls.Add(this.label27);
            this.tpSale.Controls.Add(this.btClear);
            this.tpSale.Location = new System.Drawing.Point(4, 24);
            this.tpSale.Name = "tpSale";
            this.tpSale.Padding = new System.Windows.Forms.Padding(3);
            this.tpSale.Size = new System.Drawing.Size(1016, 552);
            this.tpSale.TabIndex = 0;
            this.tpSale.Text = "出售";
            this.tpSale.Enter += new System.EventHandler(this.tbSale_Enter);
            this.tpSale.Leave += new System.EventHandler(this.tpSale_Leave);
            // 
            // btnScantpSale
            // 
            this.btnScantpSale.Location = new System.Drawing.Point(921, 13);
            this.btnScantpSale.Name = "btnScantpSale";
            this.btnScantpSale.Size = new System.Drawing.Size(75, 23);
            this.btnScantpSale.TabIndex = 140;
            this.btnScantpSale.Text = "扫码销售";
            this.btnScantpSale.UseVisualStyleBackColor = true;
            this.btnScantpSale.Click += new System.EventHandler(this.btnScantpSale_Click);
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Gray;
            this.label25.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label25.Location = new System.Drawing.Point(0, 509);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(1020, 1);
            this.label25.TabIndex = 107;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Gray;
            this.label18.ForeColor = System.Drawing.Color.Gray;
            this.label18.Location = new System.Drawing.Point(0, 50);
            this.label18.Margin = new System.Windows.Forms.Padding(0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(1016, 1);
            this.label18.TabIndex = 134;
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Gray;
            this.label23.ForeColor = System.Drawing.Color.Gray;
            this.label23.Location = new System.Drawing.Point(748, 50);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(1, 505);
            this.label23.TabIndex = 108;
            // 
            // dgvOperationTpSale
            // 
            this.dgvOperationTpSale.AllowUserToAddRows = false;
            this.dgvOperationTpSale.AllowUserToDeleteRows = false;
            this.dgvOperationTpSale.AllowUserToResizeColumns = false;
            this.dgvOperationTpSale.AllowUserToResizeRows = false;
            this.dgvOperationTpSale.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dgvOperationTpSale.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOperationTpSale.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvOperationTpSale.ColumnHeadersHeight = 20;
            this.dgvOperationTpSale.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOperationTpSale.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNumberTpSale,
            this.ColumnGoodsNumberTpSale,
            this.ColumnGoodsNameTpSale});
            this.dgvOperationTpSale.ContextMenuStrip = this.menuForDgv;
            this.dgvOperationTpSale.Location = new System.Drawing.Point(748, 50);
            this.dgvOperationTpSale.MultiSelect = false;
            this.dgvOperationTpSale.Name = "dgvOperationTpSale";
            this.dgvOperationTpSale.ReadOnly = true;
            this.dgvOperationTpSale.RowHeadersVisible = false;
            this.dgvOperationTpSale.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvOperationTpSale.RowTemplate.Height = 28;
            this.dgvOperationTpSale.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvOperationTpSale.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOperationTpSale.Size = new System.Drawing.Size(266, 460);
            this.dgvOperationTpSale.TabIndex = 136;
            this.dgvOperationTpSale.Tag = "dgvOperation";
            this.dgvOperationTpSale.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOperationTpSale_CellDoubleClick);
            this.dgvOperationTpSale.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvOperationTpAllocation_CellMouseDown);
            // 
            // ColumnNumberTpSale
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnNumberTpSale.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColumnNumberTpSale.HeaderText = "序号";
            this.ColumnNumberTpSale.Name = "ColumnNumberTpSale";
            this.ColumnNumberTpSale.ReadOnly = true;
            this.ColumnNumberTpSale.Width = 60;
            // 
            // ColumnGoodsNumberTpSale
            // 
            this.ColumnGoodsNumberTpSale.DataPropertyName = "GoodsNumber";
            this.ColumnGoodsNumberTpSale.HeaderText = "产品编号";
            this.ColumnGoodsNumberTpSale.Name = "ColumnGoodsNumberTpSale";
            this.ColumnGoodsNumberTpSale.ReadOnly = true;
            // 
            // ColumnGoodsNameTpSale
            // 
            this.ColumnGoodsNameTpSale.DataPropertyName = "GoodsName";
            this.ColumnGoodsNameTpSale.HeaderText = "产品名称";
            this.ColumnGoodsNameTpSale.Name = "ColumnGoodsNameTpSale";
            this.ColumnGoodsNameTpSale.ReadOnly = true;
            this.ColumnGoodsNameTpSale.Width = 140;
            // 
            // lbNote
            // 
            this.lbNote.AutoSize = true;
            this.lbNote.Location = new System.Drawing.Point(195, 527);
            this.lbNote.Name = "lbNote";
            this.lbNote.Size = new System.Drawing.Size(45, 16);
            this.lbNote.TabIndex = 109;
            this.lbNote.Tag = "lbNote";
            this.lbNote.Text = "第0页";
            // 
            // btnPreviousPage
            // 
            this.btnPreviousPage.Enabled = false;
            this.btnPreviousPage.Location = new System.Drawing.Point(297, 522);
            this.btnPreviousPage.Name = "btnPreviousPage";
            this.btnPreviousPage.Size = new System.Drawing.Size(75, 23);
            this.btnPreviousPage.TabIndex = 110;
            this.btnPreviousPage.Tag = "btnPreviousPage";
            this.btnPreviousPage.Text = "上一页";
            this.btnPreviousPage.UseVisualStyleBackColor = true;
            this.btnPreviousPage.Click += new System.EventHandler(this.btnPreviousPage_Click);
            // 
            // btnNextPage
            // 
            this.btnNextPage.Enabled = false;
            this.btnNextPage.Location = new System.Drawing.Point(416, 522);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(75, 23);
            this.btnNextPage.TabIndex = 111;
            this.btnNextPage.Tag = "btnNextPage";
            this.btnNextPage.Text = "下一页";
            this.btnNextPage.UseVisualStyleBackColor = true;
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(790, 13);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 132;
            this.btnQuery.Tag = "btnQuery";
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnTPSale
            // 
            this.btnTPSale.Location = new System.Drawing.Point(921, 522);
            this.btnTPSale.Name = "btnTPSale";
            this.btnTPSale.Size = new System.Drawing.Size(75, 23);
            this.btnTPSale.TabIndex = 112;
            this.btnTPSale.Tag = "btnOperation";
            this.btnTPSale.Text = "出售";
            this.btnTPSale.UseVisualStyleBackColor = true;
            this.btnTPSale.Click += new System.EventHandler(this.btnSale_Click);
            // 
            // lblSelectedCount
            // 
            this.lblSelectedCount.AutoSize = true;
            this.lblSelectedCount.Location = new System.Drawing.Point(796, 527);
            this.lblSelectedCount.Name = "lblSelectedCount";
            this.lblSelectedCount.Size = new System.Drawing.Size(15, 16);
            this.lblSelectedCount.TabIndex = 133;
            this.lblSelectedCount.Tag = "lbcount";
            this.lblSelectedCount.Text = "0";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(759, 527);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(38, 16);
            this.label27.TabIndex = 113;
            this.label27.Text = "总数";
            // 
            // btClear
            // 
            this.btClear.Location = new System.Drawing.Point(819, 522);
            this.btClear.Name = "btClear";
            this.btClear.Size = new System.Drawing.Size(75, 23);
            this.btClear.TabIndex = 116;
            this.btClear.Tag = "btnClear";
            this.btClear.Text = "清空列表";
            this.btClear.UseVisualStyleBackColor = true;
            this.btClear.Click += new System.EventHandler(this.btClear_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpSale);
            this.tabControl1.Controls.Add(this.tpLend);
            this.tabControl1.Controls.Add(this.tpReturn);
            this.tabControl1.Controls.Add(this.tpAllocation);
            this.tabControl1.Controls.Add(this.tpRecord);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1024, 580);
            this.tabControl1.TabIndex = 136;
            this.tabControl1.Tag = "dgvOperation";
            this.tabControl1.Deselected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Deselected);
            // 
            // productViewsControl1
            // 
            this.productViewsControl1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.productViewsControl1.Location = new System.Drawing.Point(0, 50);
            this.productViewsControl1.Name = "productViewsControl1";
            this.productViewsControl1.SelectedList = new System.Collections.Generic.List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase>();
            this.productViewsControl1.Size = new System.Drawing.Size(745, 458);
            this.productViewsControl1.TabIndex = 139;
            this.productViewsControl1.PrisaliaMouseDoubleClickEvent += new SyvoVia.ProductViewsControl.ProductViewsControl_MouseDoubleClickHandle(this.productViewsControl1_PrisaliaMouseDoubleClickEvent);
            this.productViewsControl1.PrisaliaCheckChangedEvent += new SyvoVia.ProductViewsControl.ProductViewsControl_CheckChangedHandle(this.productViewsControl1_PrisaliaCheckChangedEvent);
            // 
            // SearchPanelTpSale
            // 
            this.SearchPanelTpSale.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.SearchPanelTpSale.Location = new System.Drawing.Point(9, 7);
            this.SearchPanelTpSale.Name = "SearchPanelTpSale";
            this.SearchPanelTpSale.Size = new System.Drawing.Size(748, 35);
            this.SearchPanelTpSale.TabIndex = 138;
            this.SearchPanelTpSale.PrisaliaEnterKeyDown += new OperationSearchPanel.StockSearchControl_KeyDownHandler(this.SearchPanelTpSale_PrisaliaEnterKeyDown);
            // 
            // productViewsControl2
            // 
            this.productViewsControl2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.productViewsControl2.Location = new System.Drawing.Point(0, 50);
            this.productViewsControl2.Name = "productViewsControl2";
            this.productViewsControl2.SelectedList = new System.Collections.Generic.List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase>();
            this.productViewsControl2.Size = new System.Drawing.Size(745, 458);
            this.productViewsControl2.TabIndex = 155;
            this.productViewsControl2.PrisaliaMouseDoubleClickEvent += new SyvoVia.ProductViewsControl.ProductViewsControl_MouseDoubleClickHandle(this.productViewsControl1_PrisaliaMouseDoubleClickEvent);
            this.productViewsControl2.PrisaliaCheckChangedEvent += new SyvoVia.ProductViewsControl.ProductViewsControl_CheckChangedHandle(this.productViewsControl1_PrisaliaCheckChangedEvent);
            // 
            // SearchPanelTpLend
            // 
            this.SearchPanelTpLend.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.SearchPanelTpLend.Location = new System.Drawing.Point(9, 7);
            this.SearchPanelTpLend.Name = "SearchPanelTpLend";
            this.SearchPanelTpLend.Size = new System.Drawing.Size(748, 35);
            this.SearchPanelTpLend.TabIndex = 154;
            this.SearchPanelTpLend.PrisaliaEnterKeyDown += new OperationSearchPanel.StockSearchControl_KeyDownHandler(this.SearchPanelTpSale_PrisaliaEnterKeyDown);
            // 
            // productViewsControl3
            // 
            this.productViewsControl3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.productViewsControl3.Location = new System.Drawing.Point(0, 50);
            this.productViewsControl3.Name = "productViewsControl3";
            this.productViewsControl3.SelectedList = new System.Collections.Generic.List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase>();
            this.productViewsControl3.Size = new System.Drawing.Size(745, 458);
            this.productViewsControl3.TabIndex = 158;
            this.productViewsControl3.PrisaliaMouseDoubleClickEvent += new SyvoVia.ProductViewsControl.ProductViewsControl_MouseDoubleClickHandle(this.productViewsControl1_PrisaliaMouseDoubleClickEvent);
            this.productViewsControl3.PrisaliaCheckChangedEvent += new SyvoVia.ProductViewsControl.ProductViewsControl_CheckChangedHandle(this.productViewsControl1_PrisaliaCheckChangedEvent);
            // 
            // SearchPanelTpReturn
            // 
            this.SearchPanelTpReturn.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.SearchPanelTpReturn.Location = new System.Drawing.Point(9, 7);
            this.SearchPanelTpReturn.Name = "SearchPanelTpReturn";
            this.SearchPanelTpReturn.Size = new System.Drawing.Size(748, 35);
            this.SearchPanelTpReturn.TabIndex = 155;
            this.SearchPanelTpReturn.PrisaliaEnterKeyDown += new OperationSearchPanel.StockSearchControl_KeyDownHandler(this.SearchPanelTpSale_PrisaliaEnterKeyDown);
            // 
            // productViewsControl4
            // 
            this.productViewsControl4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.productViewsControl4.Location = new System.Drawing.Point(0, 50);
            this.productViewsControl4.Name = "productViewsControl4";
            this.productViewsControl4.SelectedList = new System.Collections.Generic.List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase>();
            this.productViewsControl4.Size = new System.Drawing.Size(745, 458);
            this.productViewsControl4.TabIndex = 158;
            this.productViewsControl4.PrisaliaMouseDoubleClickEvent += new SyvoVia.ProductViewsControl.ProductViewsControl_MouseDoubleClickHandle(this.productViewsControl1_PrisaliaMouseDoubleClickEvent);
            this.productViewsControl4.PrisaliaCheckChangedEvent += new SyvoVia.ProductViewsControl.ProductViewsControl_CheckChangedHandle(this.productViewsControl1_PrisaliaCheckChangedEvent);
            // 
            // SearchPanelAllocation
            // 
            this.SearchPanelAllocation.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.SearchPanelAllocation.Location = new System.Drawing.Point(9, 7);
            this.SearchPanelAllocation.Name = "SearchPanelAllocation";
            this.SearchPanelAllocation.Size = new System.Drawing.Size(748, 35);
            this.SearchPanelAllocation.TabIndex = 156;
            this.SearchPanelAllocation.PrisaliaEnterKeyDown += new OperationSearchPanel.StockSearchControl_KeyDownHandler(this.SearchPanelTpSale_PrisaliaEnterKeyDown);
            // 
            // recordSearchPanel1
            // 
            this.recordSearchPanel1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.recordSearchPanel1.Location = new System.Drawing.Point(9, 7);
            this.recordSearchPanel1.Name = "recordSearchPanel1";
            this.recordSearchPanel1.Size = new System.Drawing.Size(684, 41);
            this.recordSearchPanel1.TabIndex = 15;
            // 
            // Dealings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1024, 580);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Dealings";
            this.Text = "Dealings";
            this.Load += new System.EventHandler(this.Dealings_Load);
            this.VisibleChanged += new System.EventHandler(this.Dealings_VisibleChanged);
            this.menuForDgv.ResumeLayout(false);
            this.menuForMyViwe.ResumeLayout(false);
            this.tpRecord.ResumeLayout(false);
            this.tpRecord.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecord)).EndInit();
            this.tpAllocation.ResumeLayout(false);
            this.tpAllocation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperationTpAllocation)).EndInit();
            this.tpReturn.ResumeLayout(false);
            this.tpReturn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperationTpReturn)).EndInit();
            this.tpLend.ResumeLayout(false);
            this.tpLend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperationTpLend)).EndInit();
            this.tpSale.ResumeLayout(false);
            this.tpSale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperationTpSale)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip menuForDgv;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem removeListToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip menuForMyViwe;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addListToolStripMenuItem;
        private System.Windows.Forms.TabPage tpRecord;
        private RecordSearchPanel recordSearchPanel1;
        private System.Windows.Forms.Label lblDetail;
        private System.Windows.Forms.Button btnNextPageTPRecord;
        private System.Windows.Forms.Button btnPreviousPageTPRecord;
        private System.Windows.Forms.DataGridView dgvRecord;
        private System.Windows.Forms.Button btnQueryTpRecord;
        private System.Windows.Forms.TabPage tpAllocation;
        private OperationSearchPanel SearchPanelAllocation;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.DataGridView dgvOperationTpAllocation;
        private System.Windows.Forms.Button btnQueryTPAllocation;
        private System.Windows.Forms.Label lbNoteTpAllocation;
        private System.Windows.Forms.Button btnPreviousTPAllocation;
        private System.Windows.Forms.Button btnNextPageTPAllocation;
        private System.Windows.Forms.Button btnAllocationTPAllocation;
        private System.Windows.Forms.Label lblSelectCountAllocation;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Button btnClearTPAllocation;
        private System.Windows.Forms.TabPage tpReturn;
        private System.Windows.Forms.RadioButton rBtnLend;
        private System.Windows.Forms.RadioButton rBtnSaled;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.DataGridView dgvOperationTpReturn;
        private System.Windows.Forms.Button btnQueryTPReturn;
        private System.Windows.Forms.Label lbNoteTpReturn;
        private System.Windows.Forms.Button btnPreviousPageTPReturn;
        private System.Windows.Forms.Button btnNextPageTPReturn;
        private System.Windows.Forms.Button btnReturnTPReturn;
        private System.Windows.Forms.Label lblSelectCountTpReturn;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Button btnClearTPReturn;
        private OperationSearchPanel SearchPanelTpReturn;
        private System.Windows.Forms.TabPage tpLend;
        private OperationSearchPanel SearchPanelTpLend;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.DataGridView dgvOperationTpLend;
        private System.Windows.Forms.Button btnQueryTPLend;
        private System.Windows.Forms.Label lbNoteTpLend;
        private System.Windows.Forms.Button btnPreviousPageTPLend;
        private System.Windows.Forms.Button btnNextPageTPLend;
        private System.Windows.Forms.Button btnLendTPLend;
        private System.Windows.Forms.Label lblSelectCountTpLend;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button btnClearTPLend;
        private System.Windows.Forms.TabPage tpSale;
        private OperationSearchPanel SearchPanelTpSale;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.DataGridView dgvOperationTpSale;
        private System.Windows.Forms.Label lbNote;
        private System.Windows.Forms.Button btnPreviousPage;
        private System.Windows.Forms.Button btnNextPage;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnTPSale;
        private System.Windows.Forms.Label lblSelectedCount;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button btClear;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.CheckBox checkBox1;
        private SyvoVia.ProductViewsControl productViewsControl4;
        private SyvoVia.ProductViewsControl productViewsControl3;
        private SyvoVia.ProductViewsControl productViewsControl2;
        private SyvoVia.ProductViewsControl productViewsControl1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNumberTpSale;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGoodsNumberTpSale;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGoodsNameTpSale;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNumberTpLend;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGoodsNumberTpLend;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGoosNameTpLend;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNumberTpReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGoodsNumberTpReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGoodsNameTpReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNumberTpAllocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGoodsNumberTpAllocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGoodsNameTpAllocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnXuhao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGoodsNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAOperationPerson;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOperationType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOperationDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOperationObject;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOperationPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRemark;
        private System.Windows.Forms.Button btnScantpSale;
        private System.Windows.Forms.Button btnExport;
    }
}
