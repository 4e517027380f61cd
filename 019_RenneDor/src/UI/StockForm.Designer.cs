namespace RenneDor.UI
{
    partial class StockForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockForm));
            this.Menu2TPPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewPrintListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new SyvoVia.PrisaliaControls.PrisaliaTabControl();
            this.tpUpdate = new System.Windows.Forms.TabPage();
            this.btnBatchModify = new System.Windows.Forms.Button();
            this.localOrInternetControlTpUpdate = new SyvoVia.PrisaliaControls.LocalOrInternetControl();
            this.label6 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.productViewsBigControl1 = new SyvoVia.ProductViewsBigControl();
            this.stockSearchControl2 = new SyvoVia.PrisaliaControls.StockSearchControl();
            this.btQuery = new System.Windows.Forms.Button();
            this.btNextPage = new System.Windows.Forms.Button();
            this.btOnThePage = new System.Windows.Forms.Button();
            this.lbCountTPUpdagte = new System.Windows.Forms.Label();
            this.tpJadeite = new System.Windows.Forms.TabPage();
            this.inputPatternControl1 = new SyvoVia.PrisaliaControls.InputPatternControl();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnResetJadeite = new System.Windows.Forms.Button();
            this.btnAddJadeite = new System.Windows.Forms.Button();
            this.dataInforControlJadeite = new SyvoVia.PrisaliaControls.DataInforControl();
            this.jateiteInfoControlJadeite = new SyvoVia.PrisaliaControls.JadeiteInfoControl();
            this.showPicsControlJadeite = new SyvoVia.PrisaliaControls.ShowPicsControl();
            this.basicInfoControlJadeite = new SyvoVia.PrisaliaControls.BasicInfoControl();
            this.priceControlJadeite = new SyvoVia.PrisaliaControls.PriceControl();
            this.codeBarControlJadeite = new SyvoVia.PrisaliaControls.CodeBarControl();
            this.takePicControlJadeite = new SyvoVia.PrisaliaControls.TakePicControl();
            this.videoSourcePlayerJadeite = new SyvoVia.PrisaliaControls.PrisaliaDrawingPanel();
            this.tpJade = new System.Windows.Forms.TabPage();
            this.label61 = new System.Windows.Forms.Label();
            this.videoSourcePlayerJade = new SyvoVia.PrisaliaControls.PrisaliaDrawingPanel();
            this.inputPatternControl2 = new SyvoVia.PrisaliaControls.InputPatternControl();
            this.label59 = new System.Windows.Forms.Label();
            this.btResetJade = new System.Windows.Forms.Button();
            this.btAddTPJade = new System.Windows.Forms.Button();
            this.priceControlJade = new SyvoVia.PrisaliaControls.PriceControl();
            this.dataInforControlJade = new SyvoVia.PrisaliaControls.DataInforControl();
            this.jadeInfoControlJade = new SyvoVia.PrisaliaControls.JadeInfoControl();
            this.basicInfoControlJade = new SyvoVia.PrisaliaControls.BasicInfoControl();
            this.codeBarControlJade = new SyvoVia.PrisaliaControls.CodeBarControl();
            this.takePicControlJade = new SyvoVia.PrisaliaControls.TakePicControl();
            this.showPicsControlJade = new SyvoVia.PrisaliaControls.ShowPicsControl();
            this.tpColoredStone = new System.Windows.Forms.TabPage();
            this.coloredStoneDataInfoControl1 = new SyvoVia.PrisaliaControls.ColoredStoneDataInfoControl();
            this.coloredStoneControl1 = new SyvoVia.PrisaliaControls.ColoredStoneControl();
            this.inputPatternControlTpColoredStone = new SyvoVia.PrisaliaControls.InputPatternControl();
            this.btnResetTpColoredStone = new System.Windows.Forms.Button();
            this.btnAddTpColoredStone = new System.Windows.Forms.Button();
            this.priceControlTpColoredStone = new SyvoVia.PrisaliaControls.PriceControl();
            this.basicInfoControlTpColoredStone = new SyvoVia.PrisaliaControls.BasicInfoControl();
            this.codeBarControlTpColoredStone = new SyvoVia.PrisaliaControls.CodeBarControl();
            this.takePicControlTpColoredStone = new SyvoVia.PrisaliaControls.TakePicControl();
            this.showPicsControlTpColoredStone = new SyvoVia.PrisaliaControls.ShowPicsControl();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.videoSourcePlayerTpColoredXStone = new SyvoVia.PrisaliaControls.PrisaliaDrawingPanel();
            this.tpDiamonds = new System.Windows.Forms.TabPage();
            this.diamondsControl1 = new SyvoVia.PrisaliaControls.diamonds.DiamondsControl();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.videoSourcePlayerDiamonds = new SyvoVia.PrisaliaControls.PrisaliaDrawingPanel();
            this.inputPatternControlDiamonds = new SyvoVia.PrisaliaControls.InputPatternControl();
            this.btnResetDiamonds = new System.Windows.Forms.Button();
            this.btnAddDiamonds = new System.Windows.Forms.Button();
            this.codeBarControlDiamonds = new SyvoVia.PrisaliaControls.CodeBarControl();
            this.takePicControlDiamonds = new SyvoVia.PrisaliaControls.TakePicControl();
            this.showPicsControlDiamonds = new SyvoVia.PrisaliaControls.ShowPicsControl();
            this.tpMetal = new System.Windows.Forms.TabPage();
            this.inputPatternControlMetal = new SyvoVia.PrisaliaControls.InputPatternControl();
            this.btnResetMetal = new System.Windows.Forms.Button();
            this.btnAddMetal = new System.Windows.Forms.Button();
            this.prisaliaMetalControl1 = new SyvoVia.PrisaliaControls.metal.PrisaliaMetalControl();
            this.codeBarControlMetal = new SyvoVia.PrisaliaControls.CodeBarControl();
            this.takePicControlMetal = new SyvoVia.PrisaliaControls.TakePicControl();
            this.showPicsControlMetal = new SyvoVia.PrisaliaControls.ShowPicsControl();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.videoSourcePlayerMetal = new SyvoVia.PrisaliaControls.PrisaliaDrawingPanel();
            this.tpOther = new System.Windows.Forms.TabPage();
            this.label37 = new System.Windows.Forms.Label();
            this.videoSourcePlayerOther = new SyvoVia.PrisaliaControls.PrisaliaDrawingPanel();
            this.inputPatternControl3 = new SyvoVia.PrisaliaControls.InputPatternControl();
            this.label22 = new System.Windows.Forms.Label();
            this.btnResetOther = new System.Windows.Forms.Button();
            this.btAddTPOther = new System.Windows.Forms.Button();
            this.priceControlOther = new SyvoVia.PrisaliaControls.PriceControl();
            this.dataInforControlOther = new SyvoVia.PrisaliaControls.DataInforControl();
            this.otherInfoControlOther = new SyvoVia.PrisaliaControls.OtherInfoControl();
            this.basicInfoControlOther = new SyvoVia.PrisaliaControls.BasicInfoControl();
            this.codeBarControlOther = new SyvoVia.PrisaliaControls.CodeBarControl();
            this.takePicControlOther = new SyvoVia.PrisaliaControls.TakePicControl();
            this.showPicsControlOther = new SyvoVia.PrisaliaControls.ShowPicsControl();
            this.tpPrint = new System.Windows.Forms.TabPage();
            this.btnStatisticTpPrint = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnImportTable = new System.Windows.Forms.Button();
            this.localOrInternetControlTpPrint = new SyvoVia.PrisaliaControls.LocalOrInternetControl();
            this.label25 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBoxSelectAll = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.dgvPrintList = new System.Windows.Forms.DataGridView();
            this.Column39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGoodsNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbSelectedCount = new System.Windows.Forms.Label();
            this.btQueryTPPrint = new System.Windows.Forms.Button();
            this.btClear = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.btPrintLable = new System.Windows.Forms.Button();
            this.btNextPageTPPrint = new System.Windows.Forms.Button();
            this.btPreviousPageTPPrint = new System.Windows.Forms.Button();
            this.lbCountTPPrint = new System.Windows.Forms.Label();
            this.productViewsControl1 = new SyvoVia.ProductViewsControl();
            this.stockSearchControl1 = new SyvoVia.PrisaliaControls.StockSearchControl();
            this.tpCompare = new System.Windows.Forms.TabPage();
            this.lblDownLineTpCompare = new System.Windows.Forms.Label();
            this.lblCountTpCompare = new System.Windows.Forms.Label();
            this.btnNextTpCompare = new System.Windows.Forms.Button();
            this.btnPreviousTpCompare = new System.Windows.Forms.Button();
            this.lblUpLineTpCompare = new System.Windows.Forms.Label();
            this.btnCheckOut = new System.Windows.Forms.Button();
            this.productViewsTpCompare = new SyvoVia.ProductViewsBigControl();
            this.smartCompareControl1 = new SyvoVia.PrisaliaControls.SmartCompareControl();
            this.Menu2TPPrint.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpUpdate.SuspendLayout();
            this.tpJadeite.SuspendLayout();
            this.tpJade.SuspendLayout();
            this.tpColoredStone.SuspendLayout();
            this.tpDiamonds.SuspendLayout();
            this.tpMetal.SuspendLayout();
            this.tpOther.SuspendLayout();
            this.tpPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrintList)).BeginInit();
            this.tpCompare.SuspendLayout();
            this.SuspendLayout();
            // 
            // Menu2TPPrint
            // 
            this.Menu2TPPrint.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.Menu2TPPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewPrintListMenuItem,
            this.removeListToolStripMenuItem});
            this.Menu2TPPrint.Name = "Menu2TPPrint";
            this.Menu2TPPrint.Size = new System.Drawing.Size(149, 48);
            this.Menu2TPPrint.Opening += new System.ComponentModel.CancelEventHandler(this.Menu2TPPrint_Opening);
            // 
            // viewPrintListMenuItem
            // 
            this.viewPrintListMenuItem.Name = "viewPrintListMenuItem";
            this.viewPrintListMenuItem.Size = new System.Drawing.Size(148, 22);
            this.viewPrintListMenuItem.Text = "查看";
            this.viewPrintListMenuItem.Click += new System.EventHandler(this.viewPrintListMenuItem_Click);
            // 
            // removeListToolStripMenuItem
            // 
            this.removeListToolStripMenuItem.Name = "removeListToolStripMenuItem";
            this.removeListToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.removeListToolStripMenuItem.Text = "移除打印列表";
            this.removeListToolStripMenuItem.Click += new System.EventHandler(this.移除打印列表ToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpUpdate);
            this.tabControl1.Controls.Add(this.tpJadeite);
            this.tabControl1.Controls.Add(this.tpJade);
            this.tabControl1.Controls.Add(this.tpColoredStone);
            this.tabControl1.Controls.Add(this.tpDiamonds);
            this.tabControl1.Controls.Add(this.tpMetal);
            this.tabControl1.Controls.Add(this.tpOther);
            this.tabControl1.Controls.Add(this.tpPrint);
            this.tabControl1.Controls.Add(this.tpCompare);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1023, 580);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Deselected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Deselected);
            // 
            // tpUpdate
            // 
            this.tpUpdate.BackColor = System.Drawing.SystemColors.Control;
            this.tpUpdate.Controls.Add(this.btnBatchModify);
            this.tpUpdate.Controls.Add(this.localOrInternetControlTpUpdate);
            this.tpUpdate.Controls.Add(this.label6);
            this.tpUpdate.Controls.Add(this.label18);
            this.tpUpdate.Controls.Add(this.productViewsBigControl1);
            this.tpUpdate.Controls.Add(this.stockSearchControl2);
            this.tpUpdate.Controls.Add(this.btQuery);
            this.tpUpdate.Controls.Add(this.btNextPage);
            this.tpUpdate.Controls.Add(this.btOnThePage);
            this.tpUpdate.Controls.Add(this.lbCountTPUpdagte);
            this.tpUpdate.Location = new System.Drawing.Point(4, 22);
            this.tpUpdate.Name = "tpUpdate";
            this.tpUpdate.Size = new System.Drawing.Size(1015, 554);
            this.tpUpdate.TabIndex = 0;
            this.tpUpdate.Text = "修改信息";
            this.tpUpdate.Enter += new System.EventHandler(this.UpdateTP_Enter);
            // 
            // btnBatchModify
            // 
            this.btnBatchModify.Location = new System.Drawing.Point(887, 522);
            this.btnBatchModify.Name = "btnBatchModify";
            this.btnBatchModify.Size = new System.Drawing.Size(97, 23);
            this.btnBatchModify.TabIndex = 140;
            this.btnBatchModify.Text = "批量修改共享价";
            this.btnBatchModify.UseVisualStyleBackColor = true;
            this.btnBatchModify.Click += new System.EventHandler(this.btnBatchModify_Click);
            // 
            // localOrInternetControlTpUpdate
            // 
            this.localOrInternetControlTpUpdate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.localOrInternetControlTpUpdate.Location = new System.Drawing.Point(4, 517);
            this.localOrInternetControlTpUpdate.Margin = new System.Windows.Forms.Padding(4);
            this.localOrInternetControlTpUpdate.Name = "localOrInternetControlTpUpdate";
            this.localOrInternetControlTpUpdate.Size = new System.Drawing.Size(111, 28);
            this.localOrInternetControlTpUpdate.TabIndex = 139;
            this.localOrInternetControlTpUpdate.PrisaliaNetChanged += new SyvoVia.PrisaliaControls.LocalOrInternetControl.LocalOrInternetControl_Changed(this.localOrInternetControlTpUpdate_PrisaliaNetChanged);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Gray;
            this.label6.ForeColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(-1, 509);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1016, 1);
            this.label6.TabIndex = 136;
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Gray;
            this.label18.ForeColor = System.Drawing.Color.Gray;
            this.label18.Location = new System.Drawing.Point(0, 50);
            this.label18.Margin = new System.Windows.Forms.Padding(0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(1016, 1);
            this.label18.TabIndex = 135;
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // productViewsBigControl1
            // 
            this.productViewsBigControl1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.productViewsBigControl1.Location = new System.Drawing.Point(0, 50);
            this.productViewsBigControl1.Margin = new System.Windows.Forms.Padding(4);
            this.productViewsBigControl1.Name = "productViewsBigControl1";
            this.productViewsBigControl1.Size = new System.Drawing.Size(1007, 460);
            this.productViewsBigControl1.TabIndex = 138;
            this.productViewsBigControl1.PrisaliaMouseDoubleClickEvent += new SyvoVia.ProductViewsBigControl.ProductViewsBigControl_MouseDoubleClickHandle(this.productViewsBigControl1_PrisaliaMouseDoubleClickEvent);
            this.productViewsBigControl1.PrisaliaOperationEvent += new SyvoVia.ProductViewsBigControl.ProductViewsBigControl_PrisaliaOperationHandle(this.productViewsBigControl1_PrisaliaOperationEvent);
            // 
            // stockSearchControl2
            // 
            this.stockSearchControl2.BackColor = System.Drawing.SystemColors.Control;
            this.stockSearchControl2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.stockSearchControl2.Location = new System.Drawing.Point(3, 3);
            this.stockSearchControl2.Margin = new System.Windows.Forms.Padding(4);
            this.stockSearchControl2.Name = "stockSearchControl2";
            this.stockSearchControl2.Size = new System.Drawing.Size(899, 45);
            this.stockSearchControl2.TabIndex = 137;
            this.stockSearchControl2.PrisaliaEnterKeyDown += new SyvoVia.PrisaliaControls.StockSearchControl.StockSearchControl_KeyDownHandler(this.stockSearchControl2_PrisaliaEnterKeyDown);
            // 
            // btQuery
            // 
            this.btQuery.Location = new System.Drawing.Point(909, 15);
            this.btQuery.Name = "btQuery";
            this.btQuery.Size = new System.Drawing.Size(75, 23);
            this.btQuery.TabIndex = 4;
            this.btQuery.Text = "查询";
            this.btQuery.UseVisualStyleBackColor = true;
            this.btQuery.Click += new System.EventHandler(this.btQuery_Click);
            // 
            // btNextPage
            // 
            this.btNextPage.Enabled = false;
            this.btNextPage.Location = new System.Drawing.Point(548, 523);
            this.btNextPage.Name = "btNextPage";
            this.btNextPage.Size = new System.Drawing.Size(75, 23);
            this.btNextPage.TabIndex = 3;
            this.btNextPage.Text = "下一页";
            this.btNextPage.UseVisualStyleBackColor = true;
            this.btNextPage.Click += new System.EventHandler(this.btNextPage1_Click);
            // 
            // btOnThePage
            // 
            this.btOnThePage.Enabled = false;
            this.btOnThePage.Location = new System.Drawing.Point(426, 522);
            this.btOnThePage.Name = "btOnThePage";
            this.btOnThePage.Size = new System.Drawing.Size(75, 23);
            this.btOnThePage.TabIndex = 2;
            this.btOnThePage.Text = "上一页";
            this.btOnThePage.UseVisualStyleBackColor = true;
            this.btOnThePage.Click += new System.EventHandler(this.btOnThePage1_Click);
            // 
            // lbCountTPUpdagte
            // 
            this.lbCountTPUpdagte.AutoSize = true;
            this.lbCountTPUpdagte.Location = new System.Drawing.Point(333, 529);
            this.lbCountTPUpdagte.Name = "lbCountTPUpdagte";
            this.lbCountTPUpdagte.Size = new System.Drawing.Size(35, 12);
            this.lbCountTPUpdagte.TabIndex = 1;
            this.lbCountTPUpdagte.Text = "第0页";
            // 
            // tpJadeite
            // 
            this.tpJadeite.BackColor = System.Drawing.SystemColors.Control;
            this.tpJadeite.Controls.Add(this.inputPatternControl1);
            this.tpJadeite.Controls.Add(this.label2);
            this.tpJadeite.Controls.Add(this.label1);
            this.tpJadeite.Controls.Add(this.btnResetJadeite);
            this.tpJadeite.Controls.Add(this.btnAddJadeite);
            this.tpJadeite.Controls.Add(this.dataInforControlJadeite);
            this.tpJadeite.Controls.Add(this.jateiteInfoControlJadeite);
            this.tpJadeite.Controls.Add(this.showPicsControlJadeite);
            this.tpJadeite.Controls.Add(this.basicInfoControlJadeite);
            this.tpJadeite.Controls.Add(this.priceControlJadeite);
            this.tpJadeite.Controls.Add(this.codeBarControlJadeite);
            this.tpJadeite.Controls.Add(this.takePicControlJadeite);
            this.tpJadeite.Controls.Add(this.videoSourcePlayerJadeite);
            this.tpJadeite.Location = new System.Drawing.Point(4, 22);
            this.tpJadeite.Name = "tpJadeite";
            this.tpJadeite.Padding = new System.Windows.Forms.Padding(3);
            this.tpJadeite.Size = new System.Drawing.Size(1015, 554);
            this.tpJadeite.TabIndex = 1;
            this.tpJadeite.Text = "添加翡翠";
            this.tpJadeite.Enter += new System.EventHandler(this.tpJadeite_Enter);
            this.tpJadeite.Leave += new System.EventHandler(this.tpJadeite_Leave);
            // 
            // inputPatternControl1
            // 
            this.inputPatternControl1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.inputPatternControl1.Location = new System.Drawing.Point(539, 517);
            this.inputPatternControl1.Margin = new System.Windows.Forms.Padding(4);
            this.inputPatternControl1.Name = "inputPatternControl1";
            this.inputPatternControl1.Size = new System.Drawing.Size(255, 27);
            this.inputPatternControl1.TabIndex = 108;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Gray;
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(0, 499);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1019, 1);
            this.label2.TabIndex = 107;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(537, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1, 560);
            this.label1.TabIndex = 106;
            // 
            // btnResetJadeite
            // 
            this.btnResetJadeite.Location = new System.Drawing.Point(923, 519);
            this.btnResetJadeite.Name = "btnResetJadeite";
            this.btnResetJadeite.Size = new System.Drawing.Size(75, 23);
            this.btnResetJadeite.TabIndex = 105;
            this.btnResetJadeite.Text = "重置";
            this.btnResetJadeite.UseVisualStyleBackColor = true;
            this.btnResetJadeite.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnAddJadeite
            // 
            this.btnAddJadeite.Location = new System.Drawing.Point(807, 519);
            this.btnAddJadeite.Name = "btnAddJadeite";
            this.btnAddJadeite.Size = new System.Drawing.Size(75, 23);
            this.btnAddJadeite.TabIndex = 104;
            this.btnAddJadeite.Text = "确认";
            this.btnAddJadeite.UseVisualStyleBackColor = true;
            this.btnAddJadeite.Click += new System.EventHandler(this.btnAddJadeite_Click);
            // 
            // dataInforControlJadeite
            // 
            this.dataInforControlJadeite.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dataInforControlJadeite.Location = new System.Drawing.Point(550, 323);
            this.dataInforControlJadeite.Margin = new System.Windows.Forms.Padding(4);
            this.dataInforControlJadeite.Name = "dataInforControlJadeite";
            this.dataInforControlJadeite.Size = new System.Drawing.Size(462, 117);
            this.dataInforControlJadeite.TabIndex = 101;
            // 
            // jateiteInfoControlJadeite
            // 
            this.jateiteInfoControlJadeite.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.jateiteInfoControlJadeite.Location = new System.Drawing.Point(550, 282);
            this.jateiteInfoControlJadeite.Margin = new System.Windows.Forms.Padding(4);
            this.jateiteInfoControlJadeite.Name = "jateiteInfoControlJadeite";
            this.jateiteInfoControlJadeite.Size = new System.Drawing.Size(462, 25);
            this.jateiteInfoControlJadeite.TabIndex = 100;
            // 
            // showPicsControlJadeite
            // 
            this.showPicsControlJadeite.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.showPicsControlJadeite.Location = new System.Drawing.Point(0, 504);
            this.showPicsControlJadeite.Margin = new System.Windows.Forms.Padding(4);
            this.showPicsControlJadeite.Name = "showPicsControlJadeite";
            this.showPicsControlJadeite.Size = new System.Drawing.Size(536, 50);
            this.showPicsControlJadeite.TabIndex = 99;
            this.showPicsControlJadeite.PrisaliaMouseDown += new SyvoVia.PrisaliaControls.ShowPicsControl.ShowPicsControl_ClickHandler(this.showPicsControl1_PrisaliaMouseDown);
            this.showPicsControlJadeite.PrisaliaDeleteImage += new SyvoVia.PrisaliaControls.ShowPicsControl.ShowPicsControl_DeletePicHandler(this.showPicsControl1_PrisaliaDeleteImage);
            // 
            // basicInfoControlJadeite
            // 
            this.basicInfoControlJadeite.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.basicInfoControlJadeite.Location = new System.Drawing.Point(550, 132);
            this.basicInfoControlJadeite.Margin = new System.Windows.Forms.Padding(4);
            this.basicInfoControlJadeite.Material = "翡翠F";
            this.basicInfoControlJadeite.Name = "basicInfoControlJadeite";
            this.basicInfoControlJadeite.Size = new System.Drawing.Size(462, 150);
            this.basicInfoControlJadeite.TabIndex = 98;
            this.basicInfoControlJadeite.PrisaliaStyleChange += new SyvoVia.PrisaliaControls.BasicInfoControl.BasicInfoControl_StyleChangeHandler(this.basicInfoControl2_PrisaliaStyleChange);
            // 
            // priceControlJadeite
            // 
            this.priceControlJadeite.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.priceControlJadeite.Location = new System.Drawing.Point(550, 446);
            this.priceControlJadeite.Margin = new System.Windows.Forms.Padding(4);
            this.priceControlJadeite.Name = "priceControlJadeite";
            this.priceControlJadeite.Size = new System.Drawing.Size(462, 48);
            this.priceControlJadeite.TabIndex = 97;
            // 
            // codeBarControlJadeite
            // 
            this.codeBarControlJadeite.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.codeBarControlJadeite.Location = new System.Drawing.Point(778, 8);
            this.codeBarControlJadeite.Margin = new System.Windows.Forms.Padding(4);
            this.codeBarControlJadeite.Name = "codeBarControlJadeite";
            this.codeBarControlJadeite.Size = new System.Drawing.Size(234, 118);
            this.codeBarControlJadeite.TabIndex = 96;
            // 
            // takePicControlJadeite
            // 
            this.takePicControlJadeite.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.takePicControlJadeite.Location = new System.Drawing.Point(550, 8);
            this.takePicControlJadeite.Margin = new System.Windows.Forms.Padding(4);
            this.takePicControlJadeite.Name = "takePicControlJadeite";
            this.takePicControlJadeite.Size = new System.Drawing.Size(227, 118);
            this.takePicControlJadeite.TabIndex = 95;
            this.takePicControlJadeite.PrisaliaTakePictrue += new SyvoVia.PrisaliaControls.TakePicControl.ShowPicsControl_ClickHandler(this.takePicControl1_PrisaliaTakePictrue);
            // 
            // videoSourcePlayerJadeite
            // 
            this.videoSourcePlayerJadeite.BackColor = System.Drawing.SystemColors.ControlLight;
            this.videoSourcePlayerJadeite.DefaultColor = System.Drawing.SystemColors.Control;
            this.videoSourcePlayerJadeite.Location = new System.Drawing.Point(18, 0);
            this.videoSourcePlayerJadeite.Name = "videoSourcePlayerJadeite";
            this.videoSourcePlayerJadeite.Size = new System.Drawing.Size(500, 500);
            this.videoSourcePlayerJadeite.TabIndex = 93;
            this.videoSourcePlayerJadeite.Text = "videoSourcePlayer2";
            this.videoSourcePlayerJadeite.Visible = false;
            // 
            // tpJade
            // 
            this.tpJade.BackColor = System.Drawing.SystemColors.Control;
            this.tpJade.Controls.Add(this.label61);
            this.tpJade.Controls.Add(this.videoSourcePlayerJade);
            this.tpJade.Controls.Add(this.inputPatternControl2);
            this.tpJade.Controls.Add(this.label59);
            this.tpJade.Controls.Add(this.btResetJade);
            this.tpJade.Controls.Add(this.btAddTPJade);
            this.tpJade.Controls.Add(this.priceControlJade);
            this.tpJade.Controls.Add(this.dataInforControlJade);
            this.tpJade.Controls.Add(this.jadeInfoControlJade);
            this.tpJade.Controls.Add(this.basicInfoControlJade);
            this.tpJade.Controls.Add(this.codeBarControlJade);
            this.tpJade.Controls.Add(this.takePicControlJade);
            this.tpJade.Controls.Add(this.showPicsControlJade);
            this.tpJade.Location = new System.Drawing.Point(4, 22);
            this.tpJade.Name = "tpJade";
            this.tpJade.Padding = new System.Windows.Forms.Padding(3);
            this.tpJade.Size = new System.Drawing.Size(1015, 554);
            this.tpJade.TabIndex = 4;
            this.tpJade.Text = "添加和田玉";
            this.tpJade.Enter += new System.EventHandler(this.tpJade_Enter);
            this.tpJade.Leave += new System.EventHandler(this.tpJade_Leave);
            // 
            // label61
            // 
            this.label61.BackColor = System.Drawing.Color.Gray;
            this.label61.ForeColor = System.Drawing.Color.Gray;
            this.label61.Location = new System.Drawing.Point(0, 499);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(1019, 1);
            this.label61.TabIndex = 80;
            // 
            // videoSourcePlayerJade
            // 
            this.videoSourcePlayerJade.BackColor = System.Drawing.SystemColors.ControlLight;
            this.videoSourcePlayerJade.DefaultColor = System.Drawing.SystemColors.Control;
            this.videoSourcePlayerJade.Location = new System.Drawing.Point(18, 0);
            this.videoSourcePlayerJade.Name = "videoSourcePlayerJade";
            this.videoSourcePlayerJade.Size = new System.Drawing.Size(500, 500);
            this.videoSourcePlayerJade.TabIndex = 92;
            this.videoSourcePlayerJade.Text = "videoSourcePlayer2";
            this.videoSourcePlayerJade.Visible = false;
            // 
            // inputPatternControl2
            // 
            this.inputPatternControl2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.inputPatternControl2.Location = new System.Drawing.Point(539, 517);
            this.inputPatternControl2.Margin = new System.Windows.Forms.Padding(4);
            this.inputPatternControl2.Name = "inputPatternControl2";
            this.inputPatternControl2.Size = new System.Drawing.Size(255, 27);
            this.inputPatternControl2.TabIndex = 105;
            // 
            // label59
            // 
            this.label59.BackColor = System.Drawing.Color.Gray;
            this.label59.ForeColor = System.Drawing.Color.Gray;
            this.label59.Location = new System.Drawing.Point(537, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(1, 560);
            this.label59.TabIndex = 82;
            this.label59.Text = "|\r\n|\r\n|\r\n|\r\n|";
            // 
            // btResetJade
            // 
            this.btResetJade.Location = new System.Drawing.Point(923, 519);
            this.btResetJade.Name = "btResetJade";
            this.btResetJade.Size = new System.Drawing.Size(75, 23);
            this.btResetJade.TabIndex = 88;
            this.btResetJade.Text = "重置";
            this.btResetJade.UseVisualStyleBackColor = true;
            this.btResetJade.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btAddTPJade
            // 
            this.btAddTPJade.Location = new System.Drawing.Point(807, 519);
            this.btAddTPJade.Name = "btAddTPJade";
            this.btAddTPJade.Size = new System.Drawing.Size(75, 23);
            this.btAddTPJade.TabIndex = 87;
            this.btAddTPJade.Text = "确认";
            this.btAddTPJade.UseVisualStyleBackColor = true;
            this.btAddTPJade.Click += new System.EventHandler(this.btnAddJadeite_Click);
            // 
            // priceControlJade
            // 
            this.priceControlJade.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.priceControlJade.Location = new System.Drawing.Point(550, 446);
            this.priceControlJade.Margin = new System.Windows.Forms.Padding(4);
            this.priceControlJade.Name = "priceControlJade";
            this.priceControlJade.Size = new System.Drawing.Size(462, 48);
            this.priceControlJade.TabIndex = 104;
            // 
            // dataInforControlJade
            // 
            this.dataInforControlJade.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dataInforControlJade.Location = new System.Drawing.Point(550, 323);
            this.dataInforControlJade.Margin = new System.Windows.Forms.Padding(4);
            this.dataInforControlJade.Name = "dataInforControlJade";
            this.dataInforControlJade.Size = new System.Drawing.Size(462, 117);
            this.dataInforControlJade.TabIndex = 103;
            // 
            // jadeInfoControlJade
            // 
            this.jadeInfoControlJade.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.jadeInfoControlJade.Location = new System.Drawing.Point(550, 282);
            this.jadeInfoControlJade.Margin = new System.Windows.Forms.Padding(4);
            this.jadeInfoControlJade.Name = "jadeInfoControlJade";
            this.jadeInfoControlJade.Size = new System.Drawing.Size(462, 25);
            this.jadeInfoControlJade.TabIndex = 102;
            // 
            // basicInfoControlJade
            // 
            this.basicInfoControlJade.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.basicInfoControlJade.Location = new System.Drawing.Point(550, 132);
            this.basicInfoControlJade.Margin = new System.Windows.Forms.Padding(4);
            this.basicInfoControlJade.Material = "翡翠F";
            this.basicInfoControlJade.Name = "basicInfoControlJade";
            this.basicInfoControlJade.Size = new System.Drawing.Size(462, 150);
            this.basicInfoControlJade.TabIndex = 101;
            this.basicInfoControlJade.PrisaliaStyleChange += new SyvoVia.PrisaliaControls.BasicInfoControl.BasicInfoControl_StyleChangeHandler(this.basicInfoControlJade_PrisaliaStyleChange);
            // 
            // codeBarControlJade
            // 
            this.codeBarControlJade.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.codeBarControlJade.Location = new System.Drawing.Point(778, 8);
            this.codeBarControlJade.Margin = new System.Windows.Forms.Padding(4);
            this.codeBarControlJade.Name = "codeBarControlJade";
            this.codeBarControlJade.Size = new System.Drawing.Size(234, 118);
            this.codeBarControlJade.TabIndex = 100;
            // 
            // takePicControlJade
            // 
            this.takePicControlJade.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.takePicControlJade.Location = new System.Drawing.Point(550, 8);
            this.takePicControlJade.Margin = new System.Windows.Forms.Padding(4);
            this.takePicControlJade.Name = "takePicControlJade";
            this.takePicControlJade.Size = new System.Drawing.Size(227, 118);
            this.takePicControlJade.TabIndex = 99;
            this.takePicControlJade.PrisaliaTakePictrue += new SyvoVia.PrisaliaControls.TakePicControl.ShowPicsControl_ClickHandler(this.takePicControlJade_PrisaliaTakePictrue);
            // 
            // showPicsControlJade
            // 
            this.showPicsControlJade.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.showPicsControlJade.Location = new System.Drawing.Point(0, 501);
            this.showPicsControlJade.Margin = new System.Windows.Forms.Padding(4);
            this.showPicsControlJade.Name = "showPicsControlJade";
            this.showPicsControlJade.Size = new System.Drawing.Size(535, 53);
            this.showPicsControlJade.TabIndex = 98;
            this.showPicsControlJade.PrisaliaMouseDown += new SyvoVia.PrisaliaControls.ShowPicsControl.ShowPicsControl_ClickHandler(this.showPicsControlJade_PrisaliaMouseDown);
            this.showPicsControlJade.PrisaliaDeleteImage += new SyvoVia.PrisaliaControls.ShowPicsControl.ShowPicsControl_DeletePicHandler(this.showPicsControlJade_PrisaliaDeleteImage);
            // 
            // tpColoredStone
            // 
            this.tpColoredStone.BackColor = System.Drawing.SystemColors.Control;
            this.tpColoredStone.Controls.Add(this.coloredStoneDataInfoControl1);
            this.tpColoredStone.Controls.Add(this.coloredStoneControl1);
            this.tpColoredStone.Controls.Add(this.inputPatternControlTpColoredStone);
            this.tpColoredStone.Controls.Add(this.btnResetTpColoredStone);
            this.tpColoredStone.Controls.Add(this.btnAddTpColoredStone);
            this.tpColoredStone.Controls.Add(this.priceControlTpColoredStone);
            this.tpColoredStone.Controls.Add(this.basicInfoControlTpColoredStone);
            this.tpColoredStone.Controls.Add(this.codeBarControlTpColoredStone);
            this.tpColoredStone.Controls.Add(this.takePicControlTpColoredStone);
            this.tpColoredStone.Controls.Add(this.showPicsControlTpColoredStone);
            this.tpColoredStone.Controls.Add(this.label3);
            this.tpColoredStone.Controls.Add(this.label4);
            this.tpColoredStone.Controls.Add(this.videoSourcePlayerTpColoredXStone);
            this.tpColoredStone.Location = new System.Drawing.Point(4, 22);
            this.tpColoredStone.Name = "tpColoredStone";
            this.tpColoredStone.Padding = new System.Windows.Forms.Padding(3);
            this.tpColoredStone.Size = new System.Drawing.Size(1015, 554);
            this.tpColoredStone.TabIndex = 7;
            this.tpColoredStone.Text = "添加彩宝";
            this.tpColoredStone.Enter += new System.EventHandler(this.tpColoredStone_Enter);
            this.tpColoredStone.Leave += new System.EventHandler(this.tpColoredStone_Leave);
            // 
            // coloredStoneDataInfoControl1
            // 
            this.coloredStoneDataInfoControl1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.coloredStoneDataInfoControl1.Location = new System.Drawing.Point(550, 323);
            this.coloredStoneDataInfoControl1.Name = "coloredStoneDataInfoControl1";
            this.coloredStoneDataInfoControl1.Size = new System.Drawing.Size(464, 119);
            this.coloredStoneDataInfoControl1.TabIndex = 120;
            // 
            // coloredStoneControl1
            // 
            this.coloredStoneControl1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.coloredStoneControl1.Location = new System.Drawing.Point(550, 282);
            this.coloredStoneControl1.Name = "coloredStoneControl1";
            this.coloredStoneControl1.ShowAll = false;
            this.coloredStoneControl1.Size = new System.Drawing.Size(464, 27);
            this.coloredStoneControl1.TabIndex = 119;
            // 
            // inputPatternControlTpColoredStone
            // 
            this.inputPatternControlTpColoredStone.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.inputPatternControlTpColoredStone.Location = new System.Drawing.Point(539, 517);
            this.inputPatternControlTpColoredStone.Margin = new System.Windows.Forms.Padding(4);
            this.inputPatternControlTpColoredStone.Name = "inputPatternControlTpColoredStone";
            this.inputPatternControlTpColoredStone.Size = new System.Drawing.Size(255, 27);
            this.inputPatternControlTpColoredStone.TabIndex = 118;
            // 
            // btnResetTpColoredStone
            // 
            this.btnResetTpColoredStone.Location = new System.Drawing.Point(923, 519);
            this.btnResetTpColoredStone.Name = "btnResetTpColoredStone";
            this.btnResetTpColoredStone.Size = new System.Drawing.Size(75, 23);
            this.btnResetTpColoredStone.TabIndex = 117;
            this.btnResetTpColoredStone.Text = "重置";
            this.btnResetTpColoredStone.UseVisualStyleBackColor = true;
            // 
            // btnAddTpColoredStone
            // 
            this.btnAddTpColoredStone.Location = new System.Drawing.Point(807, 519);
            this.btnAddTpColoredStone.Name = "btnAddTpColoredStone";
            this.btnAddTpColoredStone.Size = new System.Drawing.Size(75, 23);
            this.btnAddTpColoredStone.TabIndex = 116;
            this.btnAddTpColoredStone.Text = "确认";
            this.btnAddTpColoredStone.UseVisualStyleBackColor = true;
            this.btnAddTpColoredStone.Click += new System.EventHandler(this.btnAddJadeite_Click);
            // 
            // priceControlTpColoredStone
            // 
            this.priceControlTpColoredStone.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.priceControlTpColoredStone.Location = new System.Drawing.Point(550, 446);
            this.priceControlTpColoredStone.Margin = new System.Windows.Forms.Padding(4);
            this.priceControlTpColoredStone.Name = "priceControlTpColoredStone";
            this.priceControlTpColoredStone.Size = new System.Drawing.Size(462, 48);
            this.priceControlTpColoredStone.TabIndex = 115;
            // 
            // basicInfoControlTpColoredStone
            // 
            this.basicInfoControlTpColoredStone.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.basicInfoControlTpColoredStone.Location = new System.Drawing.Point(550, 132);
            this.basicInfoControlTpColoredStone.Margin = new System.Windows.Forms.Padding(4);
            this.basicInfoControlTpColoredStone.Material = "翡翠F";
            this.basicInfoControlTpColoredStone.Name = "basicInfoControlTpColoredStone";
            this.basicInfoControlTpColoredStone.Size = new System.Drawing.Size(462, 150);
            this.basicInfoControlTpColoredStone.TabIndex = 113;
            this.basicInfoControlTpColoredStone.PrisaliaStyleChange += new SyvoVia.PrisaliaControls.BasicInfoControl.BasicInfoControl_StyleChangeHandler(this.basicInfoControlTpColoredStone_PrisaliaStyleChange);
            // 
            // codeBarControlTpColoredStone
            // 
            this.codeBarControlTpColoredStone.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.codeBarControlTpColoredStone.Location = new System.Drawing.Point(778, 8);
            this.codeBarControlTpColoredStone.Margin = new System.Windows.Forms.Padding(4);
            this.codeBarControlTpColoredStone.Name = "codeBarControlTpColoredStone";
            this.codeBarControlTpColoredStone.Size = new System.Drawing.Size(234, 118);
            this.codeBarControlTpColoredStone.TabIndex = 112;
            // 
            // takePicControlTpColoredStone
            // 
            this.takePicControlTpColoredStone.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.takePicControlTpColoredStone.Location = new System.Drawing.Point(550, 8);
            this.takePicControlTpColoredStone.Margin = new System.Windows.Forms.Padding(4);
            this.takePicControlTpColoredStone.Name = "takePicControlTpColoredStone";
            this.takePicControlTpColoredStone.Size = new System.Drawing.Size(227, 118);
            this.takePicControlTpColoredStone.TabIndex = 111;
            this.takePicControlTpColoredStone.PrisaliaTakePictrue += new SyvoVia.PrisaliaControls.TakePicControl.ShowPicsControl_ClickHandler(this.takePicControlTpColoredStone_PrisaliaTakePictrue);
            // 
            // showPicsControlTpColoredStone
            // 
            this.showPicsControlTpColoredStone.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.showPicsControlTpColoredStone.Location = new System.Drawing.Point(0, 504);
            this.showPicsControlTpColoredStone.Margin = new System.Windows.Forms.Padding(4);
            this.showPicsControlTpColoredStone.Name = "showPicsControlTpColoredStone";
            this.showPicsControlTpColoredStone.Size = new System.Drawing.Size(536, 50);
            this.showPicsControlTpColoredStone.TabIndex = 110;
            this.showPicsControlTpColoredStone.PrisaliaMouseDown += new SyvoVia.PrisaliaControls.ShowPicsControl.ShowPicsControl_ClickHandler(this.showPicsControlTpColoredStone_PrisaliaMouseDown);
            this.showPicsControlTpColoredStone.PrisaliaDeleteImage += new SyvoVia.PrisaliaControls.ShowPicsControl.ShowPicsControl_DeletePicHandler(this.showPicsControlTpColoredStone_PrisaliaDeleteImage);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Gray;
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(0, 499);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1019, 1);
            this.label3.TabIndex = 109;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Gray;
            this.label4.ForeColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(537, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1, 560);
            this.label4.TabIndex = 108;
            this.label4.Text = "|\r\n|\r\n|\r\n|\r\n|";
            // 
            // videoSourcePlayerTpColoredXStone
            // 
            this.videoSourcePlayerTpColoredXStone.BackColor = System.Drawing.SystemColors.ControlLight;
            this.videoSourcePlayerTpColoredXStone.DefaultColor = System.Drawing.SystemColors.Control;
            this.videoSourcePlayerTpColoredXStone.Location = new System.Drawing.Point(18, 0);
            this.videoSourcePlayerTpColoredXStone.Name = "videoSourcePlayerTpColoredXStone";
            this.videoSourcePlayerTpColoredXStone.Size = new System.Drawing.Size(500, 500);
            this.videoSourcePlayerTpColoredXStone.TabIndex = 94;
            this.videoSourcePlayerTpColoredXStone.Text = "videoSourcePlayer2";
            this.videoSourcePlayerTpColoredXStone.Visible = false;
            // 
            // tpDiamonds
            // 
            this.tpDiamonds.BackColor = System.Drawing.SystemColors.Control;
            this.tpDiamonds.Controls.Add(this.diamondsControl1);
            this.tpDiamonds.Controls.Add(this.label5);
            this.tpDiamonds.Controls.Add(this.label8);
            this.tpDiamonds.Controls.Add(this.videoSourcePlayerDiamonds);
            this.tpDiamonds.Controls.Add(this.inputPatternControlDiamonds);
            this.tpDiamonds.Controls.Add(this.btnResetDiamonds);
            this.tpDiamonds.Controls.Add(this.btnAddDiamonds);
            this.tpDiamonds.Controls.Add(this.codeBarControlDiamonds);
            this.tpDiamonds.Controls.Add(this.takePicControlDiamonds);
            this.tpDiamonds.Controls.Add(this.showPicsControlDiamonds);
            this.tpDiamonds.Location = new System.Drawing.Point(4, 22);
            this.tpDiamonds.Name = "tpDiamonds";
            this.tpDiamonds.Padding = new System.Windows.Forms.Padding(3);
            this.tpDiamonds.Size = new System.Drawing.Size(1015, 554);
            this.tpDiamonds.TabIndex = 8;
            this.tpDiamonds.Text = "添加钻石";
            this.tpDiamonds.Enter += new System.EventHandler(this.tpDiamonds_Enter);
            this.tpDiamonds.Leave += new System.EventHandler(this.tpDiamonds_Leave);
            // 
            // diamondsControl1
            // 
            this.diamondsControl1.AddGoods = true;
            this.diamondsControl1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.diamondsControl1.Location = new System.Drawing.Point(550, 115);
            this.diamondsControl1.Name = "diamondsControl1";
            this.diamondsControl1.Size = new System.Drawing.Size(466, 382);
            this.diamondsControl1.TabIndex = 111;
            this.diamondsControl1.PrisaliaStyleChange += new SyvoVia.PrisaliaControls.diamonds.DiamondsControl.DiamondsControl_StyleChangeHandler(this.diamondsControl1_PrisaliaStyleChange);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Gray;
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(0, 499);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(1019, 1);
            this.label5.TabIndex = 110;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Gray;
            this.label8.ForeColor = System.Drawing.Color.Gray;
            this.label8.Location = new System.Drawing.Point(537, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(1, 560);
            this.label8.TabIndex = 109;
            this.label8.Text = "|\r\n|\r\n|\r\n|\r\n|";
            // 
            // videoSourcePlayerDiamonds
            // 
            this.videoSourcePlayerDiamonds.BackColor = System.Drawing.SystemColors.ControlLight;
            this.videoSourcePlayerDiamonds.DefaultColor = System.Drawing.SystemColors.Control;
            this.videoSourcePlayerDiamonds.Location = new System.Drawing.Point(18, 0);
            this.videoSourcePlayerDiamonds.Name = "videoSourcePlayerDiamonds";
            this.videoSourcePlayerDiamonds.Size = new System.Drawing.Size(500, 500);
            this.videoSourcePlayerDiamonds.TabIndex = 117;
            this.videoSourcePlayerDiamonds.Text = "videoSourcePlayer2";
            this.videoSourcePlayerDiamonds.Visible = false;
            // 
            // inputPatternControlDiamonds
            // 
            this.inputPatternControlDiamonds.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.inputPatternControlDiamonds.Location = new System.Drawing.Point(539, 517);
            this.inputPatternControlDiamonds.Margin = new System.Windows.Forms.Padding(4);
            this.inputPatternControlDiamonds.Name = "inputPatternControlDiamonds";
            this.inputPatternControlDiamonds.Size = new System.Drawing.Size(255, 27);
            this.inputPatternControlDiamonds.TabIndex = 116;
            // 
            // btnResetDiamonds
            // 
            this.btnResetDiamonds.Location = new System.Drawing.Point(923, 519);
            this.btnResetDiamonds.Name = "btnResetDiamonds";
            this.btnResetDiamonds.Size = new System.Drawing.Size(75, 23);
            this.btnResetDiamonds.TabIndex = 115;
            this.btnResetDiamonds.Text = "重置";
            this.btnResetDiamonds.UseVisualStyleBackColor = true;
            this.btnResetDiamonds.Click += new System.EventHandler(this.btnResetDiamonds_Click);
            // 
            // btnAddDiamonds
            // 
            this.btnAddDiamonds.Location = new System.Drawing.Point(807, 519);
            this.btnAddDiamonds.Name = "btnAddDiamonds";
            this.btnAddDiamonds.Size = new System.Drawing.Size(75, 23);
            this.btnAddDiamonds.TabIndex = 114;
            this.btnAddDiamonds.Text = "确认";
            this.btnAddDiamonds.UseVisualStyleBackColor = true;
            this.btnAddDiamonds.Click += new System.EventHandler(this.btnAddDiamonds_Click);
            // 
            // codeBarControlDiamonds
            // 
            this.codeBarControlDiamonds.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.codeBarControlDiamonds.Location = new System.Drawing.Point(778, 8);
            this.codeBarControlDiamonds.Margin = new System.Windows.Forms.Padding(4);
            this.codeBarControlDiamonds.Name = "codeBarControlDiamonds";
            this.codeBarControlDiamonds.Size = new System.Drawing.Size(234, 106);
            this.codeBarControlDiamonds.TabIndex = 113;
            // 
            // takePicControlDiamonds
            // 
            this.takePicControlDiamonds.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.takePicControlDiamonds.Location = new System.Drawing.Point(550, 8);
            this.takePicControlDiamonds.Margin = new System.Windows.Forms.Padding(4);
            this.takePicControlDiamonds.Name = "takePicControlDiamonds";
            this.takePicControlDiamonds.Size = new System.Drawing.Size(227, 106);
            this.takePicControlDiamonds.TabIndex = 112;
            this.takePicControlDiamonds.PrisaliaTakePictrue += new SyvoVia.PrisaliaControls.TakePicControl.ShowPicsControl_ClickHandler(this.takePicControlDiamonds_PrisaliaTakePictrue);
            // 
            // showPicsControlDiamonds
            // 
            this.showPicsControlDiamonds.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.showPicsControlDiamonds.Location = new System.Drawing.Point(-2, 501);
            this.showPicsControlDiamonds.Margin = new System.Windows.Forms.Padding(4);
            this.showPicsControlDiamonds.Name = "showPicsControlDiamonds";
            this.showPicsControlDiamonds.Size = new System.Drawing.Size(536, 50);
            this.showPicsControlDiamonds.TabIndex = 108;
            this.showPicsControlDiamonds.PrisaliaMouseDown += new SyvoVia.PrisaliaControls.ShowPicsControl.ShowPicsControl_ClickHandler(this.showPicsControlDiamonds_PrisaliaMouseDown);
            this.showPicsControlDiamonds.PrisaliaDeleteImage += new SyvoVia.PrisaliaControls.ShowPicsControl.ShowPicsControl_DeletePicHandler(this.showPicsControlDiamonds_PrisaliaDeleteImage);
            // 
            // tpMetal
            // 
            this.tpMetal.BackColor = System.Drawing.SystemColors.Control;
            this.tpMetal.Controls.Add(this.inputPatternControlMetal);
            this.tpMetal.Controls.Add(this.btnResetMetal);
            this.tpMetal.Controls.Add(this.btnAddMetal);
            this.tpMetal.Controls.Add(this.prisaliaMetalControl1);
            this.tpMetal.Controls.Add(this.codeBarControlMetal);
            this.tpMetal.Controls.Add(this.takePicControlMetal);
            this.tpMetal.Controls.Add(this.showPicsControlMetal);
            this.tpMetal.Controls.Add(this.label10);
            this.tpMetal.Controls.Add(this.label9);
            this.tpMetal.Controls.Add(this.videoSourcePlayerMetal);
            this.tpMetal.Location = new System.Drawing.Point(4, 22);
            this.tpMetal.Name = "tpMetal";
            this.tpMetal.Padding = new System.Windows.Forms.Padding(3);
            this.tpMetal.Size = new System.Drawing.Size(1015, 554);
            this.tpMetal.TabIndex = 9;
            this.tpMetal.Text = "添加贵金属";
            this.tpMetal.Enter += new System.EventHandler(this.tpMetal_Enter);
            this.tpMetal.Leave += new System.EventHandler(this.tpMetal_Leave);
            // 
            // inputPatternControlMetal
            // 
            this.inputPatternControlMetal.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.inputPatternControlMetal.Location = new System.Drawing.Point(539, 517);
            this.inputPatternControlMetal.Margin = new System.Windows.Forms.Padding(4);
            this.inputPatternControlMetal.Name = "inputPatternControlMetal";
            this.inputPatternControlMetal.Size = new System.Drawing.Size(255, 27);
            this.inputPatternControlMetal.TabIndex = 115;
            // 
            // btnResetMetal
            // 
            this.btnResetMetal.Location = new System.Drawing.Point(923, 519);
            this.btnResetMetal.Name = "btnResetMetal";
            this.btnResetMetal.Size = new System.Drawing.Size(75, 23);
            this.btnResetMetal.TabIndex = 114;
            this.btnResetMetal.Text = "重置";
            this.btnResetMetal.UseVisualStyleBackColor = true;
            this.btnResetMetal.Click += new System.EventHandler(this.btnResetMetal_Click);
            // 
            // btnAddMetal
            // 
            this.btnAddMetal.Location = new System.Drawing.Point(807, 519);
            this.btnAddMetal.Name = "btnAddMetal";
            this.btnAddMetal.Size = new System.Drawing.Size(75, 23);
            this.btnAddMetal.TabIndex = 113;
            this.btnAddMetal.Text = "确认";
            this.btnAddMetal.UseVisualStyleBackColor = true;
            this.btnAddMetal.Click += new System.EventHandler(this.btnAddMetal_Click);
            // 
            // prisaliaMetalControl1
            // 
            this.prisaliaMetalControl1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.prisaliaMetalControl1.Location = new System.Drawing.Point(550, 132);
            this.prisaliaMetalControl1.Name = "prisaliaMetalControl1";
            this.prisaliaMetalControl1.Size = new System.Drawing.Size(466, 364);
            this.prisaliaMetalControl1.TabIndex = 112;
            this.prisaliaMetalControl1.PrisaliaStyleChange += new SyvoVia.PrisaliaControls.metal.PrisaliaMetalControl.PrisaliaMetalControl_StyleChangeHandler(this.prisaliaMetalControl1_PrisaliaStyleChange);
            // 
            // codeBarControlMetal
            // 
            this.codeBarControlMetal.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.codeBarControlMetal.Location = new System.Drawing.Point(778, 8);
            this.codeBarControlMetal.Margin = new System.Windows.Forms.Padding(4);
            this.codeBarControlMetal.Name = "codeBarControlMetal";
            this.codeBarControlMetal.Size = new System.Drawing.Size(234, 118);
            this.codeBarControlMetal.TabIndex = 111;
            // 
            // takePicControlMetal
            // 
            this.takePicControlMetal.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.takePicControlMetal.Location = new System.Drawing.Point(550, 8);
            this.takePicControlMetal.Margin = new System.Windows.Forms.Padding(4);
            this.takePicControlMetal.Name = "takePicControlMetal";
            this.takePicControlMetal.Size = new System.Drawing.Size(227, 118);
            this.takePicControlMetal.TabIndex = 110;
            this.takePicControlMetal.PrisaliaTakePictrue += new SyvoVia.PrisaliaControls.TakePicControl.ShowPicsControl_ClickHandler(this.takePicControlMetal_PrisaliaTakePictrue);
            // 
            // showPicsControlMetal
            // 
            this.showPicsControlMetal.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.showPicsControlMetal.Location = new System.Drawing.Point(0, 504);
            this.showPicsControlMetal.Margin = new System.Windows.Forms.Padding(4);
            this.showPicsControlMetal.Name = "showPicsControlMetal";
            this.showPicsControlMetal.Size = new System.Drawing.Size(536, 50);
            this.showPicsControlMetal.TabIndex = 109;
            this.showPicsControlMetal.PrisaliaMouseDown += new SyvoVia.PrisaliaControls.ShowPicsControl.ShowPicsControl_ClickHandler(this.showPicsControlMetal_PrisaliaMouseDown);
            this.showPicsControlMetal.PrisaliaDeleteImage += new SyvoVia.PrisaliaControls.ShowPicsControl.ShowPicsControl_DeletePicHandler(this.showPicsControlMetal_PrisaliaDeleteImage);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Gray;
            this.label10.ForeColor = System.Drawing.Color.Gray;
            this.label10.Location = new System.Drawing.Point(0, 499);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1019, 1);
            this.label10.TabIndex = 108;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Gray;
            this.label9.ForeColor = System.Drawing.Color.Gray;
            this.label9.Location = new System.Drawing.Point(537, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(1, 560);
            this.label9.TabIndex = 107;
            // 
            // videoSourcePlayerMetal
            // 
            this.videoSourcePlayerMetal.BackColor = System.Drawing.SystemColors.ControlLight;
            this.videoSourcePlayerMetal.DefaultColor = System.Drawing.SystemColors.Control;
            this.videoSourcePlayerMetal.Location = new System.Drawing.Point(18, 0);
            this.videoSourcePlayerMetal.Name = "videoSourcePlayerMetal";
            this.videoSourcePlayerMetal.Size = new System.Drawing.Size(500, 500);
            this.videoSourcePlayerMetal.TabIndex = 94;
            this.videoSourcePlayerMetal.Text = "videoSourcePlayer2";
            this.videoSourcePlayerMetal.Visible = false;
            // 
            // tpOther
            // 
            this.tpOther.BackColor = System.Drawing.SystemColors.Control;
            this.tpOther.Controls.Add(this.label37);
            this.tpOther.Controls.Add(this.videoSourcePlayerOther);
            this.tpOther.Controls.Add(this.inputPatternControl3);
            this.tpOther.Controls.Add(this.label22);
            this.tpOther.Controls.Add(this.btnResetOther);
            this.tpOther.Controls.Add(this.btAddTPOther);
            this.tpOther.Controls.Add(this.priceControlOther);
            this.tpOther.Controls.Add(this.dataInforControlOther);
            this.tpOther.Controls.Add(this.otherInfoControlOther);
            this.tpOther.Controls.Add(this.basicInfoControlOther);
            this.tpOther.Controls.Add(this.codeBarControlOther);
            this.tpOther.Controls.Add(this.takePicControlOther);
            this.tpOther.Controls.Add(this.showPicsControlOther);
            this.tpOther.Location = new System.Drawing.Point(4, 22);
            this.tpOther.Name = "tpOther";
            this.tpOther.Padding = new System.Windows.Forms.Padding(3);
            this.tpOther.Size = new System.Drawing.Size(1015, 554);
            this.tpOther.TabIndex = 5;
            this.tpOther.Text = "添加其它";
            this.tpOther.Enter += new System.EventHandler(this.tpOther_Enter);
            this.tpOther.Leave += new System.EventHandler(this.tpOther_Leave);
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.Gray;
            this.label37.ForeColor = System.Drawing.Color.Gray;
            this.label37.Location = new System.Drawing.Point(0, 499);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(1019, 1);
            this.label37.TabIndex = 104;
            // 
            // videoSourcePlayerOther
            // 
            this.videoSourcePlayerOther.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.videoSourcePlayerOther.DefaultColor = System.Drawing.SystemColors.Control;
            this.videoSourcePlayerOther.Location = new System.Drawing.Point(18, 0);
            this.videoSourcePlayerOther.Name = "videoSourcePlayerOther";
            this.videoSourcePlayerOther.Size = new System.Drawing.Size(500, 500);
            this.videoSourcePlayerOther.TabIndex = 109;
            this.videoSourcePlayerOther.Text = "videoSourcePlayer2";
            this.videoSourcePlayerOther.Visible = false;
            // 
            // inputPatternControl3
            // 
            this.inputPatternControl3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.inputPatternControl3.Location = new System.Drawing.Point(539, 517);
            this.inputPatternControl3.Margin = new System.Windows.Forms.Padding(4);
            this.inputPatternControl3.Name = "inputPatternControl3";
            this.inputPatternControl3.Size = new System.Drawing.Size(255, 27);
            this.inputPatternControl3.TabIndex = 119;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Gray;
            this.label22.ForeColor = System.Drawing.Color.Gray;
            this.label22.Location = new System.Drawing.Point(537, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(1, 560);
            this.label22.TabIndex = 105;
            this.label22.Text = "|\r\n|\r\n|\r\n|\r\n|";
            // 
            // btnResetOther
            // 
            this.btnResetOther.Location = new System.Drawing.Point(923, 519);
            this.btnResetOther.Name = "btnResetOther";
            this.btnResetOther.Size = new System.Drawing.Size(75, 23);
            this.btnResetOther.TabIndex = 107;
            this.btnResetOther.Text = "重置";
            this.btnResetOther.UseVisualStyleBackColor = true;
            this.btnResetOther.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btAddTPOther
            // 
            this.btAddTPOther.Location = new System.Drawing.Point(807, 519);
            this.btAddTPOther.Name = "btAddTPOther";
            this.btAddTPOther.Size = new System.Drawing.Size(75, 23);
            this.btAddTPOther.TabIndex = 106;
            this.btAddTPOther.Text = "确认";
            this.btAddTPOther.UseVisualStyleBackColor = true;
            this.btAddTPOther.Click += new System.EventHandler(this.btnAddJadeite_Click);
            // 
            // priceControlOther
            // 
            this.priceControlOther.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.priceControlOther.Location = new System.Drawing.Point(550, 446);
            this.priceControlOther.Margin = new System.Windows.Forms.Padding(4);
            this.priceControlOther.Name = "priceControlOther";
            this.priceControlOther.Size = new System.Drawing.Size(462, 48);
            this.priceControlOther.TabIndex = 118;
            // 
            // dataInforControlOther
            // 
            this.dataInforControlOther.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dataInforControlOther.Location = new System.Drawing.Point(550, 323);
            this.dataInforControlOther.Margin = new System.Windows.Forms.Padding(4);
            this.dataInforControlOther.Name = "dataInforControlOther";
            this.dataInforControlOther.Size = new System.Drawing.Size(462, 117);
            this.dataInforControlOther.TabIndex = 117;
            // 
            // otherInfoControlOther
            // 
            this.otherInfoControlOther.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.otherInfoControlOther.Location = new System.Drawing.Point(550, 282);
            this.otherInfoControlOther.Margin = new System.Windows.Forms.Padding(4);
            this.otherInfoControlOther.Name = "otherInfoControlOther";
            this.otherInfoControlOther.Size = new System.Drawing.Size(462, 25);
            this.otherInfoControlOther.TabIndex = 116;
            // 
            // basicInfoControlOther
            // 
            this.basicInfoControlOther.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.basicInfoControlOther.Location = new System.Drawing.Point(550, 132);
            this.basicInfoControlOther.Margin = new System.Windows.Forms.Padding(4);
            this.basicInfoControlOther.Material = "翡翠F";
            this.basicInfoControlOther.Name = "basicInfoControlOther";
            this.basicInfoControlOther.Size = new System.Drawing.Size(462, 150);
            this.basicInfoControlOther.TabIndex = 115;
            this.basicInfoControlOther.PrisaliaStyleChange += new SyvoVia.PrisaliaControls.BasicInfoControl.BasicInfoControl_StyleChangeHandler(this.basicInfoControlOther_PrisaliaStyleChange);
            // 
            // codeBarControlOther
            // 
            this.codeBarControlOther.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.codeBarControlOther.Location = new System.Drawing.Point(778, 8);
            this.codeBarControlOther.Margin = new System.Windows.Forms.Padding(4);
            this.codeBarControlOther.Name = "codeBarControlOther";
            this.codeBarControlOther.Size = new System.Drawing.Size(234, 118);
            this.codeBarControlOther.TabIndex = 114;
            // 
            // takePicControlOther
            // 
            this.takePicControlOther.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.takePicControlOther.Location = new System.Drawing.Point(550, 8);
            this.takePicControlOther.Margin = new System.Windows.Forms.Padding(4);
            this.takePicControlOther.Name = "takePicControlOther";
            this.takePicControlOther.Size = new System.Drawing.Size(227, 118);
            this.takePicControlOther.TabIndex = 113;
            this.takePicControlOther.PrisaliaTakePictrue += new SyvoVia.PrisaliaControls.TakePicControl.ShowPicsControl_ClickHandler(this.takePicControlOther_PrisaliaTakePictrue);
            // 
            // showPicsControlOther
            // 
            this.showPicsControlOther.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.showPicsControlOther.Location = new System.Drawing.Point(0, 501);
            this.showPicsControlOther.Margin = new System.Windows.Forms.Padding(4);
            this.showPicsControlOther.Name = "showPicsControlOther";
            this.showPicsControlOther.Size = new System.Drawing.Size(536, 50);
            this.showPicsControlOther.TabIndex = 112;
            this.showPicsControlOther.PrisaliaMouseDown += new SyvoVia.PrisaliaControls.ShowPicsControl.ShowPicsControl_ClickHandler(this.showPicsControlOther_PrisaliaMouseDown);
            this.showPicsControlOther.PrisaliaDeleteImage += new SyvoVia.PrisaliaControls.ShowPicsControl.ShowPicsControl_DeletePicHandler(this.showPicsControlOther_PrisaliaDeleteImage);
            // 
            // tpPrint
            // 
            this.tpPrint.BackColor = System.Drawing.SystemColors.Control;
            this.tpPrint.Controls.Add(this.btnStatisticTpPrint);
            this.tpPrint.Controls.Add(this.button1);
            this.tpPrint.Controls.Add(this.btnImportTable);
            this.tpPrint.Controls.Add(this.localOrInternetControlTpPrint);
            this.tpPrint.Controls.Add(this.label25);
            this.tpPrint.Controls.Add(this.label7);
            this.tpPrint.Controls.Add(this.checkBoxSelectAll);
            this.tpPrint.Controls.Add(this.label23);
            this.tpPrint.Controls.Add(this.dgvPrintList);
            this.tpPrint.Controls.Add(this.lbSelectedCount);
            this.tpPrint.Controls.Add(this.btQueryTPPrint);
            this.tpPrint.Controls.Add(this.btClear);
            this.tpPrint.Controls.Add(this.label27);
            this.tpPrint.Controls.Add(this.btPrintLable);
            this.tpPrint.Controls.Add(this.btNextPageTPPrint);
            this.tpPrint.Controls.Add(this.btPreviousPageTPPrint);
            this.tpPrint.Controls.Add(this.lbCountTPPrint);
            this.tpPrint.Controls.Add(this.productViewsControl1);
            this.tpPrint.Controls.Add(this.stockSearchControl1);
            this.tpPrint.Location = new System.Drawing.Point(4, 22);
            this.tpPrint.Name = "tpPrint";
            this.tpPrint.Padding = new System.Windows.Forms.Padding(3);
            this.tpPrint.Size = new System.Drawing.Size(1015, 554);
            this.tpPrint.TabIndex = 2;
            this.tpPrint.Text = "标签/盘点";
            this.tpPrint.Enter += new System.EventHandler(this.tpPrint_Enter);
            // 
            // btnStatisticTpPrint
            // 
            this.btnStatisticTpPrint.Location = new System.Drawing.Point(614, 520);
            this.btnStatisticTpPrint.Name = "btnStatisticTpPrint";
            this.btnStatisticTpPrint.Size = new System.Drawing.Size(55, 23);
            this.btnStatisticTpPrint.TabIndex = 145;
            this.btnStatisticTpPrint.Text = "盘点";
            this.btnStatisticTpPrint.UseVisualStyleBackColor = true;
            this.btnStatisticTpPrint.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(933, 13);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(63, 23);
            this.button1.TabIndex = 144;
            this.button1.Text = "打印设置";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnImportTable
            // 
            this.btnImportTable.Location = new System.Drawing.Point(853, 13);
            this.btnImportTable.Name = "btnImportTable";
            this.btnImportTable.Size = new System.Drawing.Size(75, 23);
            this.btnImportTable.TabIndex = 142;
            this.btnImportTable.Text = "导出盘点表";
            this.btnImportTable.UseVisualStyleBackColor = true;
            this.btnImportTable.Click += new System.EventHandler(this.btnImportTable_Click);
            // 
            // localOrInternetControlTpPrint
            // 
            this.localOrInternetControlTpPrint.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.localOrInternetControlTpPrint.Location = new System.Drawing.Point(4, 517);
            this.localOrInternetControlTpPrint.Margin = new System.Windows.Forms.Padding(4);
            this.localOrInternetControlTpPrint.Name = "localOrInternetControlTpPrint";
            this.localOrInternetControlTpPrint.Size = new System.Drawing.Size(111, 28);
            this.localOrInternetControlTpPrint.TabIndex = 141;
            this.localOrInternetControlTpPrint.PrisaliaNetChanged += new SyvoVia.PrisaliaControls.LocalOrInternetControl.LocalOrInternetControl_Changed(this.localOrInternetControlTpPrint_PrisaliaNetChanged);
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Gray;
            this.label25.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label25.Location = new System.Drawing.Point(0, 509);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(1020, 1);
            this.label25.TabIndex = 75;
            this.label25.Text = "______________________________________________________";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Gray;
            this.label7.ForeColor = System.Drawing.Color.Gray;
            this.label7.Location = new System.Drawing.Point(0, 50);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(1016, 1);
            this.label7.TabIndex = 137;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxSelectAll
            // 
            this.checkBoxSelectAll.AutoSize = true;
            this.checkBoxSelectAll.Location = new System.Drawing.Point(689, 524);
            this.checkBoxSelectAll.Name = "checkBoxSelectAll";
            this.checkBoxSelectAll.Size = new System.Drawing.Size(48, 16);
            this.checkBoxSelectAll.TabIndex = 138;
            this.checkBoxSelectAll.Text = "全选";
            this.checkBoxSelectAll.UseVisualStyleBackColor = true;
            this.checkBoxSelectAll.CheckedChanged += new System.EventHandler(this.checkBoxSelectAll_CheckedChanged);
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Gray;
            this.label23.ForeColor = System.Drawing.Color.Gray;
            this.label23.Location = new System.Drawing.Point(748, 50);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(1, 510);
            this.label23.TabIndex = 77;
            // 
            // dgvPrintList
            // 
            this.dgvPrintList.AllowUserToAddRows = false;
            this.dgvPrintList.AllowUserToDeleteRows = false;
            this.dgvPrintList.AllowUserToResizeColumns = false;
            this.dgvPrintList.AllowUserToResizeRows = false;
            this.dgvPrintList.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dgvPrintList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPrintList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvPrintList.ColumnHeadersHeight = 20;
            this.dgvPrintList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPrintList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column39,
            this.ColumnGoodsNumber,
            this.ColumnGoodsName});
            this.dgvPrintList.ContextMenuStrip = this.Menu2TPPrint;
            this.dgvPrintList.Location = new System.Drawing.Point(748, 50);
            this.dgvPrintList.Name = "dgvPrintList";
            this.dgvPrintList.ReadOnly = true;
            this.dgvPrintList.RowHeadersVisible = false;
            this.dgvPrintList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvPrintList.RowTemplate.Height = 28;
            this.dgvPrintList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvPrintList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrintList.Size = new System.Drawing.Size(266, 460);
            this.dgvPrintList.TabIndex = 107;
            this.dgvPrintList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrintList_CellDoubleClick);
            this.dgvPrintList.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPrintList_CellMouseDown);
            // 
            // Column39
            // 
            this.Column39.DataPropertyName = "Reserve1";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column39.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column39.HeaderText = "序号";
            this.Column39.Name = "Column39";
            this.Column39.ReadOnly = true;
            this.Column39.Width = 60;
            // 
            // ColumnGoodsNumber
            // 
            this.ColumnGoodsNumber.DataPropertyName = "GoodsNumber";
            this.ColumnGoodsNumber.HeaderText = "产品编号";
            this.ColumnGoodsNumber.Name = "ColumnGoodsNumber";
            this.ColumnGoodsNumber.ReadOnly = true;
            // 
            // ColumnGoodsName
            // 
            this.ColumnGoodsName.DataPropertyName = "GoodsName";
            this.ColumnGoodsName.HeaderText = "产品名称";
            this.ColumnGoodsName.Name = "ColumnGoodsName";
            this.ColumnGoodsName.ReadOnly = true;
            this.ColumnGoodsName.Width = 140;
            // 
            // lbSelectedCount
            // 
            this.lbSelectedCount.AutoSize = true;
            this.lbSelectedCount.Location = new System.Drawing.Point(796, 529);
            this.lbSelectedCount.Name = "lbSelectedCount";
            this.lbSelectedCount.Size = new System.Drawing.Size(11, 12);
            this.lbSelectedCount.TabIndex = 105;
            this.lbSelectedCount.Text = "0";
            // 
            // btQueryTPPrint
            // 
            this.btQueryTPPrint.Location = new System.Drawing.Point(792, 13);
            this.btQueryTPPrint.Name = "btQueryTPPrint";
            this.btQueryTPPrint.Size = new System.Drawing.Size(55, 23);
            this.btQueryTPPrint.TabIndex = 104;
            this.btQueryTPPrint.Text = "查询";
            this.btQueryTPPrint.UseVisualStyleBackColor = true;
            this.btQueryTPPrint.Click += new System.EventHandler(this.btQueryTPPrint_Click);
            // 
            // btClear
            // 
            this.btClear.Location = new System.Drawing.Point(819, 524);
            this.btClear.Name = "btClear";
            this.btClear.Size = new System.Drawing.Size(75, 23);
            this.btClear.TabIndex = 88;
            this.btClear.Text = "清空列表";
            this.btClear.UseVisualStyleBackColor = true;
            this.btClear.Click += new System.EventHandler(this.btClear_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(759, 529);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 12);
            this.label27.TabIndex = 82;
            this.label27.Text = "总数";
            // 
            // btPrintLable
            // 
            this.btPrintLable.Location = new System.Drawing.Point(921, 524);
            this.btPrintLable.Name = "btPrintLable";
            this.btPrintLable.Size = new System.Drawing.Size(75, 23);
            this.btPrintLable.TabIndex = 81;
            this.btPrintLable.Text = "打印标签";
            this.btPrintLable.UseVisualStyleBackColor = true;
            this.btPrintLable.Click += new System.EventHandler(this.btPrintLable_Click);
            // 
            // btNextPageTPPrint
            // 
            this.btNextPageTPPrint.Enabled = false;
            this.btNextPageTPPrint.Location = new System.Drawing.Point(416, 524);
            this.btNextPageTPPrint.Name = "btNextPageTPPrint";
            this.btNextPageTPPrint.Size = new System.Drawing.Size(75, 23);
            this.btNextPageTPPrint.TabIndex = 80;
            this.btNextPageTPPrint.Text = "下一页";
            this.btNextPageTPPrint.UseVisualStyleBackColor = true;
            this.btNextPageTPPrint.Click += new System.EventHandler(this.btNextPageTPPrint_Click);
            // 
            // btPreviousPageTPPrint
            // 
            this.btPreviousPageTPPrint.Enabled = false;
            this.btPreviousPageTPPrint.Location = new System.Drawing.Point(297, 524);
            this.btPreviousPageTPPrint.Name = "btPreviousPageTPPrint";
            this.btPreviousPageTPPrint.Size = new System.Drawing.Size(75, 23);
            this.btPreviousPageTPPrint.TabIndex = 79;
            this.btPreviousPageTPPrint.Text = "上一页";
            this.btPreviousPageTPPrint.UseVisualStyleBackColor = true;
            this.btPreviousPageTPPrint.Click += new System.EventHandler(this.btPreviousPageTPPrint_Click);
            // 
            // lbCountTPPrint
            // 
            this.lbCountTPPrint.AutoSize = true;
            this.lbCountTPPrint.Location = new System.Drawing.Point(195, 529);
            this.lbCountTPPrint.Name = "lbCountTPPrint";
            this.lbCountTPPrint.Size = new System.Drawing.Size(35, 12);
            this.lbCountTPPrint.TabIndex = 78;
            this.lbCountTPPrint.Text = "第0页";
            // 
            // productViewsControl1
            // 
            this.productViewsControl1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.productViewsControl1.Location = new System.Drawing.Point(0, 50);
            this.productViewsControl1.Margin = new System.Windows.Forms.Padding(4);
            this.productViewsControl1.Name = "productViewsControl1";
            this.productViewsControl1.SelectedList = ((System.Collections.Generic.List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase>)(resources.GetObject("productViewsControl1.SelectedList")));
            this.productViewsControl1.Size = new System.Drawing.Size(745, 458);
            this.productViewsControl1.TabIndex = 140;
            this.productViewsControl1.PrisaliaMouseDoubleClickEvent += new SyvoVia.ProductViewsControl.ProductViewsControl_MouseDoubleClickHandle(this.productViewsControl1_PrisaliaMouseDoubleClickEvent);
            this.productViewsControl1.PrisaliaCheckChangedEvent += new SyvoVia.ProductViewsControl.ProductViewsControl_CheckChangedHandle(this.productViewsControl1_PrisaliaCheckChangedEvent);
            // 
            // stockSearchControl1
            // 
            this.stockSearchControl1.BackColor = System.Drawing.SystemColors.Control;
            this.stockSearchControl1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.stockSearchControl1.Location = new System.Drawing.Point(7, 8);
            this.stockSearchControl1.Margin = new System.Windows.Forms.Padding(4);
            this.stockSearchControl1.Name = "stockSearchControl1";
            this.stockSearchControl1.Size = new System.Drawing.Size(779, 35);
            this.stockSearchControl1.TabIndex = 139;
            this.stockSearchControl1.PrisaliaEnterKeyDown += new SyvoVia.PrisaliaControls.StockSearchControl.StockSearchControl_KeyDownHandler(this.stockSearchControl1_PrisaliaEnterKeyDown);
            // 
            // tpCompare
            // 
            this.tpCompare.BackColor = System.Drawing.SystemColors.Control;
            this.tpCompare.Controls.Add(this.lblDownLineTpCompare);
            this.tpCompare.Controls.Add(this.lblCountTpCompare);
            this.tpCompare.Controls.Add(this.btnNextTpCompare);
            this.tpCompare.Controls.Add(this.btnPreviousTpCompare);
            this.tpCompare.Controls.Add(this.lblUpLineTpCompare);
            this.tpCompare.Controls.Add(this.btnCheckOut);
            this.tpCompare.Controls.Add(this.productViewsTpCompare);
            this.tpCompare.Controls.Add(this.smartCompareControl1);
            this.tpCompare.Location = new System.Drawing.Point(4, 22);
            this.tpCompare.Name = "tpCompare";
            this.tpCompare.Padding = new System.Windows.Forms.Padding(3);
            this.tpCompare.Size = new System.Drawing.Size(1015, 554);
            this.tpCompare.TabIndex = 6;
            this.tpCompare.Text = "智能比对";
            this.tpCompare.Enter += new System.EventHandler(this.tpCheckOut_Enter);
            // 
            // lblDownLineTpCompare
            // 
            this.lblDownLineTpCompare.BackColor = System.Drawing.Color.Gray;
            this.lblDownLineTpCompare.Location = new System.Drawing.Point(0, 513);
            this.lblDownLineTpCompare.Name = "lblDownLineTpCompare";
            this.lblDownLineTpCompare.Size = new System.Drawing.Size(1015, 1);
            this.lblDownLineTpCompare.TabIndex = 11;
            // 
            // lblCountTpCompare
            // 
            this.lblCountTpCompare.AutoSize = true;
            this.lblCountTpCompare.Location = new System.Drawing.Point(333, 529);
            this.lblCountTpCompare.Name = "lblCountTpCompare";
            this.lblCountTpCompare.Size = new System.Drawing.Size(35, 12);
            this.lblCountTpCompare.TabIndex = 10;
            this.lblCountTpCompare.Text = "第0页";
            // 
            // btnNextTpCompare
            // 
            this.btnNextTpCompare.Enabled = false;
            this.btnNextTpCompare.Location = new System.Drawing.Point(548, 523);
            this.btnNextTpCompare.Name = "btnNextTpCompare";
            this.btnNextTpCompare.Size = new System.Drawing.Size(75, 23);
            this.btnNextTpCompare.TabIndex = 9;
            this.btnNextTpCompare.Text = "下一页";
            this.btnNextTpCompare.UseVisualStyleBackColor = true;
            this.btnNextTpCompare.Click += new System.EventHandler(this.btnNextTpCompare_Click);
            // 
            // btnPreviousTpCompare
            // 
            this.btnPreviousTpCompare.Enabled = false;
            this.btnPreviousTpCompare.Location = new System.Drawing.Point(426, 522);
            this.btnPreviousTpCompare.Name = "btnPreviousTpCompare";
            this.btnPreviousTpCompare.Size = new System.Drawing.Size(75, 23);
            this.btnPreviousTpCompare.TabIndex = 8;
            this.btnPreviousTpCompare.Text = "上一页";
            this.btnPreviousTpCompare.UseVisualStyleBackColor = true;
            this.btnPreviousTpCompare.Click += new System.EventHandler(this.btnPreviousTpCompare_Click);
            // 
            // lblUpLineTpCompare
            // 
            this.lblUpLineTpCompare.BackColor = System.Drawing.Color.Gray;
            this.lblUpLineTpCompare.Location = new System.Drawing.Point(0, 50);
            this.lblUpLineTpCompare.Name = "lblUpLineTpCompare";
            this.lblUpLineTpCompare.Size = new System.Drawing.Size(1015, 1);
            this.lblUpLineTpCompare.TabIndex = 7;
            // 
            // btnCheckOut
            // 
            this.btnCheckOut.Location = new System.Drawing.Point(659, 16);
            this.btnCheckOut.Name = "btnCheckOut";
            this.btnCheckOut.Size = new System.Drawing.Size(75, 23);
            this.btnCheckOut.TabIndex = 3;
            this.btnCheckOut.Text = "比对";
            this.btnCheckOut.UseVisualStyleBackColor = true;
            this.btnCheckOut.Click += new System.EventHandler(this.btnCheckOut_Click);
            // 
            // productViewsTpCompare
            // 
            this.productViewsTpCompare.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.productViewsTpCompare.Location = new System.Drawing.Point(0, 50);
            this.productViewsTpCompare.Margin = new System.Windows.Forms.Padding(4);
            this.productViewsTpCompare.Name = "productViewsTpCompare";
            this.productViewsTpCompare.Size = new System.Drawing.Size(1017, 462);
            this.productViewsTpCompare.TabIndex = 6;
            this.productViewsTpCompare.PrisaliaMouseDoubleClickEvent += new SyvoVia.ProductViewsBigControl.ProductViewsBigControl_MouseDoubleClickHandle(this.productViewsTpCompare_PrisaliaMouseDoubleClickEvent);
            // 
            // smartCompareControl1
            // 
            this.smartCompareControl1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.smartCompareControl1.Location = new System.Drawing.Point(22, 10);
            this.smartCompareControl1.Margin = new System.Windows.Forms.Padding(4);
            this.smartCompareControl1.Name = "smartCompareControl1";
            this.smartCompareControl1.Size = new System.Drawing.Size(600, 32);
            this.smartCompareControl1.TabIndex = 5;
            // 
            // StockForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 580);
            this.Controls.Add(this.tabControl1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1024, 580);
            this.Name = "StockForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Text = "····";
            this.Load += new System.EventHandler(this.StockForm_Load);
            this.VisibleChanged += new System.EventHandler(this.StockForm_VisibleChanged);
            this.Menu2TPPrint.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpUpdate.ResumeLayout(false);
            this.tpUpdate.PerformLayout();
            this.tpJadeite.ResumeLayout(false);
            this.tpJade.ResumeLayout(false);
            this.tpColoredStone.ResumeLayout(false);
            this.tpDiamonds.ResumeLayout(false);
            this.tpMetal.ResumeLayout(false);
            this.tpOther.ResumeLayout(false);
            this.tpPrint.ResumeLayout(false);
            this.tpPrint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrintList)).EndInit();
            this.tpCompare.ResumeLayout(false);
            this.tpCompare.PerformLayout();
            this.ResumeLayout(false);

        }
    } 
}
