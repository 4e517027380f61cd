namespace VelmeVik.UI
{
    partial class StatisticForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpStock = new System.Windows.Forms.TabPage();
            this.selectMaterialControl1 = new SyvoVia.PrisaliaControls.SelectMaterialControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbStatisticInStock = new System.Windows.Forms.RadioButton();
            this.rbStatisticLend = new System.Windows.Forms.RadioButton();
            this.rbStatisticAll = new System.Windows.Forms.RadioButton();
            this.statisticTotalControl1 = new SyvoVia.PrisaliaControls.StatisticTotalControl();
            this.statisticDetailControl6 = new SyvoVia.PrisaliaControls.StatisticDetailControl();
            this.statisticDetailControl5 = new SyvoVia.PrisaliaControls.StatisticDetailControl();
            this.statisticDetailControl4 = new SyvoVia.PrisaliaControls.StatisticDetailControl();
            this.statisticDetailControl3 = new SyvoVia.PrisaliaControls.StatisticDetailControl();
            this.statisticDetailControl2 = new SyvoVia.PrisaliaControls.StatisticDetailControl();
            this.statisticDetailControl1 = new SyvoVia.PrisaliaControls.StatisticDetailControl();
            this.tpSold = new System.Windows.Forms.TabPage();
            this.statisticDetailControl12 = new SyvoVia.PrisaliaControls.StatisticDetailControl();
            this.statisticDetailControl11 = new SyvoVia.PrisaliaControls.StatisticDetailControl();
            this.statisticDetailControl10 = new SyvoVia.PrisaliaControls.StatisticDetailControl();
            this.statisticDetailControl9 = new SyvoVia.PrisaliaControls.StatisticDetailControl();
            this.statisticDetailControl8 = new SyvoVia.PrisaliaControls.StatisticDetailControl();
            this.statisticDetailControl7 = new SyvoVia.PrisaliaControls.StatisticDetailControl();
            this.selectMaterialControl2 = new SyvoVia.PrisaliaControls.SelectMaterialControl();
            this.statisticTotalControl2 = new SyvoVia.PrisaliaControls.StatisticTotalControl();
            this.label1 = new System.Windows.Forms.Label();
            this.btQueryTPSold = new System.Windows.Forms.Button();
            this.cbDaysTPStock = new System.Windows.Forms.ComboBox();
            this.rbDaysTPStock = new System.Windows.Forms.RadioButton();
            this.rbTimeTPSold = new System.Windows.Forms.RadioButton();
            this.toTimePickerTPSold = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.fromTimePickerTPSold = new System.Windows.Forms.DateTimePicker();
            this.tpEmployee = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dGVRecord = new System.Windows.Forms.DataGridView();
            this.ColumnXuhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGoodsNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSaleCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSaleMonty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSaleDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvEmployee = new System.Windows.Forms.DataGridView();
            this.ColumnEmployeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEmployeeCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEmployeeSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btQueryTPEmoployee = new System.Windows.Forms.Button();
            this.cbDaysTPEmployee = new System.Windows.Forms.ComboBox();
            this.rbDaysTPEmployee = new System.Windows.Forms.RadioButton();
            this.rbTimeTPEmployee = new System.Windows.Forms.RadioButton();
            this.toTimePickerTPEmployee = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.fromTimePickerTPEmployee = new System.Windows.Forms.DateTimePicker();
            this.tpSaleStatic = new System.Windows.Forms.TabPage();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.opStatisticGroupControl1 = new FenreRa.Controls.OpStatisticGroupControl();
            this.tabControl1.SuspendLayout();
            this.tpStock.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tpSold.SuspendLayout();
            this.tpEmployee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployee)).BeginInit();
            this.tpSaleStatic.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpStock);
            this.tabControl1.Controls.Add(this.tpSold);
            this.tabControl1.Controls.Add(this.tpEmployee);
            this.tabControl1.Controls.Add(this.tpSaleStatic);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1024, 580);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.Deselected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Deselected);
            // 
            // tpStock
            // 
            this.tpStock.BackColor = System.Drawing.SystemColors.Control;
            this.tpStock.Controls.Add(this.selectMaterialControl1);
            this.tpStock.Controls.Add(this.panel1);
            this.tpStock.Controls.Add(this.statisticTotalControl1);
            this.tpStock.Controls.Add(this.statisticDetailControl6);
            this.tpStock.Controls.Add(this.statisticDetailControl5);
            this.tpStock.Controls.Add(this.statisticDetailControl4);
            this.tpStock.Controls.Add(this.statisticDetailControl3);
            this.tpStock.Controls.Add(this.statisticDetailControl2);
            this.tpStock.Controls.Add(this.statisticDetailControl1);
            this.tpStock.Location = new System.Drawing.Point(4, 22);
            this.tpStock.Name = "tpStock";
            this.tpStock.Padding = new System.Windows.Forms.Padding(3);
            this.tpStock.Size = new System.Drawing.Size(1016, 554);
            this.tpStock.TabIndex = 0;
            this.tpStock.Text = "库存统计";
            this.tpStock.Enter += new System.EventHandler(this.tpStock_Enter);
            // 
            // selectMaterialControl1
            // 
            this.selectMaterialControl1.Location = new System.Drawing.Point(47, 265);
            this.selectMaterialControl1.Name = "selectMaterialControl1";
            this.selectMaterialControl1.Size = new System.Drawing.Size(300, 23);
            this.selectMaterialControl1.TabIndex = 78;
            this.selectMaterialControl1.PrisaliaMaterialChanged += new SyvoVia.PrisaliaControls.SelectMaterialControl.SelectMaterialControl_CheckChanged(this.selectMaterialControl1_PrisaliaMaterialChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbStatisticInStock);
            this.panel1.Controls.Add(this.rbStatisticLend);
            this.panel1.Controls.Add(this.rbStatisticAll);
            this.panel1.Location = new System.Drawing.Point(39, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(179, 24);
            this.panel1.TabIndex = 77;
            // 
            // rbStatisticInStock
            // 
            this.rbStatisticInStock.AutoSize = true;
            this.rbStatisticInStock.Location = new System.Drawing.Point(65, 3);
            this.rbStatisticInStock.Name = "rbStatisticInStock";
            this.rbStatisticInStock.Size = new System.Drawing.Size(47, 16);
            this.rbStatisticInStock.TabIndex = 75;
            this.rbStatisticInStock.Text = "在库";
            this.rbStatisticInStock.UseVisualStyleBackColor = true;
            this.rbStatisticInStock.CheckedChanged += new System.EventHandler(this.rbStatisticInStock_CheckedChanged);
            // 
            // rbStatisticLend
            // 
            this.rbStatisticLend.AutoSize = true;
            this.rbStatisticLend.Location = new System.Drawing.Point(119, 3);
            this.rbStatisticLend.Name = "rbStatisticLend";
            this.rbStatisticLend.Size = new System.Drawing.Size(47, 16);
            this.rbStatisticLend.TabIndex = 76;
            this.rbStatisticLend.Text = "借出";
            this.rbStatisticLend.UseVisualStyleBackColor = true;
            this.rbStatisticLend.CheckedChanged += new System.EventHandler(this.rbStatisticLend_CheckedChanged);
            // 
            // rbStatisticAll
            // 
            this.rbStatisticAll.AutoSize = true;
            this.rbStatisticAll.Checked = true;
            this.rbStatisticAll.Location = new System.Drawing.Point(12, 3);
            this.rbStatisticAll.Name = "rbStatisticAll";
            this.rbStatisticAll.Size = new System.Drawing.Size(47, 16);
            this.rbStatisticAll.TabIndex = 74;
            this.rbStatisticAll.TabStop = true;
            this.rbStatisticAll.Text = "全部";
            this.rbStatisticAll.UseVisualStyleBackColor = true;
            this.rbStatisticAll.CheckedChanged += new System.EventHandler(this.rbStatisticAll_CheckedChanged);
            // 
            // statisticTotalControl1
            // 
            this.statisticTotalControl1.Location = new System.Drawing.Point(0, 60);
            this.statisticTotalControl1.Name = "statisticTotalControl1";
            this.statisticTotalControl1.Size = new System.Drawing.Size(998, 65);
            this.statisticTotalControl1.TabIndex = 73;
            // 
            // statisticDetailControl6
            // 
            this.statisticDetailControl6.Location = new System.Drawing.Point(696, 314);
            this.statisticDetailControl6.Name = "statisticDetailControl6";
            this.statisticDetailControl6.Size = new System.Drawing.Size(195, 234);
            this.statisticDetailControl6.TabIndex = 72;
            // 
            // statisticDetailControl5
            // 
            this.statisticDetailControl5.Location = new System.Drawing.Point(372, 314);
            this.statisticDetailControl5.Name = "statisticDetailControl5";
            this.statisticDetailControl5.Size = new System.Drawing.Size(195, 234);
            this.statisticDetailControl5.TabIndex = 71;
            // 
            // statisticDetailControl4
            // 
            this.statisticDetailControl4.Location = new System.Drawing.Point(52, 317);
            this.statisticDetailControl4.Name = "statisticDetailControl4";
            this.statisticDetailControl4.Size = new System.Drawing.Size(195, 229);
            this.statisticDetailControl4.TabIndex = 70;
            // 
            // statisticDetailControl3
            // 
            this.statisticDetailControl3.Location = new System.Drawing.Point(696, 125);
            this.statisticDetailControl3.Name = "statisticDetailControl3";
            this.statisticDetailControl3.Size = new System.Drawing.Size(195, 109);
            this.statisticDetailControl3.TabIndex = 69;
            // 
            // statisticDetailControl2
            // 
            this.statisticDetailControl2.Location = new System.Drawing.Point(372, 125);
            this.statisticDetailControl2.Name = "statisticDetailControl2";
            this.statisticDetailControl2.Size = new System.Drawing.Size(195, 109);
            this.statisticDetailControl2.TabIndex = 68;
            // 
            // statisticDetailControl1
            // 
            this.statisticDetailControl1.Location = new System.Drawing.Point(52, 125);
            this.statisticDetailControl1.Name = "statisticDetailControl1";
            this.statisticDetailControl1.Size = new System.Drawing.Size(195, 109);
            this.statisticDetailControl1.TabIndex = 67;
            // 
            // tpSold
            // 
            this.tpSold.BackColor = System.Drawing.SystemColors.Control;
            this.tpSold.Controls.Add(this.statisticDetailControl12);
            this.tpSold.Controls.Add(this.statisticDetailControl11);
            this.tpSold.Controls.Add(this.statisticDetailControl10);
            this.tpSold.Controls.Add(this.statisticDetailControl9);
            this.tpSold.Controls.Add(this.statisticDetailControl8);
            this.tpSold.Controls.Add(this.statisticDetailControl7);
            this.tpSold.Controls.Add(this.selectMaterialControl2);
            this.tpSold.Controls.Add(this.statisticTotalControl2);
            this.tpSold.Controls.Add(this.label1);
            this.tpSold.Controls.Add(this.btQueryTPSold);
            this.tpSold.Controls.Add(this.cbDaysTPStock);
            this.tpSold.Controls.Add(this.rbDaysTPStock);
            this.tpSold.Controls.Add(this.rbTimeTPSold);
            this.tpSold.Controls.Add(this.toTimePickerTPSold);
            this.tpSold.Controls.Add(this.label5);
            this.tpSold.Controls.Add(this.label4);
            this.tpSold.Controls.Add(this.fromTimePickerTPSold);
            this.tpSold.Location = new System.Drawing.Point(4, 22);
            this.tpSold.Name = "tpSold";
            this.tpSold.Padding = new System.Windows.Forms.Padding(3);
            this.tpSold.Size = new System.Drawing.Size(1016, 554);
            this.tpSold.TabIndex = 1;
            this.tpSold.Text = "已售统计";
            this.tpSold.Enter += new System.EventHandler(this.tpSold_Enter);
            // 
            // statisticDetailControl12
            // 
            this.statisticDetailControl12.Location = new System.Drawing.Point(681, 356);
            this.statisticDetailControl12.Name = "statisticDetailControl12";
            this.statisticDetailControl12.Size = new System.Drawing.Size(197, 193);
            this.statisticDetailControl12.TabIndex = 72;
            // 
            // statisticDetailControl11
            // 
            this.statisticDetailControl11.Location = new System.Drawing.Point(355, 356);
            this.statisticDetailControl11.Name = "statisticDetailControl11";
            this.statisticDetailControl11.Size = new System.Drawing.Size(197, 193);
            this.statisticDetailControl11.TabIndex = 71;
            // 
            // statisticDetailControl10
            // 
            this.statisticDetailControl10.Location = new System.Drawing.Point(37, 356);
            this.statisticDetailControl10.Name = "statisticDetailControl10";
            this.statisticDetailControl10.Size = new System.Drawing.Size(197, 193);
            this.statisticDetailControl10.TabIndex = 70;
            // 
            // statisticDetailControl9
            // 
            this.statisticDetailControl9.Location = new System.Drawing.Point(681, 152);
            this.statisticDetailControl9.Name = "statisticDetailControl9";
            this.statisticDetailControl9.Size = new System.Drawing.Size(197, 153);
            this.statisticDetailControl9.TabIndex = 69;
            // 
            // statisticDetailControl8
            // 
            this.statisticDetailControl8.Location = new System.Drawing.Point(355, 152);
            this.statisticDetailControl8.Name = "statisticDetailControl8";
            this.statisticDetailControl8.Size = new System.Drawing.Size(197, 136);
            this.statisticDetailControl8.TabIndex = 68;
            // 
            // statisticDetailControl7
            // 
            this.statisticDetailControl7.Location = new System.Drawing.Point(37, 152);
            this.statisticDetailControl7.Name = "statisticDetailControl7";
            this.statisticDetailControl7.Size = new System.Drawing.Size(197, 136);
            this.statisticDetailControl7.TabIndex = 67;
            // 
            // selectMaterialControl2
            // 
            this.selectMaterialControl2.Location = new System.Drawing.Point(37, 326);
            this.selectMaterialControl2.Name = "selectMaterialControl2";
            this.selectMaterialControl2.Size = new System.Drawing.Size(227, 23);
            this.selectMaterialControl2.TabIndex = 66;
            this.selectMaterialControl2.PrisaliaMaterialChanged += new SyvoVia.PrisaliaControls.SelectMaterialControl.SelectMaterialControl_CheckChanged(this.selectMaterialControl2_PrisaliaMaterialChanged);
            // 
            // statisticTotalControl2
            // 
            this.statisticTotalControl2.Location = new System.Drawing.Point(2, 60);
            this.statisticTotalControl2.Name = "statisticTotalControl2";
            this.statisticTotalControl2.Size = new System.Drawing.Size(912, 67);
            this.statisticTotalControl2.TabIndex = 65;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(0, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1015, 1);
            this.label1.TabIndex = 64;
            this.label1.Text = "label1";
            // 
            // btQueryTPSold
            // 
            this.btQueryTPSold.Location = new System.Drawing.Point(655, 21);
            this.btQueryTPSold.Name = "btQueryTPSold";
            this.btQueryTPSold.Size = new System.Drawing.Size(75, 23);
            this.btQueryTPSold.TabIndex = 27;
            this.btQueryTPSold.Text = "查询";
            this.btQueryTPSold.UseVisualStyleBackColor = true;
            this.btQueryTPSold.Click += new System.EventHandler(this.btQueryTPSold_Click);
            // 
            // cbDaysTPStock
            // 
            this.cbDaysTPStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDaysTPStock.Enabled = false;
            this.cbDaysTPStock.FormattingEnabled = true;
            this.cbDaysTPStock.Items.AddRange(new object[] {
            "30天",
            "60天",
            "90天",
            "半年",
            "一年"});
            this.cbDaysTPStock.Location = new System.Drawing.Point(530, 21);
            this.cbDaysTPStock.Name = "cbDaysTPStock";
            this.cbDaysTPStock.Size = new System.Drawing.Size(59, 22);
            this.cbDaysTPStock.TabIndex = 26;
            // 
            // rbDaysTPStock
            // 
            this.rbDaysTPStock.AutoSize = true;
            this.rbDaysTPStock.Location = new System.Drawing.Point(476, 23);
            this.rbDaysTPStock.Name = "rbDaysTPStock";
            this.rbDaysTPStock.Size = new System.Drawing.Size(53, 18);
            this.rbDaysTPStock.TabIndex = 25;
            this.rbDaysTPStock.Text = "天数";
            this.rbDaysTPStock.UseVisualStyleBackColor = true;
            // 
            // rbTimeTPSold
            // 
            this.rbTimeTPSold.AutoSize = true;
            this.rbTimeTPSold.Checked = true;
            this.rbTimeTPSold.Location = new System.Drawing.Point(61, 23);
            this.rbTimeTPSold.Name = "rbTimeTPSold";
            this.rbTimeTPSold.Size = new System.Drawing.Size(67, 18);
            this.rbTimeTPSold.TabIndex = 21;
            this.rbTimeTPSold.TabStop = true;
            this.rbTimeTPSold.Text = "时间段";
            this.rbTimeTPSold.UseVisualStyleBackColor = true;
            this.rbTimeTPSold.CheckedChanged += new System.EventHandler(this.rbTimeTPSold_CheckedChanged);
            // 
            // toTimePickerTPSold
            // 
            this.toTimePickerTPSold.Location = new System.Drawing.Point(300, 21);
            this.toTimePickerTPSold.Name = "toTimePickerTPSold";
            this.toTimePickerTPSold.Size = new System.Drawing.Size(118, 23);
            this.toTimePickerTPSold.TabIndex = 20;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(277, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 14);
            this.label5.TabIndex = 19;
            this.label5.Text = "到";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(131, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 14);
            this.label4.TabIndex = 18;
            this.label4.Text = "自";
            // 
            // fromTimePickerTPSold
            // 
            this.fromTimePickerTPSold.Location = new System.Drawing.Point(155, 21);
            this.fromTimePickerTPSold.Name = "fromTimePickerTPSold";
            this.fromTimePickerTPSold.Size = new System.Drawing.Size(118, 23);
            this.fromTimePickerTPSold.TabIndex = 17;
            // 
            // tpEmployee
            // 
            this.tpEmployee.BackColor = System.Drawing.SystemColors.Control;
            this.tpEmployee.Controls.Add(this.label9);
            this.tpEmployee.Controls.Add(this.label7);
            this.tpEmployee.Controls.Add(this.label6);
            this.tpEmployee.Controls.Add(this.label3);
            this.tpEmployee.Controls.Add(this.dGVRecord);
            this.tpEmployee.Controls.Add(this.dgvEmployee);
            this.tpEmployee.Controls.Add(this.btQueryTPEmoployee);
            this.tpEmployee.Controls.Add(this.cbDaysTPEmployee);
            this.tpEmployee.Controls.Add(this.rbDaysTPEmployee);
            this.tpEmployee.Controls.Add(this.rbTimeTPEmployee);
            this.tpEmployee.Controls.Add(this.toTimePickerTPEmployee);
            this.tpEmployee.Controls.Add(this.label2);
            this.tpEmployee.Controls.Add(this.label8);
            this.tpEmployee.Controls.Add(this.fromTimePickerTPEmployee);
            this.tpEmployee.Location = new System.Drawing.Point(4, 22);
            this.tpEmployee.Name = "tpEmployee";
            this.tpEmployee.Padding = new System.Windows.Forms.Padding(3);
            this.tpEmployee.Size = new System.Drawing.Size(1016, 554);
            this.tpEmployee.TabIndex = 2;
            this.tpEmployee.Text = "员工业绩";
            this.tpEmployee.Enter += new System.EventHandler(this.tpEmployee_Enter);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Gray;
            this.label9.Location = new System.Drawing.Point(0, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(1015, 1);
            this.label9.TabIndex = 65;
            this.label9.Text = "label9";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Gray;
            this.label7.Location = new System.Drawing.Point(59, 522);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(661, 1);
            this.label7.TabIndex = 41;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(59, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1, 450);
            this.label6.TabIndex = 40;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(719, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1, 450);
            this.label3.TabIndex = 39;
            // 
            // dGVRecord
            // 
            this.dGVRecord.AllowUserToAddRows = false;
            this.dGVRecord.AllowUserToDeleteRows = false;
            this.dGVRecord.AllowUserToResizeColumns = false;
            this.dGVRecord.AllowUserToResizeRows = false;
            this.dGVRecord.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dGVRecord.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dGVRecord.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dGVRecord.ColumnHeadersHeight = 20;
            this.dGVRecord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dGVRecord.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnXuhao,
            this.ColumnGoodsNumber,
            this.ColumnGoodsName,
            this.ColumnSaleCount,
            this.ColumnSaleMonty,
            this.ColumnSaleDate});
            this.dGVRecord.Location = new System.Drawing.Point(59, 72);
            this.dGVRecord.MultiSelect = false;
            this.dGVRecord.Name = "dGVRecord";
            this.dGVRecord.ReadOnly = true;
            this.dGVRecord.RowHeadersVisible = false;
            this.dGVRecord.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dGVRecord.RowTemplate.Height = 35;
            this.dGVRecord.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dGVRecord.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGVRecord.Size = new System.Drawing.Size(661, 449);
            this.dGVRecord.TabIndex = 38;
            this.dGVRecord.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGVRecord_CellClick);
            // 
            // ColumnXuhao
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnXuhao.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnXuhao.HeaderText = "序号";
            this.ColumnXuhao.Name = "ColumnXuhao";
            this.ColumnXuhao.ReadOnly = true;
            this.ColumnXuhao.Width = 60;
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
            // ColumnSaleCount
            // 
            this.ColumnSaleCount.DataPropertyName = "Count";
            this.ColumnSaleCount.HeaderText = "销售件数";
            this.ColumnSaleCount.Name = "ColumnSaleCount";
            this.ColumnSaleCount.ReadOnly = true;
            this.ColumnSaleCount.Width = 80;
            // 
            // ColumnSaleMonty
            // 
            this.ColumnSaleMonty.DataPropertyName = "Price";
            this.ColumnSaleMonty.HeaderText = "销售额";
            this.ColumnSaleMonty.Name = "ColumnSaleMonty";
            this.ColumnSaleMonty.ReadOnly = true;
            // 
            // ColumnSaleDate
            // 
            this.ColumnSaleDate.DataPropertyName = "Date";
            this.ColumnSaleDate.HeaderText = "销售日期";
            this.ColumnSaleDate.Name = "ColumnSaleDate";
            this.ColumnSaleDate.ReadOnly = true;
            this.ColumnSaleDate.Width = 180;
            // 
            // dgvEmployee
            // 
            this.dgvEmployee.AllowUserToAddRows = false;
            this.dgvEmployee.AllowUserToDeleteRows = false;
            this.dgvEmployee.AllowUserToResizeColumns = false;
            this.dgvEmployee.AllowUserToResizeRows = false;
            this.dgvEmployee.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvEmployee.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvEmployee.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvEmployee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvEmployee.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnEmployeeName,
            this.ColumnEmployeeCount,
            this.ColumnEmployeeSalePrice});
            this.dgvEmployee.Location = new System.Drawing.Point(775, 72);
            this.dgvEmployee.MultiSelect = false;
            this.dgvEmployee.Name = "dgvEmployee";
            this.dgvEmployee.ReadOnly = true;
            this.dgvEmployee.RowHeadersVisible = false;
            this.dgvEmployee.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvEmployee.RowTemplate.Height = 25;
            this.dgvEmployee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmployee.Size = new System.Drawing.Size(241, 449);
            this.dgvEmployee.TabIndex = 37;
            this.dgvEmployee.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmployee_CellClick);
            // 
            // ColumnEmployeeName
            // 
            this.ColumnEmployeeName.DataPropertyName = "Name";
            this.ColumnEmployeeName.HeaderText = "姓名";
            this.ColumnEmployeeName.Name = "ColumnEmployeeName";
            this.ColumnEmployeeName.ReadOnly = true;
            this.ColumnEmployeeName.Width = 60;
            // 
            // ColumnEmployeeCount
            // 
            this.ColumnEmployeeCount.DataPropertyName = "Count";
            this.ColumnEmployeeCount.HeaderText = "件数";
            this.ColumnEmployeeCount.Name = "ColumnEmployeeCount";
            this.ColumnEmployeeCount.ReadOnly = true;
            this.ColumnEmployeeCount.Width = 60;
            // 
            // ColumnEmployeeSalePrice
            // 
            this.ColumnEmployeeSalePrice.DataPropertyName = "Money";
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.ColumnEmployeeSalePrice.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColumnEmployeeSalePrice.HeaderText = "销售额";
            this.ColumnEmployeeSalePrice.Name = "ColumnEmployeeSalePrice";
            this.ColumnEmployeeSalePrice.ReadOnly = true;
            this.ColumnEmployeeSalePrice.Width = 120;
            // 
            // btQueryTPEmoployee
            // 
            this.btQueryTPEmoployee.Location = new System.Drawing.Point(645, 21);
            this.btQueryTPEmoployee.Name = "btQueryTPEmoployee";
            this.btQueryTPEmoployee.Size = new System.Drawing.Size(75, 23);
            this.btQueryTPEmoployee.TabIndex = 35;
            this.btQueryTPEmoployee.Text = "查询";
            this.btQueryTPEmoployee.UseVisualStyleBackColor = true;
            this.btQueryTPEmoployee.Click += new System.EventHandler(this.btQueryTPEmoployee_Click);
            // 
            // cbDaysTPEmployee
            // 
            this.cbDaysTPEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDaysTPEmployee.Enabled = false;
            this.cbDaysTPEmployee.FormattingEnabled = true;
            this.cbDaysTPEmployee.Items.AddRange(new object[] {
            "30天",
            "60天",
            "90天",
            "半年",
            "一年"});
            this.cbDaysTPEmployee.Location = new System.Drawing.Point(542, 21);
            this.cbDaysTPEmployee.Name = "cbDaysTPEmployee";
            this.cbDaysTPEmployee.Size = new System.Drawing.Size(59, 22);
            this.cbDaysTPEmployee.TabIndex = 34;
            // 
            // rbDaysTPEmployee
            // 
            this.rbDaysTPEmployee.AutoSize = true;
            this.rbDaysTPEmployee.Location = new System.Drawing.Point(488, 23);
            this.rbDaysTPEmployee.Name = "rbDaysTPEmployee";
            this.rbDaysTPEmployee.Size = new System.Drawing.Size(53, 18);
            this.rbDaysTPEmployee.TabIndex = 33;
            this.rbDaysTPEmployee.Text = "天数";
            this.rbDaysTPEmployee.UseVisualStyleBackColor = true;
            // 
            // rbTimeTPEmployee
            // 
            this.rbTimeTPEmployee.AutoSize = true;
            this.rbTimeTPEmployee.Checked = true;
            this.rbTimeTPEmployee.Location = new System.Drawing.Point(61, 23);
            this.rbTimeTPEmployee.Name = "rbTimeTPEmployee";
            this.rbTimeTPEmployee.Size = new System.Drawing.Size(67, 18);
            this.rbTimeTPEmployee.TabIndex = 32;
            this.rbTimeTPEmployee.TabStop = true;
            this.rbTimeTPEmployee.Text = "时间段";
            this.rbTimeTPEmployee.UseVisualStyleBackColor = true;
            this.rbTimeTPEmployee.CheckedChanged += new System.EventHandler(this.rbTimeTPEmployee_CheckedChanged);
            // 
            // toTimePickerTPEmployee
            // 
            this.toTimePickerTPEmployee.Location = new System.Drawing.Point(312, 21);
            this.toTimePickerTPEmployee.Name = "toTimePickerTPEmployee";
            this.toTimePickerTPEmployee.Size = new System.Drawing.Size(118, 23);
            this.toTimePickerTPEmployee.TabIndex = 31;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(289, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 14);
            this.label2.TabIndex = 30;
            this.label2.Text = "到";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(131, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(21, 14);
            this.label8.TabIndex = 29;
            this.label8.Text = "自";
            // 
            // fromTimePickerTPEmployee
            // 
            this.fromTimePickerTPEmployee.Location = new System.Drawing.Point(155, 21);
            this.fromTimePickerTPEmployee.Name = "fromTimePickerTPEmployee";
            this.fromTimePickerTPEmployee.Size = new System.Drawing.Size(125, 23);
            this.fromTimePickerTPEmployee.TabIndex = 28;
            // 
            // tpSaleStatic
            // 
            this.tpSaleStatic.BackColor = System.Drawing.SystemColors.Control;
            this.tpSaleStatic.Controls.Add(this.elementHost1);
            this.tpSaleStatic.Location = new System.Drawing.Point(4, 22);
            this.tpSaleStatic.Name = "tpSaleStatic";
            this.tpSaleStatic.Size = new System.Drawing.Size(1016, 554);
            this.tpSaleStatic.TabIndex = 3;
            this.tpSaleStatic.Text = "已售统计";
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(1016, 554);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.opStatisticGroupControl1;
            // 
            // StatisticForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 580);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "StatisticForm";
            this.Text = "StatisticForm";
            this.Load += new System.EventHandler(this.StatisticForm_Load);
            this.VisibleChanged += new System.EventHandler(this.StatisticForm_VisibleChanged);
            this.tabControl1.ResumeLayout(false);
            this.tpStock.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tpSold.ResumeLayout(false);
            this.tpSold.PerformLayout();
            this.tpEmployee.ResumeLayout(false);
            this.tpEmployee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployee)).EndInit();
            this.tpSaleStatic.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpStock;
        private System.Windows.Forms.TabPage tpSold;
        private System.Windows.Forms.Button btQueryTPSold;
        private System.Windows.Forms.ComboBox cbDaysTPStock;
        private System.Windows.Forms.RadioButton rbDaysTPStock;
        private System.Windows.Forms.RadioButton rbTimeTPSold;
        private System.Windows.Forms.DateTimePicker toTimePickerTPSold;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker fromTimePickerTPSold;
        private System.Windows.Forms.TabPage tpEmployee;
        private System.Windows.Forms.Button btQueryTPEmoployee;
        private System.Windows.Forms.ComboBox cbDaysTPEmployee;
        private System.Windows.Forms.RadioButton rbDaysTPEmployee;
        private System.Windows.Forms.RadioButton rbTimeTPEmployee;
        private System.Windows.Forms.DateTimePicker toTimePickerTPEmployee;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker fromTimePickerTPEmployee;
        private System.Windows.Forms.DataGridView dgvEmployee;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dGVRecord;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private SyvoVia.PrisaliaControls.StatisticDetailControl statisticDetailControl3;
        private SyvoVia.PrisaliaControls.StatisticDetailControl statisticDetailControl2;
        private SyvoVia.PrisaliaControls.StatisticDetailControl statisticDetailControl1;
        private SyvoVia.PrisaliaControls.StatisticDetailControl statisticDetailControl6;
        private SyvoVia.PrisaliaControls.StatisticDetailControl statisticDetailControl5;
        private SyvoVia.PrisaliaControls.StatisticDetailControl statisticDetailControl4;
        private SyvoVia.PrisaliaControls.StatisticTotalControl statisticTotalControl1;
        private System.Windows.Forms.RadioButton rbStatisticLend;
        private System.Windows.Forms.RadioButton rbStatisticInStock;
        private System.Windows.Forms.RadioButton rbStatisticAll;
        private System.Windows.Forms.Panel panel1;
        private SyvoVia.PrisaliaControls.SelectMaterialControl selectMaterialControl1;
        private SyvoVia.PrisaliaControls.StatisticTotalControl statisticTotalControl2;
        private SyvoVia.PrisaliaControls.SelectMaterialControl selectMaterialControl2;
        private SyvoVia.PrisaliaControls.StatisticDetailControl statisticDetailControl7;
        private SyvoVia.PrisaliaControls.StatisticDetailControl statisticDetailControl9;
        private SyvoVia.PrisaliaControls.StatisticDetailControl statisticDetailControl8;
        private SyvoVia.PrisaliaControls.StatisticDetailControl statisticDetailControl12;
        private SyvoVia.PrisaliaControls.StatisticDetailControl statisticDetailControl11;
        private SyvoVia.PrisaliaControls.StatisticDetailControl statisticDetailControl10;
        private System.Windows.Forms.TabPage tpSaleStatic;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnXuhao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGoodsNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSaleCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSaleMonty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSaleDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEmployeeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEmployeeCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEmployeeSalePrice;
        private FenreRa.Controls.OpStatisticGroupControl opStatisticGroupControl1;
    }
}
