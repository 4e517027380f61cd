using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvraLio.SDK.SQL.DAL;
using SyvoVia.PrisaliaControls.EvraLio;
using EvraLio.CommonData;
using EvraLio.Common;
using System.Drawing.Printing;
using SyvoVia.PrisaliaControls.PrisaliaMessageBox;
using SyvoVia;
using ELRANO.Model.ELRANOModelExtend;
using EvraLio.SDK.SQL.DataConvert;
using EvraLio.DouPlus.UI;
using PrisaliaCTPrinter;
using EC.SDK;
using SyvoVia.PrisaliaControls.PrisaliaPrint;
using ELRANO.Model.ELRANOModel;
using DouPlusSDK.DataStructure;
using ELRANO.Model.ELRANOModelExtend.ECommerce;
using EvraLio.DouPlusSDK.SQL;

namespace EvraLio.UI
{
    partial class EvraLioForm
    {


        #region 窗体控件以及设置
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvraLioForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpManage = new System.Windows.Forms.TabPage();
            this.txtHighPrice = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.txtLowPrice = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblNotePrice = new System.Windows.Forms.Label();
            this.btnSetSearch = new System.Windows.Forms.Button();
            this.cbbShopListtpManage = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbbOperationItemsTpManage = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.gbIfOnTheShelf = new System.Windows.Forms.GroupBox();
            this.rbOffTheShelf = new System.Windows.Forms.RadioButton();
            this.rbOnTheShelf = new System.Windows.Forms.RadioButton();
            this.rbHasDeleted = new System.Windows.Forms.RadioButton();
            this.tbNumbertpManager = new SyvoVia.PrisaliaControls.PrisaliaTextBox.LetterTextBox();
            this.lblNoteNumbertpManager = new System.Windows.Forms.Label();
            this.lblLineVerticaltpManager = new System.Windows.Forms.Label();
            this.lblLineDowntpManager = new System.Windows.Forms.Label();
            this.lblLineUptpManager = new System.Windows.Forms.Label();
            this.productViewsControltpManage = new SyvoVia.ProductViewsControl();
            this.btnQueryTpManage = new System.Windows.Forms.Button();
            this.manageECControl1 = new SyvoVia.PrisaliaControls.EvraLio.ManageECControl();
            this.chbSeleteAllOfCurrentPagetpManage = new System.Windows.Forms.CheckBox();
            this.lblSelectedCounttpManage = new System.Windows.Forms.Label();
            this.lblNoteSumtpManage = new System.Windows.Forms.Label();
            this.lblNotePageNumtpManage = new System.Windows.Forms.Label();
            this.btnOktpManage = new System.Windows.Forms.Button();
            this.btnCleartpManage = new System.Windows.Forms.Button();
            this.btnNextPagetpManage = new System.Windows.Forms.Button();
            this.btnPreviousPagetpManage = new System.Windows.Forms.Button();
            this.dgvtpManage = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuForDgv = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.removeListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSelectFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tpJoin = new System.Windows.Forms.TabPage();
            this.cbbSourceFrom = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbImgCountMin = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.chbCheckImgCount = new System.Windows.Forms.CheckBox();
            this.cbCheckWeight = new System.Windows.Forms.CheckBox();
            this.lblShopListtpJoin = new System.Windows.Forms.Label();
            this.cbbShopListtpJoin = new System.Windows.Forms.ComboBox();
            this.lblLineDowntpJoin = new System.Windows.Forms.Label();
            this.btnSearchTpJoin = new System.Windows.Forms.Button();
            this.chbSeleteAllOfCurrentPagetpJoin = new System.Windows.Forms.CheckBox();
            this.lblSelectedCounttpJoin = new System.Windows.Forms.Label();
            this.lblNoteSumtpJoin = new System.Windows.Forms.Label();
            this.lblNotePageNumtpJoin = new System.Windows.Forms.Label();
            this.lblLineUptpJoin = new System.Windows.Forms.Label();
            this.lblLineVerticaltpJoin = new System.Windows.Forms.Label();
            this.btnOktpJoin = new System.Windows.Forms.Button();
            this.btnCleartpJoin = new System.Windows.Forms.Button();
            this.btnNextPagetpJoin = new System.Windows.Forms.Button();
            this.btnPreviousPagetpJoin = new System.Windows.Forms.Button();
            this.dgvSeletedtpJoin = new System.Windows.Forms.DataGridView();
            this.ColumnSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockSearchControltpJoin = new SyvoVia.PrisaliaControls.StockSearchControl();
            this.productViewsControlTpJoin = new SyvoVia.ProductViewsControl();
            this.platformControltpJoin = new SyvoVia.PrisaliaControls.EvraLio.PlatformControl();
            this.tpOrder = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dgvOrderDetailListTpOrder = new System.Windows.Forms.DataGridView();
            this.ColumnIfSeleted = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnProductImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnECID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOrderIsReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOrderIsDelivery = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGoodsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnExpressNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnECSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnECSaleCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnECOrderState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnECOrderLine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOrderStateDesctpOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbCusAddress = new System.Windows.Forms.RichTextBox();
            this.lblCusPhone = new System.Windows.Forms.Label();
            this.lblNoteCusAddress = new System.Windows.Forms.Label();
            this.lblNoteCusPhone = new System.Windows.Forms.Label();
            this.lblNoteCusName = new System.Windows.Forms.Label();
            this.lblCusName = new System.Windows.Forms.Label();
            this.gbDeliverGoodsStyle = new System.Windows.Forms.GroupBox();
            this.rbDeliverGoodsSelf = new System.Windows.Forms.RadioButton();
            this.rbDeliverGoodsExpress = new System.Windows.Forms.RadioButton();
            this.gbExpressInfo = new System.Windows.Forms.GroupBox();
            this.maskedTextBoxExpressNum = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.gbSelfCarryInfo = new System.Windows.Forms.GroupBox();
            this.tbSelfCarryName = new System.Windows.Forms.TextBox();
            this.maskedTextBoxSelfCarryPhone = new System.Windows.Forms.MaskedTextBox();
            this.lblNoteSelfCarryName = new System.Windows.Forms.Label();
            this.lblNoteSelfCarryPhone = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dgvMainOrdertpOrder = new System.Windows.Forms.DataGridView();
            this.ColumnMainOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMainOrderIsDelivery = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCusAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCusPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCusName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOrderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMainOrderIsReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnMakeDelivery = new System.Windows.Forms.Button();
            this.btnNextPagetpOrder = new System.Windows.Forms.Button();
            this.btnPreviousPagetpOrder = new System.Windows.Forms.Button();
            this.lblNotePageNumtpOrder = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gbReturnGoodstpDelivery = new System.Windows.Forms.GroupBox();
            this.rbNotpOrder = new System.Windows.Forms.RadioButton();
            this.rbYestpOrder = new System.Windows.Forms.RadioButton();
            this.manageECControlTpOrder = new SyvoVia.PrisaliaControls.EvraLio.ManageECControl();
            this.gbIfDelivery = new System.Windows.Forms.GroupBox();
            this.rbIfDeliveryNo = new System.Windows.Forms.RadioButton();
            this.rbIfDeliveryYes = new System.Windows.Forms.RadioButton();
            this.btnQueryTpOrder = new System.Windows.Forms.Button();
            this.tpReturnGoods = new System.Windows.Forms.TabPage();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.gbReturnGoods = new System.Windows.Forms.GroupBox();
            this.lblNoteReason = new System.Windows.Forms.Label();
            this.tbReturnGoodsReason = new System.Windows.Forms.RichTextBox();
            this.rbDisargeeReturnGoods = new System.Windows.Forms.RadioButton();
            this.rbArgeeReturnGoods = new System.Windows.Forms.RadioButton();
            this.dgvMainOrdertpReturnGoods = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDetailOrdertpReturnGoods = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnProductImagetpReturnGoods = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGoodsIDtpReturnGoods = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOrderState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOrderReturnMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOrderReturnMark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOrderReturnStateDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnReturnGoodstpReturnGoods = new System.Windows.Forms.Button();
            this.btnNextPagetpReturnGoods = new System.Windows.Forms.Button();
            this.btnPreviousPagetpReturnGoods = new System.Windows.Forms.Button();
            this.lblNotePageNumtpReturnGoods = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.gbIfDeliverytpReturnGoods = new System.Windows.Forms.GroupBox();
            this.rbIfDeliveryNotpRerurnGoods = new System.Windows.Forms.RadioButton();
            this.rbIfDeliveryYestpReturnGoods = new System.Windows.Forms.RadioButton();
            this.manageECControltpReturnGoods = new SyvoVia.PrisaliaControls.EvraLio.ManageECControl();
            this.gbReturnGoodstpReturnGoods = new System.Windows.Forms.GroupBox();
            this.rbNotpReturnGoods = new System.Windows.Forms.RadioButton();
            this.rbYestpReturnGoods = new System.Windows.Forms.RadioButton();
            this.btnQuerytpReturnGoods = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tpManage.SuspendLayout();
            this.gbIfOnTheShelf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvtpManage)).BeginInit();
            this.menuForDgv.SuspendLayout();
            this.tpJoin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeletedtpJoin)).BeginInit();
            this.tpOrder.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderDetailListTpOrder)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbDeliverGoodsStyle.SuspendLayout();
            this.gbExpressInfo.SuspendLayout();
            this.gbSelfCarryInfo.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMainOrdertpOrder)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gbReturnGoodstpDelivery.SuspendLayout();
            this.gbIfDelivery.SuspendLayout();
            this.tpReturnGoods.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.gbReturnGoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMainOrdertpReturnGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetailOrdertpReturnGoods)).BeginInit();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.gbIfDeliverytpReturnGoods.SuspendLayout();
            this.gbReturnGoodstpReturnGoods.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpManage);
            this.tabControl1.Controls.Add(this.tpJoin);
            this.tabControl1.Controls.Add(this.tpOrder);
            this.tabControl1.Controls.Add(this.tpReturnGoods);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1024, 580);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Deselected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Deselected);
            // 
            // tpManage
            // 
            this.tpManage.Controls.Add(this.txtHighPrice);
            this.tpManage.Controls.Add(this.txtLowPrice);
            this.tpManage.Controls.Add(this.label6);
            this.tpManage.Controls.Add(this.lblNotePrice);
            this.tpManage.Controls.Add(this.btnSetSearch);
            this.tpManage.Controls.Add(this.cbbShopListtpManage);
            this.tpManage.Controls.Add(this.label4);
            this.tpManage.Controls.Add(this.cbbOperationItemsTpManage);
            this.tpManage.Controls.Add(this.label3);
            this.tpManage.Controls.Add(this.gbIfOnTheShelf);
            this.tpManage.Controls.Add(this.tbNumbertpManager);
            this.tpManage.Controls.Add(this.lblNoteNumbertpManager);
            this.tpManage.Controls.Add(this.lblLineVerticaltpManager);
            this.tpManage.Controls.Add(this.lblLineDowntpManager);
            this.tpManage.Controls.Add(this.lblLineUptpManager);
            this.tpManage.Controls.Add(this.productViewsControltpManage);
            this.tpManage.Controls.Add(this.btnQueryTpManage);
            this.tpManage.Controls.Add(this.manageECControl1);
            this.tpManage.Controls.Add(this.chbSeleteAllOfCurrentPagetpManage);
            this.tpManage.Controls.Add(this.lblSelectedCounttpManage);
            this.tpManage.Controls.Add(this.lblNoteSumtpManage);
            this.tpManage.Controls.Add(this.lblNotePageNumtpManage);
            this.tpManage.Controls.Add(this.btnOktpManage);
            this.tpManage.Controls.Add(this.btnCleartpManage);
            this.tpManage.Controls.Add(this.btnNextPagetpManage);
            this.tpManage.Controls.Add(this.btnPreviousPagetpManage);
            this.tpManage.Controls.Add(this.dgvtpManage);
            this.tpManage.Location = new System.Drawing.Point(4, 22);
            this.tpManage.Name = tabPageManageName;
            this.tpManage.Padding = new System.Windows.Forms.Padding(3);
            this.tpManage.Size = new System.Drawing.Size(1016, 554);
            this.tpManage.TabIndex = 1;
            this.tpManage.Text = "我的电商";
            this.tpManage.UseVisualStyleBackColor = true;
            this.tpManage.Enter += new System.EventHandler(this.tpManage_Enter);
            // 
            // txtHighPrice
            // 
            this.txtHighPrice.Location = new System.Drawing.Point(773, 18);
            this.txtHighPrice.MustInteger = true;
            this.txtHighPrice.Name = "txtHighPrice";
            this.txtHighPrice.Size = new System.Drawing.Size(67, 21);
            this.txtHighPrice.TabIndex = 190;
            // 
            // txtLowPrice
            // 
            this.txtLowPrice.Location = new System.Drawing.Point(680, 18);
            this.txtLowPrice.MustInteger = true;
            this.txtLowPrice.Name = "txtLowPrice";
            this.txtLowPrice.Size = new System.Drawing.Size(67, 21);
            this.txtLowPrice.TabIndex = 189;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(753, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 188;
            this.label6.Text = "~";
            // 
            // lblNotePrice
            // 
            this.lblNotePrice.AutoSize = true;
            this.lblNotePrice.Location = new System.Drawing.Point(643, 22);
            this.lblNotePrice.Name = "lblNotePrice";
            this.lblNotePrice.Size = new System.Drawing.Size(41, 12);
            this.lblNotePrice.TabIndex = 185;
            this.lblNotePrice.Text = "价格：";
            // 
            // btnSetSearch
            // 
            this.btnSetSearch.Location = new System.Drawing.Point(859, 17);
            this.btnSetSearch.Name = "btnSetSearch";
            this.btnSetSearch.Size = new System.Drawing.Size(72, 23);
            this.btnSetSearch.TabIndex = 184;
            this.btnSetSearch.Text = "查询设置";
            this.btnSetSearch.UseVisualStyleBackColor = true;
            // 
            // cbbShopListtpManage
            // 
            this.cbbShopListtpManage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbShopListtpManage.FormattingEnabled = true;
            this.cbbShopListtpManage.Location = new System.Drawing.Point(798, 453);
            this.cbbShopListtpManage.Name = "cbbShopListtpManage";
            this.cbbShopListtpManage.Size = new System.Drawing.Size(196, 20);
            this.cbbShopListtpManage.TabIndex = 183;
            this.cbbShopListtpManage.SelectedIndexChanged += new System.EventHandler(this.cbbShopListtpManage_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(754, 457);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 182;
            this.label4.Text = "店铺：";
            // 
            // cbbOperationItemsTpManage
            // 
            this.cbbOperationItemsTpManage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbOperationItemsTpManage.FormattingEnabled = true;
            this.cbbOperationItemsTpManage.Location = new System.Drawing.Point(798, 483);
            this.cbbOperationItemsTpManage.Name = "cbbOperationItemsTpManage";
            this.cbbOperationItemsTpManage.Size = new System.Drawing.Size(196, 20);
            this.cbbOperationItemsTpManage.TabIndex = 181;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(754, 486);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 180;
            this.label3.Text = "操作：";
            // 
            // gbIfOnTheShelf
            // 
            this.gbIfOnTheShelf.Controls.Add(this.rbOffTheShelf);
            this.gbIfOnTheShelf.Controls.Add(this.rbHasDeleted);
            this.gbIfOnTheShelf.Controls.Add(this.rbOnTheShelf);
            this.gbIfOnTheShelf.Location = new System.Drawing.Point(221, 4);
            this.gbIfOnTheShelf.Name = "gbIfOnTheShelf";
            this.gbIfOnTheShelf.Size = new System.Drawing.Size(215, 44);
            this.gbIfOnTheShelf.TabIndex = 179;
            this.gbIfOnTheShelf.TabStop = false;
            this.gbIfOnTheShelf.Text = "状态";
            // 
            // rbOffTheShelf
            // 
            this.rbOffTheShelf.AutoSize = true;
            this.rbOffTheShelf.Location = new System.Drawing.Point(79, 20);
            this.rbOffTheShelf.Name = "rbOffTheShelf";
            this.rbOffTheShelf.Size = new System.Drawing.Size(59, 16);
            this.rbOffTheShelf.TabIndex = 2;
            this.rbOffTheShelf.Text = "已下架";
            this.rbOffTheShelf.UseVisualStyleBackColor = true;
            this.rbOffTheShelf.CheckedChanged += new System.EventHandler(this.rbHasDeleted_CheckedChanged);
            // 
            // rbOnTheShelf
            // 
            this.rbOnTheShelf.AutoSize = true;
            this.rbOnTheShelf.Checked = true;
            this.rbOnTheShelf.Location = new System.Drawing.Point(20, 20);
            this.rbOnTheShelf.Name = "rbOnTheShelf";
            this.rbOnTheShelf.Size = new System.Drawing.Size(59, 16);
            this.rbOnTheShelf.TabIndex = 1;
            this.rbOnTheShelf.TabStop = true;
            this.rbOnTheShelf.Text = "出售中";
            this.rbOnTheShelf.UseVisualStyleBackColor = true;
            this.rbOnTheShelf.CheckedChanged += new System.EventHandler(this.rbHasDeleted_CheckedChanged);
            // 
            // rbHasDeleted
            // 
            this.rbHasDeleted.AutoSize = true;
            this.rbHasDeleted.Location = new System.Drawing.Point(144, 20);
            this.rbHasDeleted.Name = "rbHasDeleted";
            this.rbHasDeleted.Size = new System.Drawing.Size(59, 16);
            this.rbHasDeleted.TabIndex = 0;
            this.rbHasDeleted.Text = "已删除\r\n";
            this.rbHasDeleted.UseVisualStyleBackColor = true;
            this.rbHasDeleted.CheckedChanged += new System.EventHandler(this.rbHasDeleted_CheckedChanged);
            // 
            // tbNumbertpManager
            // 
            this.tbNumbertpManager.Location = new System.Drawing.Point(536, 18);
            this.tbNumbertpManager.Name = "tbNumbertpManager";
            this.tbNumbertpManager.Size = new System.Drawing.Size(100, 21);
            this.tbNumbertpManager.TabIndex = 177;
            this.tbNumbertpManager.ToUpper = true;
            this.tbNumbertpManager.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbNumbertpManager_KeyDown);
            // 
            // lblNoteNumbertpManager
            // 
            this.lblNoteNumbertpManager.AutoSize = true;
            this.lblNoteNumbertpManager.Location = new System.Drawing.Point(485, 22);
            this.lblNoteNumbertpManager.Name = "lblNoteNumbertpManager";
            this.lblNoteNumbertpManager.Size = new System.Drawing.Size(35, 12);
            this.lblNoteNumbertpManager.TabIndex = 176;
            this.lblNoteNumbertpManager.Text = "编号:";
            // 
            // lblLineVerticaltpManager
            // 
            this.lblLineVerticaltpManager.BackColor = System.Drawing.Color.Gray;
            this.lblLineVerticaltpManager.ForeColor = System.Drawing.Color.Gray;
            this.lblLineVerticaltpManager.Location = new System.Drawing.Point(746, 50);
            this.lblLineVerticaltpManager.Name = "lblLineVerticaltpManager";
            this.lblLineVerticaltpManager.Size = new System.Drawing.Size(1, 505);
            this.lblLineVerticaltpManager.TabIndex = 166;
            // 
            // lblLineDowntpManager
            // 
            this.lblLineDowntpManager.BackColor = System.Drawing.Color.Gray;
            this.lblLineDowntpManager.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblLineDowntpManager.Location = new System.Drawing.Point(0, 509);
            this.lblLineDowntpManager.Name = "lblLineDowntpManager";
            this.lblLineDowntpManager.Size = new System.Drawing.Size(1020, 1);
            this.lblLineDowntpManager.TabIndex = 165;
            // 
            // lblLineUptpManager
            // 
            this.lblLineUptpManager.BackColor = System.Drawing.Color.Gray;
            this.lblLineUptpManager.ForeColor = System.Drawing.Color.Gray;
            this.lblLineUptpManager.Location = new System.Drawing.Point(0, 50);
            this.lblLineUptpManager.Margin = new System.Windows.Forms.Padding(0);
            this.lblLineUptpManager.Name = "lblLineUptpManager";
            this.lblLineUptpManager.Size = new System.Drawing.Size(1016, 1);
            this.lblLineUptpManager.TabIndex = 171;
            this.lblLineUptpManager.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // productViewsControltpManage
            // 
            this.productViewsControltpManage.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.productViewsControltpManage.Location = new System.Drawing.Point(0, 50);
            this.productViewsControltpManage.Name = "productViewsControltpManage";
            this.productViewsControltpManage.SelectedList = ((System.Collections.Generic.List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase>)(resources.GetObject("productViewsControltpManage.SelectedList")));
            this.productViewsControltpManage.Size = new System.Drawing.Size(747, 460);
            this.productViewsControltpManage.TabIndex = 175;
            this.productViewsControltpManage.PrisaliaMouseDoubleClickEvent += new SyvoVia.ProductViewsControl.ProductViewsControl_MouseDoubleClickHandle(this.productViewsControltpManage_PrisaliaMouseDoubleClickEvent_1);
            this.productViewsControltpManage.PrisaliaCheckChangedEvent += new SyvoVia.ProductViewsControl.ProductViewsControl_CheckChangedHandle(this.productViewsControltpManage_PrisaliaCheckChangedEvent);
            // 
            // btnQueryTpManage
            // 
            this.btnQueryTpManage.Location = new System.Drawing.Point(937, 17);
            this.btnQueryTpManage.Name = "btnQueryTpManage";
            this.btnQueryTpManage.Size = new System.Drawing.Size(57, 23);
            this.btnQueryTpManage.TabIndex = 174;
            this.btnQueryTpManage.Text = "查询";
            this.btnQueryTpManage.UseVisualStyleBackColor = true;
            this.btnQueryTpManage.Click += new System.EventHandler(this.btnQueryTpManage_Click);
            // 
            // manageECControl1
            // 
            this.manageECControl1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.manageECControl1.Location = new System.Drawing.Point(9, 4);
            this.manageECControl1.Name = "manageECControl1";
            this.manageECControl1.Size = new System.Drawing.Size(175, 44);
            this.manageECControl1.TabIndex = 172;
            this.manageECControl1.PrisaliaPlatformChanged += new SyvoVia.PrisaliaControls.EvraLio.ManageECControl.ManageECControl_PlatformChanged(this.platformControltpManage_PrisaliaPlatformChanged);
            // 
            // chbSeleteAllOfCurrentPagetpManage
            // 
            this.chbSeleteAllOfCurrentPagetpManage.AutoSize = true;
            this.chbSeleteAllOfCurrentPagetpManage.Location = new System.Drawing.Point(693, 525);
            this.chbSeleteAllOfCurrentPagetpManage.Name = "chbSeleteAllOfCurrentPagetpManage";
            this.chbSeleteAllOfCurrentPagetpManage.Size = new System.Drawing.Size(48, 16);
            this.chbSeleteAllOfCurrentPagetpManage.TabIndex = 170;
            this.chbSeleteAllOfCurrentPagetpManage.Text = "全选";
            this.chbSeleteAllOfCurrentPagetpManage.UseVisualStyleBackColor = true;
            this.chbSeleteAllOfCurrentPagetpManage.CheckedChanged += new System.EventHandler(this.chbSeleteAllOfCurrentPagetpManage_CheckedChanged);
            // 
            // lblSelectedCounttpManage
            // 
            this.lblSelectedCounttpManage.AutoSize = true;
            this.lblSelectedCounttpManage.Location = new System.Drawing.Point(786, 527);
            this.lblSelectedCounttpManage.Name = "lblSelectedCounttpManage";
            this.lblSelectedCounttpManage.Size = new System.Drawing.Size(11, 12);
            this.lblSelectedCounttpManage.TabIndex = 169;
            this.lblSelectedCounttpManage.Tag = "lbcount";
            this.lblSelectedCounttpManage.Text = "0";
            // 
            // lblNoteSumtpManage
            // 
            this.lblNoteSumtpManage.AutoSize = true;
            this.lblNoteSumtpManage.Location = new System.Drawing.Point(754, 527);
            this.lblNoteSumtpManage.Name = "lblNoteSumtpManage";
            this.lblNoteSumtpManage.Size = new System.Drawing.Size(29, 12);
            this.lblNoteSumtpManage.TabIndex = 168;
            this.lblNoteSumtpManage.Text = "总数";
            // 
            // lblNotePageNumtpManage
            // 
            this.lblNotePageNumtpManage.AutoSize = true;
            this.lblNotePageNumtpManage.Location = new System.Drawing.Point(198, 527);
            this.lblNotePageNumtpManage.Name = "lblNotePageNumtpManage";
            this.lblNotePageNumtpManage.Size = new System.Drawing.Size(35, 12);
            this.lblNotePageNumtpManage.TabIndex = 167;
            this.lblNotePageNumtpManage.Text = "第0页";
            // 
            // btnOktpManage
            // 
            this.btnOktpManage.Location = new System.Drawing.Point(937, 522);
            this.btnOktpManage.Name = "btnOktpManage";
            this.btnOktpManage.Size = new System.Drawing.Size(57, 23);
            this.btnOktpManage.TabIndex = 164;
            this.btnOktpManage.Text = "确认";
            this.btnOktpManage.UseVisualStyleBackColor = true;
            this.btnOktpManage.Click += new System.EventHandler(this.btnOktpManage_Click);
            // 
            // btnCleartpManage
            // 
            this.btnCleartpManage.Location = new System.Drawing.Point(805, 522);
            this.btnCleartpManage.Name = "btnCleartpManage";
            this.btnCleartpManage.Size = new System.Drawing.Size(75, 23);
            this.btnCleartpManage.TabIndex = 163;
            this.btnCleartpManage.Text = "清空列表";
            this.btnCleartpManage.UseVisualStyleBackColor = true;
            this.btnCleartpManage.Click += new System.EventHandler(this.btnCleartpManage_Click);
            // 
            // btnNextPagetpManage
            // 
            this.btnNextPagetpManage.Enabled = false;
            this.btnNextPagetpManage.Location = new System.Drawing.Point(416, 522);
            this.btnNextPagetpManage.Name = "btnNextPagetpManage";
            this.btnNextPagetpManage.Size = new System.Drawing.Size(75, 23);
            this.btnNextPagetpManage.TabIndex = 162;
            this.btnNextPagetpManage.Text = "下一页";
            this.btnNextPagetpManage.UseVisualStyleBackColor = true;
            this.btnNextPagetpManage.Click += new System.EventHandler(this.btnNextPagetpManage_Click);
            // 
            // btnPreviousPagetpManage
            // 
            this.btnPreviousPagetpManage.Enabled = false;
            this.btnPreviousPagetpManage.Location = new System.Drawing.Point(297, 522);
            this.btnPreviousPagetpManage.Name = "btnPreviousPagetpManage";
            this.btnPreviousPagetpManage.Size = new System.Drawing.Size(75, 23);
            this.btnPreviousPagetpManage.TabIndex = 161;
            this.btnPreviousPagetpManage.Text = "上一页";
            this.btnPreviousPagetpManage.UseVisualStyleBackColor = true;
            this.btnPreviousPagetpManage.Click += new System.EventHandler(this.btnPreviousPagetpManage_Click);
            // 
            // dgvtpManage
            // 
            this.dgvtpManage.AllowUserToAddRows = false;
            this.dgvtpManage.AllowUserToDeleteRows = false;
            this.dgvtpManage.AllowUserToResizeColumns = false;
            this.dgvtpManage.AllowUserToResizeRows = false;
            this.dgvtpManage.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvtpManage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvtpManage.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvtpManage.ColumnHeadersHeight = 20;
            this.dgvtpManage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvtpManage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.dgvtpManage.ContextMenuStrip = this.menuForDgv;
            this.dgvtpManage.Location = new System.Drawing.Point(748, 50);
            this.dgvtpManage.MultiSelect = false;
            this.dgvtpManage.Name = "dgvtpManage";
            this.dgvtpManage.ReadOnly = true;
            this.dgvtpManage.RowHeadersVisible = false;
            this.dgvtpManage.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvtpManage.RowTemplate.Height = 23;
            this.dgvtpManage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvtpManage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvtpManage.Size = new System.Drawing.Size(266, 396);
            this.dgvtpManage.TabIndex = 160;
            this.dgvtpManage.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvtpManage_CellMouseDown);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn1.HeaderText = "序号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "编号";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "名称";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // menuForDgv
            // 
            this.menuForDgv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewToolStripMenuItem1,
            this.removeListToolStripMenuItem,
            this.menuItemSelectFile});
            this.menuForDgv.Name = "Menu2TPPrint";
            this.menuForDgv.Size = new System.Drawing.Size(125, 70);
            this.menuForDgv.Opening += new System.ComponentModel.CancelEventHandler(this.menuForDgv_Opening);
            // 
            // viewToolStripMenuItem1
            // 
            this.viewToolStripMenuItem1.Name = "viewToolStripMenuItem1";
            this.viewToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.viewToolStripMenuItem1.Text = "查看";
            this.viewToolStripMenuItem1.Click += new System.EventHandler(this.viewToolStripMenuItem1_Click);
            // 
            // removeListToolStripMenuItem
            // 
            this.removeListToolStripMenuItem.Name = "removeListToolStripMenuItem";
            this.removeListToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.removeListToolStripMenuItem.Text = "移除列表";
            this.removeListToolStripMenuItem.Click += new System.EventHandler(this.removeListToolStripMenuItem_Click);
            // 
            // menuItemSelectFile
            // 
            this.menuItemSelectFile.Name = "menuItemSelectFile";
            this.menuItemSelectFile.Size = new System.Drawing.Size(124, 22);
            this.menuItemSelectFile.Text = "选择文件";
            this.menuItemSelectFile.Click += new System.EventHandler(this.menuItemSelectFile_Click);
            // 
            // tpJoin
            // 
            this.tpJoin.Controls.Add(this.cbbSourceFrom);
            this.tpJoin.Controls.Add(this.label2);
            this.tpJoin.Controls.Add(this.tbImgCountMin);
            this.tpJoin.Controls.Add(this.chbCheckImgCount);
            this.tpJoin.Controls.Add(this.cbCheckWeight);
            this.tpJoin.Controls.Add(this.lblShopListtpJoin);
            this.tpJoin.Controls.Add(this.cbbShopListtpJoin);
            this.tpJoin.Controls.Add(this.lblLineDowntpJoin);
            this.tpJoin.Controls.Add(this.btnSearchTpJoin);
            this.tpJoin.Controls.Add(this.chbSeleteAllOfCurrentPagetpJoin);
            this.tpJoin.Controls.Add(this.lblSelectedCounttpJoin);
            this.tpJoin.Controls.Add(this.lblNoteSumtpJoin);
            this.tpJoin.Controls.Add(this.lblNotePageNumtpJoin);
            this.tpJoin.Controls.Add(this.lblLineUptpJoin);
            this.tpJoin.Controls.Add(this.lblLineVerticaltpJoin);
            this.tpJoin.Controls.Add(this.btnOktpJoin);
            this.tpJoin.Controls.Add(this.btnCleartpJoin);
            this.tpJoin.Controls.Add(this.btnNextPagetpJoin);
            this.tpJoin.Controls.Add(this.btnPreviousPagetpJoin);
            this.tpJoin.Controls.Add(this.dgvSeletedtpJoin);
            this.tpJoin.Controls.Add(this.stockSearchControltpJoin);
            this.tpJoin.Controls.Add(this.productViewsControlTpJoin);
            this.tpJoin.Controls.Add(this.platformControltpJoin);
            this.tpJoin.Location = new System.Drawing.Point(4, 22);
            this.tpJoin.Name = tabPageJoinName;
            this.tpJoin.Padding = new System.Windows.Forms.Padding(3);
            this.tpJoin.Size = new System.Drawing.Size(1016, 554);
            this.tpJoin.TabIndex = 0;
            this.tpJoin.Text = "参与电商";
            this.tpJoin.UseVisualStyleBackColor = true;
            this.tpJoin.Enter += new System.EventHandler(this.tbJoin_Enter);
            // 
            // cbbSourceFrom
            // 
            this.cbbSourceFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSourceFrom.FormattingEnabled = true;
            this.cbbSourceFrom.Items.AddRange(new object[] {
            "大库",
            "核心库",
            "申请列表"});
            this.cbbSourceFrom.Location = new System.Drawing.Point(831, 18);
            this.cbbSourceFrom.Name = "cbbSourceFrom";
            this.cbbSourceFrom.Size = new System.Drawing.Size(80, 20);
            this.cbbSourceFrom.TabIndex = 174;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(390, 529);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 172;
            this.label2.Text = "照片数量下限";
            // 
            // tbImgCountMin
            // 
            this.tbImgCountMin.Location = new System.Drawing.Point(471, 525);
            this.tbImgCountMin.MustInteger = true;
            this.tbImgCountMin.Name = "tbImgCountMin";
            this.tbImgCountMin.Size = new System.Drawing.Size(41, 21);
            this.tbImgCountMin.TabIndex = 171;
            this.tbImgCountMin.Text = "4";
            // 
            // chbCheckImgCount
            // 
            this.chbCheckImgCount.AutoSize = true;
            this.chbCheckImgCount.Location = new System.Drawing.Point(521, 516);
            this.chbCheckImgCount.Name = "chbCheckImgCount";
            this.chbCheckImgCount.Size = new System.Drawing.Size(72, 16);
            this.chbCheckImgCount.TabIndex = 170;
            this.chbCheckImgCount.Text = "自动过滤";
            this.chbCheckImgCount.UseVisualStyleBackColor = true;
            this.chbCheckImgCount.CheckedChanged += new System.EventHandler(this.chbCheckImgCount_CheckedChanged);
            // 
            // cbCheckWeight
            // 
            this.cbCheckWeight.AutoSize = true;
            this.cbCheckWeight.Location = new System.Drawing.Point(624, 525);
            this.cbCheckWeight.Name = "cbCheckWeight";
            this.cbCheckWeight.Size = new System.Drawing.Size(72, 16);
            this.cbCheckWeight.TabIndex = 165;
            this.cbCheckWeight.Text = "检查重量";
            this.cbCheckWeight.UseVisualStyleBackColor = true;
            this.cbCheckWeight.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // lblShopListtpJoin
            // 
            this.lblShopListtpJoin.AutoSize = true;
            this.lblShopListtpJoin.Location = new System.Drawing.Point(755, 483);
            this.lblShopListtpJoin.Name = "lblShopListtpJoin";
            this.lblShopListtpJoin.Size = new System.Drawing.Size(35, 12);
            this.lblShopListtpJoin.TabIndex = 164;
            this.lblShopListtpJoin.Text = "店铺:";
            // 
            // cbbShopListtpJoin
            // 
            this.cbbShopListtpJoin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbShopListtpJoin.FormattingEnabled = true;
            this.cbbShopListtpJoin.Location = new System.Drawing.Point(819, 480);
            this.cbbShopListtpJoin.Name = "cbbShopListtpJoin";
            this.cbbShopListtpJoin.Size = new System.Drawing.Size(177, 20);
            this.cbbShopListtpJoin.TabIndex = 163;
            this.cbbShopListtpJoin.SelectedIndexChanged += new System.EventHandler(this.cbbShopListtpJoin_SelectedIndexChanged);
            // 
            // lblLineDowntpJoin
            // 
            this.lblLineDowntpJoin.BackColor = System.Drawing.Color.Gray;
            this.lblLineDowntpJoin.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblLineDowntpJoin.Location = new System.Drawing.Point(0, 509);
            this.lblLineDowntpJoin.Name = "lblLineDowntpJoin";
            this.lblLineDowntpJoin.Size = new System.Drawing.Size(1020, 1);
            this.lblLineDowntpJoin.TabIndex = 109;
            // 
            // btnSearchTpJoin
            // 
            this.btnSearchTpJoin.Location = new System.Drawing.Point(938, 18);
            this.btnSearchTpJoin.Name = "btnSearchTpJoin";
            this.btnSearchTpJoin.Size = new System.Drawing.Size(75, 23);
            this.btnSearchTpJoin.TabIndex = 160;
            this.btnSearchTpJoin.Text = "查询";
            this.btnSearchTpJoin.UseVisualStyleBackColor = true;
            this.btnSearchTpJoin.Click += new System.EventHandler(this.btnSearchTpJoin_Click);
            // 
            // chbSeleteAllOfCurrentPagetpJoin
            // 
            this.chbSeleteAllOfCurrentPagetpJoin.AutoSize = true;
            this.chbSeleteAllOfCurrentPagetpJoin.Location = new System.Drawing.Point(696, 525);
            this.chbSeleteAllOfCurrentPagetpJoin.Name = "chbSeleteAllOfCurrentPagetpJoin";
            this.chbSeleteAllOfCurrentPagetpJoin.Size = new System.Drawing.Size(48, 16);
            this.chbSeleteAllOfCurrentPagetpJoin.TabIndex = 158;
            this.chbSeleteAllOfCurrentPagetpJoin.Text = "全选";
            this.chbSeleteAllOfCurrentPagetpJoin.UseVisualStyleBackColor = true;
            this.chbSeleteAllOfCurrentPagetpJoin.CheckedChanged += new System.EventHandler(this.chbSeleteAllOfCurrentPage_CheckedChanged);
            // 
            // lblSelectedCounttpJoin
            // 
            this.lblSelectedCounttpJoin.AutoSize = true;
            this.lblSelectedCounttpJoin.Location = new System.Drawing.Point(799, 527);
            this.lblSelectedCounttpJoin.Name = "lblSelectedCounttpJoin";
            this.lblSelectedCounttpJoin.Size = new System.Drawing.Size(11, 12);
            this.lblSelectedCounttpJoin.TabIndex = 138;
            this.lblSelectedCounttpJoin.Tag = "lbcount";
            this.lblSelectedCounttpJoin.Text = "0";
            // 
            // lblNoteSumtpJoin
            // 
            this.lblNoteSumtpJoin.AutoSize = true;
            this.lblNoteSumtpJoin.Location = new System.Drawing.Point(755, 527);
            this.lblNoteSumtpJoin.Name = "lblNoteSumtpJoin";
            this.lblNoteSumtpJoin.Size = new System.Drawing.Size(29, 12);
            this.lblNoteSumtpJoin.TabIndex = 137;
            this.lblNoteSumtpJoin.Text = "总数";
            // 
            // lblNotePageNumtpJoin
            // 
            this.lblNotePageNumtpJoin.AutoSize = true;
            this.lblNotePageNumtpJoin.Location = new System.Drawing.Point(91, 527);
            this.lblNotePageNumtpJoin.Name = "lblNotePageNumtpJoin";
            this.lblNotePageNumtpJoin.Size = new System.Drawing.Size(35, 12);
            this.lblNotePageNumtpJoin.TabIndex = 136;
            this.lblNotePageNumtpJoin.Text = "第0页";
            // 
            // lblLineUptpJoin
            // 
            this.lblLineUptpJoin.BackColor = System.Drawing.Color.Gray;
            this.lblLineUptpJoin.ForeColor = System.Drawing.Color.Gray;
            this.lblLineUptpJoin.Location = new System.Drawing.Point(0, 50);
            this.lblLineUptpJoin.Margin = new System.Windows.Forms.Padding(0);
            this.lblLineUptpJoin.Name = "lblLineUptpJoin";
            this.lblLineUptpJoin.Size = new System.Drawing.Size(1016, 1);
            this.lblLineUptpJoin.TabIndex = 135;
            this.lblLineUptpJoin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLineVerticaltpJoin
            // 
            this.lblLineVerticaltpJoin.BackColor = System.Drawing.Color.Gray;
            this.lblLineVerticaltpJoin.ForeColor = System.Drawing.Color.Gray;
            this.lblLineVerticaltpJoin.Location = new System.Drawing.Point(746, 50);
            this.lblLineVerticaltpJoin.Name = "lblLineVerticaltpJoin";
            this.lblLineVerticaltpJoin.Size = new System.Drawing.Size(1, 505);
            this.lblLineVerticaltpJoin.TabIndex = 110;
            // 
            // btnOktpJoin
            // 
            this.btnOktpJoin.Location = new System.Drawing.Point(921, 522);
            this.btnOktpJoin.Name = "btnOktpJoin";
            this.btnOktpJoin.Size = new System.Drawing.Size(75, 23);
            this.btnOktpJoin.TabIndex = 5;
            this.btnOktpJoin.Text = "确认";
            this.btnOktpJoin.UseVisualStyleBackColor = true;
            this.btnOktpJoin.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCleartpJoin
            // 
            this.btnCleartpJoin.Location = new System.Drawing.Point(819, 522);
            this.btnCleartpJoin.Name = "btnCleartpJoin";
            this.btnCleartpJoin.Size = new System.Drawing.Size(75, 23);
            this.btnCleartpJoin.TabIndex = 4;
            this.btnCleartpJoin.Text = "清空列表";
            this.btnCleartpJoin.UseVisualStyleBackColor = true;
            this.btnCleartpJoin.Click += new System.EventHandler(this.btnCleartpJoin_Click);
            // 
            // btnNextPagetpJoin
            // 
            this.btnNextPagetpJoin.Enabled = false;
            this.btnNextPagetpJoin.Location = new System.Drawing.Point(309, 522);
            this.btnNextPagetpJoin.Name = "btnNextPagetpJoin";
            this.btnNextPagetpJoin.Size = new System.Drawing.Size(75, 23);
            this.btnNextPagetpJoin.TabIndex = 3;
            this.btnNextPagetpJoin.Text = "下一页";
            this.btnNextPagetpJoin.UseVisualStyleBackColor = true;
            this.btnNextPagetpJoin.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // btnPreviousPagetpJoin
            // 
            this.btnPreviousPagetpJoin.Enabled = false;
            this.btnPreviousPagetpJoin.Location = new System.Drawing.Point(190, 522);
            this.btnPreviousPagetpJoin.Name = "btnPreviousPagetpJoin";
            this.btnPreviousPagetpJoin.Size = new System.Drawing.Size(75, 23);
            this.btnPreviousPagetpJoin.TabIndex = 2;
            this.btnPreviousPagetpJoin.Text = "上一页";
            this.btnPreviousPagetpJoin.UseVisualStyleBackColor = true;
            this.btnPreviousPagetpJoin.Click += new System.EventHandler(this.btnPreviousPage_Click);
            // 
            // dgvSeletedtpJoin
            // 
            this.dgvSeletedtpJoin.AllowUserToAddRows = false;
            this.dgvSeletedtpJoin.AllowUserToDeleteRows = false;
            this.dgvSeletedtpJoin.AllowUserToResizeColumns = false;
            this.dgvSeletedtpJoin.AllowUserToResizeRows = false;
            this.dgvSeletedtpJoin.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvSeletedtpJoin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSeletedtpJoin.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvSeletedtpJoin.ColumnHeadersHeight = 20;
            this.dgvSeletedtpJoin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSeletedtpJoin.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSerialNumber,
            this.ColumnNumber,
            this.ColumnName});
            this.dgvSeletedtpJoin.ContextMenuStrip = this.menuForDgv;
            this.dgvSeletedtpJoin.Location = new System.Drawing.Point(748, 50);
            this.dgvSeletedtpJoin.MultiSelect = false;
            this.dgvSeletedtpJoin.Name = "dgvSeletedtpJoin";
            this.dgvSeletedtpJoin.ReadOnly = true;
            this.dgvSeletedtpJoin.RowHeadersVisible = false;
            this.dgvSeletedtpJoin.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvSeletedtpJoin.RowTemplate.Height = 23;
            this.dgvSeletedtpJoin.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvSeletedtpJoin.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeletedtpJoin.Size = new System.Drawing.Size(266, 410);
            this.dgvSeletedtpJoin.TabIndex = 1;
            this.dgvSeletedtpJoin.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSeletedtpJoin_CellDoubleClick);
            this.dgvSeletedtpJoin.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSeletedtpJoin_CellMouseDown);
            // 
            // ColumnSerialNumber
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnSerialNumber.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColumnSerialNumber.HeaderText = "序号";
            this.ColumnSerialNumber.Name = "ColumnSerialNumber";
            this.ColumnSerialNumber.ReadOnly = true;
            this.ColumnSerialNumber.Width = 60;
            // 
            // ColumnNumber
            // 
            this.ColumnNumber.HeaderText = "编号";
            this.ColumnNumber.Name = "ColumnNumber";
            this.ColumnNumber.ReadOnly = true;
            // 
            // ColumnName
            // 
            this.ColumnName.HeaderText = "名称";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            // 
            // stockSearchControltpJoin
            // 
            this.stockSearchControltpJoin.BackColor = System.Drawing.SystemColors.Control;
            this.stockSearchControltpJoin.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.stockSearchControltpJoin.Location = new System.Drawing.Point(137, 4);
            this.stockSearchControltpJoin.Name = "stockSearchControltpJoin";
            this.stockSearchControltpJoin.Size = new System.Drawing.Size(687, 40);
            this.stockSearchControltpJoin.TabIndex = 159;
            // 
            // productViewsControlTpJoin
            // 
            this.productViewsControlTpJoin.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.productViewsControlTpJoin.Location = new System.Drawing.Point(0, 50);
            this.productViewsControlTpJoin.Name = "productViewsControlTpJoin";
            this.productViewsControlTpJoin.SelectedList = ((System.Collections.Generic.List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase>)(resources.GetObject("productViewsControlTpJoin.SelectedList")));
            this.productViewsControlTpJoin.Size = new System.Drawing.Size(747, 460);
            this.productViewsControlTpJoin.TabIndex = 0;
            this.productViewsControlTpJoin.PrisaliaMouseDoubleClickEvent += new SyvoVia.ProductViewsControl.ProductViewsControl_MouseDoubleClickHandle(this.productViewsControlTpJoin_PrisaliaMouseDoubleClickEvent);
            this.productViewsControlTpJoin.PrisaliaCheckChangedEvent += new SyvoVia.ProductViewsControl.ProductViewsControl_CheckChangedHandle(this.productViewsControlTpJoin_PrisaliaCheckChangedEvent);
            // 
            // platformControltpJoin
            // 
            this.platformControltpJoin.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.platformControltpJoin.Location = new System.Drawing.Point(5, 4);
            this.platformControltpJoin.Name = "platformControltpJoin";
            this.platformControltpJoin.Size = new System.Drawing.Size(126, 39);
            this.platformControltpJoin.TabIndex = 162;
            this.platformControltpJoin.PrisaliaPlatformChanged += new SyvoVia.PrisaliaControls.EvraLio.PlatformControl.PlatformControl_PlatformChanged(this.platformControltpJoin_PrisaliaPlatformChanged);
            // 
            // tpOrder
            // 
            this.tpOrder.Controls.Add(this.panel6);
            this.tpOrder.Controls.Add(this.panel1);
            this.tpOrder.Controls.Add(this.panel3);
            this.tpOrder.Controls.Add(this.panel2);
            this.tpOrder.Location = new System.Drawing.Point(4, 22);
            this.tpOrder.Name = "tpOrder";
            this.tpOrder.Padding = new System.Windows.Forms.Padding(3);
            this.tpOrder.Size = new System.Drawing.Size(1016, 554);
            this.tpOrder.TabIndex = 2;
            this.tpOrder.Text = "发货处理";
            this.tpOrder.UseVisualStyleBackColor = true;
            this.tpOrder.Enter += new System.EventHandler(this.tpOrder_Enter);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.dgvOrderDetailListTpOrder);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(3, 72);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(5);
            this.panel6.Size = new System.Drawing.Size(752, 433);
            this.panel6.TabIndex = 188;
            // 
            // dgvOrderDetailListTpOrder
            // 
            this.dgvOrderDetailListTpOrder.AllowUserToAddRows = false;
            this.dgvOrderDetailListTpOrder.AllowUserToDeleteRows = false;
            this.dgvOrderDetailListTpOrder.AllowUserToResizeColumns = false;
            this.dgvOrderDetailListTpOrder.AllowUserToResizeRows = false;
            this.dgvOrderDetailListTpOrder.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvOrderDetailListTpOrder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOrderDetailListTpOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderDetailListTpOrder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnIfSeleted,
            this.ColumnProductImage,
            this.ColumnECID,
            this.ColumnOrderNo,
            this.ColumnOrderIsReturn,
            this.ColumnOrderIsDelivery,
            this.ColumnGoodsID,
            this.ColumnExpressNo,
            this.ColumnECSalePrice,
            this.ColumnECSaleCount,
            this.ColumnECOrderState,
            this.ColumnECOrderLine,
            this.ColumnOrderStateDesctpOrder});
            this.dgvOrderDetailListTpOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrderDetailListTpOrder.Location = new System.Drawing.Point(5, 5);
            this.dgvOrderDetailListTpOrder.Name = "dgvOrderDetailListTpOrder";
            this.dgvOrderDetailListTpOrder.RowHeadersVisible = false;
            this.dgvOrderDetailListTpOrder.RowTemplate.Height = 80;
            this.dgvOrderDetailListTpOrder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrderDetailListTpOrder.Size = new System.Drawing.Size(742, 423);
            this.dgvOrderDetailListTpOrder.TabIndex = 0;
            this.dgvOrderDetailListTpOrder.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOrderDetailListTpOrder_CellContentClick);
            this.dgvOrderDetailListTpOrder.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOrderDetailListTpOrder_CellContentDoubleClick);
            // 
            // ColumnIfSeleted
            // 
            this.ColumnIfSeleted.HeaderText = "选中";
            this.ColumnIfSeleted.Name = "ColumnIfSeleted";
            this.ColumnIfSeleted.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnIfSeleted.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColumnIfSeleted.Width = 60;
            // 
            // ColumnProductImage
            // 
            this.ColumnProductImage.HeaderText = "照片";
            this.ColumnProductImage.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnProductImage.Name = "ColumnProductImage";
            this.ColumnProductImage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnProductImage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColumnProductImage.Width = 80;
            // 
            // ColumnECID
            // 
            this.ColumnECID.DataPropertyName = "ECID";
            this.ColumnECID.HeaderText = "ECID";
            this.ColumnECID.Name = "ColumnECID";
            this.ColumnECID.Visible = false;
            // 
            // ColumnOrderNo
            // 
            this.ColumnOrderNo.DataPropertyName = "OrderNo";
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ColumnOrderNo.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnOrderNo.HeaderText = "订单编号";
            this.ColumnOrderNo.Name = "ColumnOrderNo";
            this.ColumnOrderNo.Visible = false;
            this.ColumnOrderNo.Width = 150;
            // 
            // ColumnOrderIsReturn
            // 
            this.ColumnOrderIsReturn.DataPropertyName = "OrderIsReturn";
            this.ColumnOrderIsReturn.HeaderText = "是否取消";
            this.ColumnOrderIsReturn.Name = "ColumnOrderIsReturn";
            this.ColumnOrderIsReturn.Visible = false;
            // 
            // ColumnOrderIsDelivery
            // 
            this.ColumnOrderIsDelivery.DataPropertyName = "OrderIsDelivery";
            this.ColumnOrderIsDelivery.HeaderText = "发货";
            this.ColumnOrderIsDelivery.Name = "ColumnOrderIsDelivery";
            this.ColumnOrderIsDelivery.Visible = false;
            // 
            // ColumnGoodsID
            // 
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ColumnGoodsID.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColumnGoodsID.HeaderText = "产品编号";
            this.ColumnGoodsID.Name = "ColumnGoodsID";
            this.ColumnGoodsID.Width = 150;
            // 
            // ColumnExpressNo
            // 
            this.ColumnExpressNo.DataPropertyName = "ExpressNo";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnExpressNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColumnExpressNo.HeaderText = "快递号";
            this.ColumnExpressNo.Name = "ColumnExpressNo";
            // 
            // ColumnECSalePrice
            // 
            this.ColumnECSalePrice.DataPropertyName = "ECSalePrice";
            this.ColumnECSalePrice.HeaderText = "售价";
            this.ColumnECSalePrice.Name = "ColumnECSalePrice";
            // 
            // ColumnECSaleCount
            // 
            this.ColumnECSaleCount.DataPropertyName = "ECSaleCount";
            this.ColumnECSaleCount.HeaderText = "个数";
            this.ColumnECSaleCount.Name = "ColumnECSaleCount";
            this.ColumnECSaleCount.Width = 60;
            // 
            // ColumnECOrderState
            // 
            this.ColumnECOrderState.DataPropertyName = "ECOrderState";
            this.ColumnECOrderState.HeaderText = "ECOrderState";
            this.ColumnECOrderState.Name = "ColumnECOrderState";
            this.ColumnECOrderState.Visible = false;
            // 
            // ColumnECOrderLine
            // 
            this.ColumnECOrderLine.DataPropertyName = "ECOrderLine";
            this.ColumnECOrderLine.HeaderText = "ECOrderLine";
            this.ColumnECOrderLine.Name = "ColumnECOrderLine";
            this.ColumnECOrderLine.Visible = false;
            // 
            // ColumnOrderStateDesctpOrder
            // 
            this.ColumnOrderStateDesctpOrder.HeaderText = "状态";
            this.ColumnOrderStateDesctpOrder.Name = "ColumnOrderStateDesctpOrder";
            this.ColumnOrderStateDesctpOrder.ReadOnly = true;
            this.ColumnOrderStateDesctpOrder.Width = 185;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(755, 72);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(258, 433);
            this.panel1.TabIndex = 187;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.groupBox1);
            this.panel5.Controls.Add(this.gbDeliverGoodsStyle);
            this.panel5.Controls.Add(this.gbExpressInfo);
            this.panel5.Controls.Add(this.gbSelfCarryInfo);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 197);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(258, 236);
            this.panel5.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbCusAddress);
            this.groupBox1.Controls.Add(this.lblCusPhone);
            this.groupBox1.Controls.Add(this.lblNoteCusAddress);
            this.groupBox1.Controls.Add(this.lblNoteCusPhone);
            this.groupBox1.Controls.Add(this.lblNoteCusName);
            this.groupBox1.Controls.Add(this.lblCusName);
            this.groupBox1.Location = new System.Drawing.Point(12, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(243, 94);
            this.groupBox1.TabIndex = 184;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "收货人信息";
            // 
            // tbCusAddress
            // 
            this.tbCusAddress.Location = new System.Drawing.Point(43, 33);
            this.tbCusAddress.Name = "tbCusAddress";
            this.tbCusAddress.ReadOnly = true;
            this.tbCusAddress.Size = new System.Drawing.Size(197, 51);
            this.tbCusAddress.TabIndex = 10;
            this.tbCusAddress.Text = "";
            // 
            // lblCusPhone
            // 
            this.lblCusPhone.AutoSize = true;
            this.lblCusPhone.Location = new System.Drawing.Point(115, 17);
            this.lblCusPhone.Name = "lblCusPhone";
            this.lblCusPhone.Size = new System.Drawing.Size(0, 12);
            this.lblCusPhone.TabIndex = 9;
            // 
            // lblNoteCusAddress
            // 
            this.lblNoteCusAddress.AutoSize = true;
            this.lblNoteCusAddress.Location = new System.Drawing.Point(8, 36);
            this.lblNoteCusAddress.Name = "lblNoteCusAddress";
            this.lblNoteCusAddress.Size = new System.Drawing.Size(29, 12);
            this.lblNoteCusAddress.TabIndex = 8;
            this.lblNoteCusAddress.Text = "地址";
            // 
            // lblNoteCusPhone
            // 
            this.lblNoteCusPhone.AutoSize = true;
            this.lblNoteCusPhone.Location = new System.Drawing.Point(80, 17);
            this.lblNoteCusPhone.Name = "lblNoteCusPhone";
            this.lblNoteCusPhone.Size = new System.Drawing.Size(29, 12);
            this.lblNoteCusPhone.TabIndex = 6;
            this.lblNoteCusPhone.Text = "电话";
            // 
            // lblNoteCusName
            // 
            this.lblNoteCusName.AutoSize = true;
            this.lblNoteCusName.Location = new System.Drawing.Point(8, 17);
            this.lblNoteCusName.Name = "lblNoteCusName";
            this.lblNoteCusName.Size = new System.Drawing.Size(29, 12);
            this.lblNoteCusName.TabIndex = 5;
            this.lblNoteCusName.Text = "姓名";
            // 
            // lblCusName
            // 
            this.lblCusName.AutoSize = true;
            this.lblCusName.Location = new System.Drawing.Point(40, 17);
            this.lblCusName.Name = "lblCusName";
            this.lblCusName.Size = new System.Drawing.Size(0, 12);
            this.lblCusName.TabIndex = 4;
            // 
            // gbDeliverGoodsStyle
            // 
            this.gbDeliverGoodsStyle.Controls.Add(this.rbDeliverGoodsSelf);
            this.gbDeliverGoodsStyle.Controls.Add(this.rbDeliverGoodsExpress);
            this.gbDeliverGoodsStyle.Location = new System.Drawing.Point(9, 106);
            this.gbDeliverGoodsStyle.Name = "gbDeliverGoodsStyle";
            this.gbDeliverGoodsStyle.Size = new System.Drawing.Size(240, 39);
            this.gbDeliverGoodsStyle.TabIndex = 181;
            this.gbDeliverGoodsStyle.TabStop = false;
            this.gbDeliverGoodsStyle.Text = "配送方式";
            // 
            // rbDeliverGoodsSelf
            // 
            this.rbDeliverGoodsSelf.AutoSize = true;
            this.rbDeliverGoodsSelf.Location = new System.Drawing.Point(92, 15);
            this.rbDeliverGoodsSelf.Name = "rbDeliverGoodsSelf";
            this.rbDeliverGoodsSelf.Size = new System.Drawing.Size(59, 16);
            this.rbDeliverGoodsSelf.TabIndex = 1;
            this.rbDeliverGoodsSelf.Text = "自配送";
            this.rbDeliverGoodsSelf.UseVisualStyleBackColor = true;
            // 
            // rbDeliverGoodsExpress
            // 
            this.rbDeliverGoodsExpress.AutoSize = true;
            this.rbDeliverGoodsExpress.Checked = true;
            this.rbDeliverGoodsExpress.Location = new System.Drawing.Point(8, 15);
            this.rbDeliverGoodsExpress.Name = "rbDeliverGoodsExpress";
            this.rbDeliverGoodsExpress.Size = new System.Drawing.Size(71, 16);
            this.rbDeliverGoodsExpress.TabIndex = 0;
            this.rbDeliverGoodsExpress.TabStop = true;
            this.rbDeliverGoodsExpress.Text = "快递配送";
            this.rbDeliverGoodsExpress.UseVisualStyleBackColor = true;
            this.rbDeliverGoodsExpress.CheckedChanged += new System.EventHandler(this.rbDeliverGoodsExpress_CheckedChanged);
            // 
            // gbExpressInfo
            // 
            this.gbExpressInfo.Controls.Add(this.maskedTextBoxExpressNum);
            this.gbExpressInfo.Controls.Add(this.label1);
            this.gbExpressInfo.Controls.Add(this.radioButton1);
            this.gbExpressInfo.Location = new System.Drawing.Point(8, 150);
            this.gbExpressInfo.Name = "gbExpressInfo";
            this.gbExpressInfo.Size = new System.Drawing.Size(244, 76);
            this.gbExpressInfo.TabIndex = 182;
            this.gbExpressInfo.TabStop = false;
            this.gbExpressInfo.Text = "快递信息";
            // 
            // maskedTextBoxExpressNum
            // 
            this.maskedTextBoxExpressNum.Location = new System.Drawing.Point(112, 26);
            this.maskedTextBoxExpressNum.Mask = "000-000-000-000";
            this.maskedTextBoxExpressNum.Name = "maskedTextBoxExpressNum";
            this.maskedTextBoxExpressNum.Size = new System.Drawing.Size(126, 21);
            this.maskedTextBoxExpressNum.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(68, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "运单号";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(8, 28);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(47, 16);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "顺丰";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // gbSelfCarryInfo
            // 
            this.gbSelfCarryInfo.Controls.Add(this.tbSelfCarryName);
            this.gbSelfCarryInfo.Controls.Add(this.maskedTextBoxSelfCarryPhone);
            this.gbSelfCarryInfo.Controls.Add(this.lblNoteSelfCarryName);
            this.gbSelfCarryInfo.Controls.Add(this.lblNoteSelfCarryPhone);
            this.gbSelfCarryInfo.Location = new System.Drawing.Point(8, 150);
            this.gbSelfCarryInfo.Name = "gbSelfCarryInfo";
            this.gbSelfCarryInfo.Size = new System.Drawing.Size(244, 76);
            this.gbSelfCarryInfo.TabIndex = 185;
            this.gbSelfCarryInfo.TabStop = false;
            this.gbSelfCarryInfo.Text = "配送人信息";
            // 
            // tbSelfCarryName
            // 
            this.tbSelfCarryName.Location = new System.Drawing.Point(62, 20);
            this.tbSelfCarryName.Name = "tbSelfCarryName";
            this.tbSelfCarryName.Size = new System.Drawing.Size(100, 21);
            this.tbSelfCarryName.TabIndex = 7;
            // 
            // maskedTextBoxSelfCarryPhone
            // 
            this.maskedTextBoxSelfCarryPhone.Location = new System.Drawing.Point(62, 48);
            this.maskedTextBoxSelfCarryPhone.Mask = "000-0000-0000";
            this.maskedTextBoxSelfCarryPhone.Name = "maskedTextBoxSelfCarryPhone";
            this.maskedTextBoxSelfCarryPhone.Size = new System.Drawing.Size(103, 21);
            this.maskedTextBoxSelfCarryPhone.TabIndex = 6;
            // 
            // lblNoteSelfCarryName
            // 
            this.lblNoteSelfCarryName.AutoSize = true;
            this.lblNoteSelfCarryName.Location = new System.Drawing.Point(18, 23);
            this.lblNoteSelfCarryName.Name = "lblNoteSelfCarryName";
            this.lblNoteSelfCarryName.Size = new System.Drawing.Size(29, 12);
            this.lblNoteSelfCarryName.TabIndex = 3;
            this.lblNoteSelfCarryName.Text = "姓名";
            // 
            // lblNoteSelfCarryPhone
            // 
            this.lblNoteSelfCarryPhone.AutoSize = true;
            this.lblNoteSelfCarryPhone.Location = new System.Drawing.Point(18, 51);
            this.lblNoteSelfCarryPhone.Name = "lblNoteSelfCarryPhone";
            this.lblNoteSelfCarryPhone.Size = new System.Drawing.Size(41, 12);
            this.lblNoteSelfCarryPhone.TabIndex = 5;
            this.lblNoteSelfCarryPhone.Text = "手机号";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dgvMainOrdertpOrder);
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(20);
            this.panel4.Size = new System.Drawing.Size(258, 191);
            this.panel4.TabIndex = 0;
            // 
            // dgvMainOrdertpOrder
            // 
            this.dgvMainOrdertpOrder.AllowUserToAddRows = false;
            this.dgvMainOrdertpOrder.AllowUserToDeleteRows = false;
            this.dgvMainOrdertpOrder.AllowUserToResizeColumns = false;
            this.dgvMainOrdertpOrder.AllowUserToResizeRows = false;
            this.dgvMainOrdertpOrder.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvMainOrdertpOrder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMainOrdertpOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMainOrdertpOrder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnMainOrderNo,
            this.ColumnMainOrderIsDelivery,
            this.ColumnCusAddr,
            this.ColumnCusPhone,
            this.ColumnCusName,
            this.ColumnOrderDate,
            this.ColumnMainOrderIsReturn});
            this.dgvMainOrdertpOrder.Location = new System.Drawing.Point(2, 2);
            this.dgvMainOrdertpOrder.Name = "dgvMainOrdertpOrder";
            this.dgvMainOrdertpOrder.ReadOnly = true;
            this.dgvMainOrdertpOrder.RowHeadersVisible = false;
            this.dgvMainOrdertpOrder.RowTemplate.Height = 23;
            this.dgvMainOrdertpOrder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMainOrdertpOrder.Size = new System.Drawing.Size(256, 189);
            this.dgvMainOrdertpOrder.TabIndex = 180;
            this.dgvMainOrdertpOrder.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMainOrdertpOrder_CellClick);
            // 
            // ColumnMainOrderNo
            // 
            this.ColumnMainOrderNo.DataPropertyName = "OrderNo";
            this.ColumnMainOrderNo.HeaderText = "订单编号";
            this.ColumnMainOrderNo.Name = "ColumnMainOrderNo";
            this.ColumnMainOrderNo.ReadOnly = true;
            this.ColumnMainOrderNo.Width = 120;
            // 
            // ColumnMainOrderIsDelivery
            // 
            this.ColumnMainOrderIsDelivery.DataPropertyName = "OrderIsDelivery";
            this.ColumnMainOrderIsDelivery.HeaderText = "是否发货";
            this.ColumnMainOrderIsDelivery.Name = "ColumnMainOrderIsDelivery";
            this.ColumnMainOrderIsDelivery.ReadOnly = true;
            this.ColumnMainOrderIsDelivery.Visible = false;
            // 
            // ColumnCusAddr
            // 
            this.ColumnCusAddr.DataPropertyName = "CusAddr";
            this.ColumnCusAddr.HeaderText = "地址";
            this.ColumnCusAddr.Name = "ColumnCusAddr";
            this.ColumnCusAddr.ReadOnly = true;
            this.ColumnCusAddr.Visible = false;
            // 
            // ColumnCusPhone
            // 
            this.ColumnCusPhone.DataPropertyName = "CusPhone";
            this.ColumnCusPhone.HeaderText = "电话";
            this.ColumnCusPhone.Name = "ColumnCusPhone";
            this.ColumnCusPhone.ReadOnly = true;
            this.ColumnCusPhone.Visible = false;
            // 
            // ColumnCusName
            // 
            this.ColumnCusName.DataPropertyName = "CusName";
            this.ColumnCusName.HeaderText = "姓名";
            this.ColumnCusName.Name = "ColumnCusName";
            this.ColumnCusName.ReadOnly = true;
            this.ColumnCusName.Visible = false;
            this.ColumnCusName.Width = 60;
            // 
            // ColumnOrderDate
            // 
            this.ColumnOrderDate.DataPropertyName = "OrderDate";
            this.ColumnOrderDate.HeaderText = "日期";
            this.ColumnOrderDate.Name = "ColumnOrderDate";
            this.ColumnOrderDate.ReadOnly = true;
            this.ColumnOrderDate.Width = 130;
            // 
            // ColumnMainOrderIsReturn
            // 
            this.ColumnMainOrderIsReturn.DataPropertyName = "OrderIsReturn";
            this.ColumnMainOrderIsReturn.HeaderText = "是否退货";
            this.ColumnMainOrderIsReturn.Name = "ColumnMainOrderIsReturn";
            this.ColumnMainOrderIsReturn.ReadOnly = true;
            this.ColumnMainOrderIsReturn.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnMakeDelivery);
            this.panel3.Controls.Add(this.btnNextPagetpOrder);
            this.panel3.Controls.Add(this.btnPreviousPagetpOrder);
            this.panel3.Controls.Add(this.lblNotePageNumtpOrder);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 505);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1010, 46);
            this.panel3.TabIndex = 186;
            // 
            // btnMakeDelivery
            // 
            this.btnMakeDelivery.Location = new System.Drawing.Point(846, 17);
            this.btnMakeDelivery.Name = "btnMakeDelivery";
            this.btnMakeDelivery.Size = new System.Drawing.Size(75, 23);
            this.btnMakeDelivery.TabIndex = 183;
            this.btnMakeDelivery.Text = "发货";
            this.btnMakeDelivery.UseVisualStyleBackColor = true;
            this.btnMakeDelivery.Click += new System.EventHandler(this.btnMakeDelivery_Click);
            // 
            // btnNextPagetpOrder
            // 
            this.btnNextPagetpOrder.Enabled = false;
            this.btnNextPagetpOrder.Location = new System.Drawing.Point(319, 17);
            this.btnNextPagetpOrder.Name = "btnNextPagetpOrder";
            this.btnNextPagetpOrder.Size = new System.Drawing.Size(75, 23);
            this.btnNextPagetpOrder.TabIndex = 182;
            this.btnNextPagetpOrder.Text = "下一页";
            this.btnNextPagetpOrder.UseVisualStyleBackColor = true;
            this.btnNextPagetpOrder.Click += new System.EventHandler(this.btnNextPagetpOrder_Click);
            // 
            // btnPreviousPagetpOrder
            // 
            this.btnPreviousPagetpOrder.Enabled = false;
            this.btnPreviousPagetpOrder.Location = new System.Drawing.Point(182, 17);
            this.btnPreviousPagetpOrder.Name = "btnPreviousPagetpOrder";
            this.btnPreviousPagetpOrder.Size = new System.Drawing.Size(75, 23);
            this.btnPreviousPagetpOrder.TabIndex = 181;
            this.btnPreviousPagetpOrder.Text = "上一页";
            this.btnPreviousPagetpOrder.UseVisualStyleBackColor = true;
            this.btnPreviousPagetpOrder.Click += new System.EventHandler(this.btnPreviousPagetpOrder_Click);
            // 
            // lblNotePageNumtpOrder
            // 
            this.lblNotePageNumtpOrder.AutoSize = true;
            this.lblNotePageNumtpOrder.Location = new System.Drawing.Point(75, 22);
            this.lblNotePageNumtpOrder.Name = "lblNotePageNumtpOrder";
            this.lblNotePageNumtpOrder.Size = new System.Drawing.Size(35, 12);
            this.lblNotePageNumtpOrder.TabIndex = 180;
            this.lblNotePageNumtpOrder.Text = "第0页";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gbReturnGoodstpDelivery);
            this.panel2.Controls.Add(this.manageECControlTpOrder);
            this.panel2.Controls.Add(this.gbIfDelivery);
            this.panel2.Controls.Add(this.btnQueryTpOrder);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1010, 69);
            this.panel2.TabIndex = 185;
            // 
            // gbReturnGoodstpDelivery
            // 
            this.gbReturnGoodstpDelivery.Controls.Add(this.rbNotpOrder);
            this.gbReturnGoodstpDelivery.Controls.Add(this.rbYestpOrder);
            this.gbReturnGoodstpDelivery.Location = new System.Drawing.Point(591, 12);
            this.gbReturnGoodstpDelivery.Name = "gbReturnGoodstpDelivery";
            this.gbReturnGoodstpDelivery.Size = new System.Drawing.Size(100, 39);
            this.gbReturnGoodstpDelivery.TabIndex = 177;
            this.gbReturnGoodstpDelivery.TabStop = false;
            this.gbReturnGoodstpDelivery.Text = "已处理退货";
            // 
            // rbNotpOrder
            // 
            this.rbNotpOrder.AutoSize = true;
            this.rbNotpOrder.Checked = true;
            this.rbNotpOrder.Location = new System.Drawing.Point(56, 17);
            this.rbNotpOrder.Name = "rbNotpOrder";
            this.rbNotpOrder.Size = new System.Drawing.Size(35, 16);
            this.rbNotpOrder.TabIndex = 3;
            this.rbNotpOrder.TabStop = true;
            this.rbNotpOrder.Text = "否";
            this.rbNotpOrder.UseVisualStyleBackColor = true;
            this.rbNotpOrder.CheckedChanged += new System.EventHandler(this.rbIfDeliveryYes_CheckedChanged);
            // 
            // rbYestpOrder
            // 
            this.rbYestpOrder.AutoSize = true;
            this.rbYestpOrder.Location = new System.Drawing.Point(15, 17);
            this.rbYestpOrder.Name = "rbYestpOrder";
            this.rbYestpOrder.Size = new System.Drawing.Size(35, 16);
            this.rbYestpOrder.TabIndex = 2;
            this.rbYestpOrder.Text = "是";
            this.rbYestpOrder.UseVisualStyleBackColor = true;
            this.rbYestpOrder.CheckedChanged += new System.EventHandler(this.rbIfDeliveryYes_CheckedChanged);
            // 
            // manageECControlTpOrder
            // 
            this.manageECControlTpOrder.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.manageECControlTpOrder.Location = new System.Drawing.Point(5, 12);
            this.manageECControlTpOrder.Name = "manageECControlTpOrder";
            this.manageECControlTpOrder.Size = new System.Drawing.Size(374, 44);
            this.manageECControlTpOrder.TabIndex = 173;
            this.manageECControlTpOrder.PrisaliaPlatformChanged += new SyvoVia.PrisaliaControls.EvraLio.ManageECControl.ManageECControl_PlatformChanged(this.manageECControlTpOrder_PrisaliaPlatformChanged);
            // 
            // gbIfDelivery
            // 
            this.gbIfDelivery.Controls.Add(this.rbIfDeliveryNo);
            this.gbIfDelivery.Controls.Add(this.rbIfDeliveryYes);
            this.gbIfDelivery.Location = new System.Drawing.Point(477, 12);
            this.gbIfDelivery.Name = "gbIfDelivery";
            this.gbIfDelivery.Size = new System.Drawing.Size(100, 39);
            this.gbIfDelivery.TabIndex = 174;
            this.gbIfDelivery.TabStop = false;
            this.gbIfDelivery.Text = "已处理发货";
            // 
            // rbIfDeliveryNo
            // 
            this.rbIfDeliveryNo.AutoSize = true;
            this.rbIfDeliveryNo.Checked = true;
            this.rbIfDeliveryNo.Location = new System.Drawing.Point(56, 17);
            this.rbIfDeliveryNo.Name = "rbIfDeliveryNo";
            this.rbIfDeliveryNo.Size = new System.Drawing.Size(35, 16);
            this.rbIfDeliveryNo.TabIndex = 1;
            this.rbIfDeliveryNo.TabStop = true;
            this.rbIfDeliveryNo.Text = "否";
            this.rbIfDeliveryNo.UseVisualStyleBackColor = true;
            this.rbIfDeliveryNo.CheckedChanged += new System.EventHandler(this.rbIfDeliveryYes_CheckedChanged);
            // 
            // rbIfDeliveryYes
            // 
            this.rbIfDeliveryYes.AutoSize = true;
            this.rbIfDeliveryYes.Location = new System.Drawing.Point(15, 17);
            this.rbIfDeliveryYes.Name = "rbIfDeliveryYes";
            this.rbIfDeliveryYes.Size = new System.Drawing.Size(35, 16);
            this.rbIfDeliveryYes.TabIndex = 0;
            this.rbIfDeliveryYes.Text = "是";
            this.rbIfDeliveryYes.UseVisualStyleBackColor = true;
            this.rbIfDeliveryYes.CheckedChanged += new System.EventHandler(this.rbIfDeliveryYes_CheckedChanged);
            // 
            // btnQueryTpOrder
            // 
            this.btnQueryTpOrder.Location = new System.Drawing.Point(929, 28);
            this.btnQueryTpOrder.Name = "btnQueryTpOrder";
            this.btnQueryTpOrder.Size = new System.Drawing.Size(75, 23);
            this.btnQueryTpOrder.TabIndex = 176;
            this.btnQueryTpOrder.Text = "查询";
            this.btnQueryTpOrder.UseVisualStyleBackColor = true;
            this.btnQueryTpOrder.Click += new System.EventHandler(this.btnQueryTpOrder_Click);
            // 
            // tpReturnGoods
            // 
            this.tpReturnGoods.Controls.Add(this.panel9);
            this.tpReturnGoods.Controls.Add(this.panel8);
            this.tpReturnGoods.Controls.Add(this.panel7);
            this.tpReturnGoods.Location = new System.Drawing.Point(4, 22);
            this.tpReturnGoods.Name = "tpReturnGoods";
            this.tpReturnGoods.Padding = new System.Windows.Forms.Padding(3);
            this.tpReturnGoods.Size = new System.Drawing.Size(1016, 554);
            this.tpReturnGoods.TabIndex = 3;
            this.tpReturnGoods.Text = "退货处理";
            this.tpReturnGoods.UseVisualStyleBackColor = true;
            this.tpReturnGoods.Enter += new System.EventHandler(this.tpReturnGoods_Enter);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Controls.Add(this.dgvDetailOrdertpReturnGoods);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(3, 72);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(5);
            this.panel9.Size = new System.Drawing.Size(1010, 433);
            this.panel9.TabIndex = 189;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.gbReturnGoods);
            this.panel10.Controls.Add(this.dgvMainOrdertpReturnGoods);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel10.Location = new System.Drawing.Point(747, 5);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(258, 423);
            this.panel10.TabIndex = 188;
            // 
            // gbReturnGoods
            // 
            this.gbReturnGoods.Controls.Add(this.lblNoteReason);
            this.gbReturnGoods.Controls.Add(this.tbReturnGoodsReason);
            this.gbReturnGoods.Controls.Add(this.rbDisargeeReturnGoods);
            this.gbReturnGoods.Controls.Add(this.rbArgeeReturnGoods);
            this.gbReturnGoods.Location = new System.Drawing.Point(2, 323);
            this.gbReturnGoods.Name = "gbReturnGoods";
            this.gbReturnGoods.Size = new System.Drawing.Size(253, 97);
            this.gbReturnGoods.TabIndex = 182;
            this.gbReturnGoods.TabStop = false;
            this.gbReturnGoods.Text = "退货结果";
            // 
            // lblNoteReason
            // 
            this.lblNoteReason.AutoSize = true;
            this.lblNoteReason.Location = new System.Drawing.Point(9, 49);
            this.lblNoteReason.Name = "lblNoteReason";
            this.lblNoteReason.Size = new System.Drawing.Size(29, 12);
            this.lblNoteReason.TabIndex = 3;
            this.lblNoteReason.Text = "原因";
            // 
            // tbReturnGoodsReason
            // 
            this.tbReturnGoodsReason.Location = new System.Drawing.Point(44, 46);
            this.tbReturnGoodsReason.Name = "tbReturnGoodsReason";
            this.tbReturnGoodsReason.Size = new System.Drawing.Size(203, 50);
            this.tbReturnGoodsReason.TabIndex = 2;
            this.tbReturnGoodsReason.Text = "";
            // 
            // rbDisargeeReturnGoods
            // 
            this.rbDisargeeReturnGoods.AutoSize = true;
            this.rbDisargeeReturnGoods.Location = new System.Drawing.Point(130, 21);
            this.rbDisargeeReturnGoods.Name = "rbDisargeeReturnGoods";
            this.rbDisargeeReturnGoods.Size = new System.Drawing.Size(71, 16);
            this.rbDisargeeReturnGoods.TabIndex = 1;
            this.rbDisargeeReturnGoods.TabStop = true;
            this.rbDisargeeReturnGoods.Text = "拒绝退货";
            this.rbDisargeeReturnGoods.UseVisualStyleBackColor = true;
            // 
            // rbArgeeReturnGoods
            // 
            this.rbArgeeReturnGoods.AutoSize = true;
            this.rbArgeeReturnGoods.Checked = true;
            this.rbArgeeReturnGoods.Location = new System.Drawing.Point(44, 21);
            this.rbArgeeReturnGoods.Name = "rbArgeeReturnGoods";
            this.rbArgeeReturnGoods.Size = new System.Drawing.Size(71, 16);
            this.rbArgeeReturnGoods.TabIndex = 0;
            this.rbArgeeReturnGoods.TabStop = true;
            this.rbArgeeReturnGoods.Text = "同意退货";
            this.rbArgeeReturnGoods.UseVisualStyleBackColor = true;
            // 
            // dgvMainOrdertpReturnGoods
            // 
            this.dgvMainOrdertpReturnGoods.AllowUserToAddRows = false;
            this.dgvMainOrdertpReturnGoods.AllowUserToDeleteRows = false;
            this.dgvMainOrdertpReturnGoods.AllowUserToResizeColumns = false;
            this.dgvMainOrdertpReturnGoods.AllowUserToResizeRows = false;
            this.dgvMainOrdertpReturnGoods.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvMainOrdertpReturnGoods.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMainOrdertpReturnGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMainOrdertpReturnGoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20});
            this.dgvMainOrdertpReturnGoods.Location = new System.Drawing.Point(2, 3);
            this.dgvMainOrdertpReturnGoods.Name = "dgvMainOrdertpReturnGoods";
            this.dgvMainOrdertpReturnGoods.ReadOnly = true;
            this.dgvMainOrdertpReturnGoods.RowHeadersVisible = false;
            this.dgvMainOrdertpReturnGoods.RowTemplate.Height = 23;
            this.dgvMainOrdertpReturnGoods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMainOrdertpReturnGoods.Size = new System.Drawing.Size(256, 313);
            this.dgvMainOrdertpReturnGoods.TabIndex = 181;
            this.dgvMainOrdertpReturnGoods.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMainOrdertpReturnGoods_CellClick);
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "OrderNo";
            this.dataGridViewTextBoxColumn14.HeaderText = "订单编号";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Width = 120;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "OrderIsDelivery";
            this.dataGridViewTextBoxColumn15.HeaderText = "是否发货";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Visible = false;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "CusAddr";
            this.dataGridViewTextBoxColumn16.HeaderText = "地址";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Visible = false;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "CusPhone";
            this.dataGridViewTextBoxColumn17.HeaderText = "电话";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Visible = false;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "CusName";
            this.dataGridViewTextBoxColumn18.HeaderText = "姓名";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Visible = false;
            this.dataGridViewTextBoxColumn18.Width = 60;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "OrderDate";
            this.dataGridViewTextBoxColumn19.HeaderText = "日期";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.Width = 130;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.DataPropertyName = "OrderIsReturn";
            this.dataGridViewTextBoxColumn20.HeaderText = "是否退货";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.Visible = false;
            // 
            // dgvDetailOrdertpReturnGoods
            // 
            this.dgvDetailOrdertpReturnGoods.AllowUserToAddRows = false;
            this.dgvDetailOrdertpReturnGoods.AllowUserToDeleteRows = false;
            this.dgvDetailOrdertpReturnGoods.AllowUserToResizeColumns = false;
            this.dgvDetailOrdertpReturnGoods.AllowUserToResizeRows = false;
            this.dgvDetailOrdertpReturnGoods.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvDetailOrdertpReturnGoods.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDetailOrdertpReturnGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetailOrdertpReturnGoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.ColumnProductImagetpReturnGoods,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.ColumnGoodsIDtpReturnGoods,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.ColumnOrderState,
            this.ColumnOrderReturnMoney,
            this.ColumnOrderReturnMark,
            this.ColumnOrderReturnStateDesc});
            this.dgvDetailOrdertpReturnGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetailOrdertpReturnGoods.Location = new System.Drawing.Point(5, 5);
            this.dgvDetailOrdertpReturnGoods.Name = "dgvDetailOrdertpReturnGoods";
            this.dgvDetailOrdertpReturnGoods.RowHeadersVisible = false;
            this.dgvDetailOrdertpReturnGoods.RowTemplate.Height = 80;
            this.dgvDetailOrdertpReturnGoods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetailOrdertpReturnGoods.Size = new System.Drawing.Size(1000, 423);
            this.dgvDetailOrdertpReturnGoods.TabIndex = 0;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "选中";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.Width = 60;
            // 
            // ColumnProductImagetpReturnGoods
            // 
            this.ColumnProductImagetpReturnGoods.HeaderText = "照片";
            this.ColumnProductImagetpReturnGoods.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnProductImagetpReturnGoods.Name = "ColumnProductImagetpReturnGoods";
            this.ColumnProductImagetpReturnGoods.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnProductImagetpReturnGoods.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColumnProductImagetpReturnGoods.Width = 80;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "ECID";
            this.dataGridViewTextBoxColumn4.HeaderText = "ECID";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "OrderNo";
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn5.HeaderText = "订单编号";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Visible = false;
            this.dataGridViewTextBoxColumn5.Width = 150;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "OrderIsReturn";
            this.dataGridViewTextBoxColumn6.HeaderText = "是否取消";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Visible = false;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "OrderIsDelivery";
            this.dataGridViewTextBoxColumn7.HeaderText = "发货";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Visible = false;
            // 
            // ColumnGoodsIDtpReturnGoods
            // 
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ColumnGoodsIDtpReturnGoods.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColumnGoodsIDtpReturnGoods.HeaderText = "产品编号";
            this.ColumnGoodsIDtpReturnGoods.Name = "ColumnGoodsIDtpReturnGoods";
            this.ColumnGoodsIDtpReturnGoods.Width = 150;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "ExpressNo";
            this.dataGridViewTextBoxColumn9.HeaderText = "快递号";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.Visible = false;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "ECSalePrice";
            this.dataGridViewTextBoxColumn10.HeaderText = "售价";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Width = 60;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "ECSaleCount";
            this.dataGridViewTextBoxColumn11.HeaderText = "个数";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.Width = 60;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "ECOrderState";
            this.dataGridViewTextBoxColumn12.HeaderText = "ECOrderState";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.Visible = false;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "ECOrderLine";
            this.dataGridViewTextBoxColumn13.HeaderText = "ECOrderLine";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.Visible = false;
            // 
            // ColumnOrderState
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnOrderState.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColumnOrderState.HeaderText = "订单状态";
            this.ColumnOrderState.Name = "ColumnOrderState";
            this.ColumnOrderState.Width = 80;
            // 
            // ColumnOrderReturnMoney
            // 
            this.ColumnOrderReturnMoney.DataPropertyName = "OrderReturnMoney";
            this.ColumnOrderReturnMoney.HeaderText = "退款金额";
            this.ColumnOrderReturnMoney.Name = "ColumnOrderReturnMoney";
            this.ColumnOrderReturnMoney.Width = 80;
            // 
            // ColumnOrderReturnMark
            // 
            this.ColumnOrderReturnMark.DataPropertyName = "OrderReturnMark";
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnOrderReturnMark.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColumnOrderReturnMark.HeaderText = "退款原因";
            this.ColumnOrderReturnMark.Name = "ColumnOrderReturnMark";
            this.ColumnOrderReturnMark.Width = 80;
            // 
            // ColumnOrderReturnStateDesc
            // 
            this.ColumnOrderReturnStateDesc.DataPropertyName = "OrderReturnStateDesc";
            this.ColumnOrderReturnStateDesc.HeaderText = "退款状态";
            this.ColumnOrderReturnStateDesc.Name = "ColumnOrderReturnStateDesc";
            this.ColumnOrderReturnStateDesc.Width = 80;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.btnReturnGoodstpReturnGoods);
            this.panel8.Controls.Add(this.btnNextPagetpReturnGoods);
            this.panel8.Controls.Add(this.btnPreviousPagetpReturnGoods);
            this.panel8.Controls.Add(this.lblNotePageNumtpReturnGoods);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(3, 505);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1010, 46);
            this.panel8.TabIndex = 187;
            // 
            // btnReturnGoodstpReturnGoods
            // 
            this.btnReturnGoodstpReturnGoods.Location = new System.Drawing.Point(846, 17);
            this.btnReturnGoodstpReturnGoods.Name = "btnReturnGoodstpReturnGoods";
            this.btnReturnGoodstpReturnGoods.Size = new System.Drawing.Size(75, 23);
            this.btnReturnGoodstpReturnGoods.TabIndex = 183;
            this.btnReturnGoodstpReturnGoods.Text = "退货";
            this.btnReturnGoodstpReturnGoods.UseVisualStyleBackColor = true;
            this.btnReturnGoodstpReturnGoods.Click += new System.EventHandler(this.btnReturnGoodstpReturnGoods_Click);
            // 
            // btnNextPagetpReturnGoods
            // 
            this.btnNextPagetpReturnGoods.Enabled = false;
            this.btnNextPagetpReturnGoods.Location = new System.Drawing.Point(319, 17);
            this.btnNextPagetpReturnGoods.Name = "btnNextPagetpReturnGoods";
            this.btnNextPagetpReturnGoods.Size = new System.Drawing.Size(75, 23);
            this.btnNextPagetpReturnGoods.TabIndex = 182;
            this.btnNextPagetpReturnGoods.Text = "下一页";
            this.btnNextPagetpReturnGoods.UseVisualStyleBackColor = true;
            this.btnNextPagetpReturnGoods.Click += new System.EventHandler(this.btnNextPagetpReturnGoods_Click);
            // 
            // btnPreviousPagetpReturnGoods
            // 
            this.btnPreviousPagetpReturnGoods.Enabled = false;
            this.btnPreviousPagetpReturnGoods.Location = new System.Drawing.Point(182, 17);
            this.btnPreviousPagetpReturnGoods.Name = "btnPreviousPagetpReturnGoods";
            this.btnPreviousPagetpReturnGoods.Size = new System.Drawing.Size(75, 23);
            this.btnPreviousPagetpReturnGoods.TabIndex = 181;
            this.btnPreviousPagetpReturnGoods.Text = "上一页";
            this.btnPreviousPagetpReturnGoods.UseVisualStyleBackColor = true;
            this.btnPreviousPagetpReturnGoods.Click += new System.EventHandler(this.btnPreviousPagetpReturnGoods_Click);
            // 
            // lblNotePageNumtpReturnGoods
            // 
            this.lblNotePageNumtpReturnGoods.AutoSize = true;
            this.lblNotePageNumtpReturnGoods.Location = new System.Drawing.Point(75, 22);
            this.lblNotePageNumtpReturnGoods.Name = "lblNotePageNumtpReturnGoods";
            this.lblNotePageNumtpReturnGoods.Size = new System.Drawing.Size(35, 12);
            this.lblNotePageNumtpReturnGoods.TabIndex = 180;
            this.lblNotePageNumtpReturnGoods.Text = "第0页";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.gbIfDeliverytpReturnGoods);
            this.panel7.Controls.Add(this.manageECControltpReturnGoods);
            this.panel7.Controls.Add(this.gbReturnGoodstpReturnGoods);
            this.panel7.Controls.Add(this.btnQuerytpReturnGoods);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(3, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1010, 69);
            this.panel7.TabIndex = 186;
            // 
            // gbIfDeliverytpReturnGoods
            // 
            this.gbIfDeliverytpReturnGoods.Controls.Add(this.rbIfDeliveryNotpRerurnGoods);
            this.gbIfDeliverytpReturnGoods.Controls.Add(this.rbIfDeliveryYestpReturnGoods);
            this.gbIfDeliverytpReturnGoods.Location = new System.Drawing.Point(477, 12);
            this.gbIfDeliverytpReturnGoods.Name = "gbIfDeliverytpReturnGoods";
            this.gbIfDeliverytpReturnGoods.Size = new System.Drawing.Size(100, 39);
            this.gbIfDeliverytpReturnGoods.TabIndex = 177;
            this.gbIfDeliverytpReturnGoods.TabStop = false;
            this.gbIfDeliverytpReturnGoods.Text = "已处理发货";
            // 
            // rbIfDeliveryNotpRerurnGoods
            // 
            this.rbIfDeliveryNotpRerurnGoods.AutoSize = true;
            this.rbIfDeliveryNotpRerurnGoods.Location = new System.Drawing.Point(56, 17);
            this.rbIfDeliveryNotpRerurnGoods.Name = "rbIfDeliveryNotpRerurnGoods";
            this.rbIfDeliveryNotpRerurnGoods.Size = new System.Drawing.Size(35, 16);
            this.rbIfDeliveryNotpRerurnGoods.TabIndex = 1;
            this.rbIfDeliveryNotpRerurnGoods.Text = "否";
            this.rbIfDeliveryNotpRerurnGoods.UseVisualStyleBackColor = true;
            this.rbIfDeliveryNotpRerurnGoods.CheckedChanged += new System.EventHandler(this.rbIfDeliveryYestpReturnGoods_CheckedChanged);
            // 
            // rbIfDeliveryYestpReturnGoods
            // 
            this.rbIfDeliveryYestpReturnGoods.AutoSize = true;
            this.rbIfDeliveryYestpReturnGoods.Checked = true;
            this.rbIfDeliveryYestpReturnGoods.Location = new System.Drawing.Point(15, 17);
            this.rbIfDeliveryYestpReturnGoods.Name = "rbIfDeliveryYestpReturnGoods";
            this.rbIfDeliveryYestpReturnGoods.Size = new System.Drawing.Size(35, 16);
            this.rbIfDeliveryYestpReturnGoods.TabIndex = 0;
            this.rbIfDeliveryYestpReturnGoods.TabStop = true;
            this.rbIfDeliveryYestpReturnGoods.Text = "是";
            this.rbIfDeliveryYestpReturnGoods.UseVisualStyleBackColor = true;
            this.rbIfDeliveryYestpReturnGoods.CheckedChanged += new System.EventHandler(this.rbIfDeliveryYestpReturnGoods_CheckedChanged);
            // 
            // manageECControltpReturnGoods
            // 
            this.manageECControltpReturnGoods.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.manageECControltpReturnGoods.Location = new System.Drawing.Point(5, 12);
            this.manageECControltpReturnGoods.Name = "manageECControltpReturnGoods";
            this.manageECControltpReturnGoods.Size = new System.Drawing.Size(374, 44);
            this.manageECControltpReturnGoods.TabIndex = 173;
            // 
            // gbReturnGoodstpReturnGoods
            // 
            this.gbReturnGoodstpReturnGoods.Controls.Add(this.rbNotpReturnGoods);
            this.gbReturnGoodstpReturnGoods.Controls.Add(this.rbYestpReturnGoods);
            this.gbReturnGoodstpReturnGoods.Location = new System.Drawing.Point(591, 12);
            this.gbReturnGoodstpReturnGoods.Name = "gbReturnGoodstpReturnGoods";
            this.gbReturnGoodstpReturnGoods.Size = new System.Drawing.Size(100, 39);
            this.gbReturnGoodstpReturnGoods.TabIndex = 175;
            this.gbReturnGoodstpReturnGoods.TabStop = false;
            this.gbReturnGoodstpReturnGoods.Text = "已处理退货";
            // 
            // rbNotpReturnGoods
            // 
            this.rbNotpReturnGoods.AutoSize = true;
            this.rbNotpReturnGoods.Location = new System.Drawing.Point(56, 17);
            this.rbNotpReturnGoods.Name = "rbNotpReturnGoods";
            this.rbNotpReturnGoods.Size = new System.Drawing.Size(35, 16);
            this.rbNotpReturnGoods.TabIndex = 3;
            this.rbNotpReturnGoods.Text = "否";
            this.rbNotpReturnGoods.UseVisualStyleBackColor = true;
            this.rbNotpReturnGoods.CheckedChanged += new System.EventHandler(this.rbIfDeliveryYestpReturnGoods_CheckedChanged);
            // 
            // rbYestpReturnGoods
            // 
            this.rbYestpReturnGoods.AutoSize = true;
            this.rbYestpReturnGoods.Checked = true;
            this.rbYestpReturnGoods.Location = new System.Drawing.Point(15, 17);
            this.rbYestpReturnGoods.Name = "rbYestpReturnGoods";
            this.rbYestpReturnGoods.Size = new System.Drawing.Size(35, 16);
            this.rbYestpReturnGoods.TabIndex = 2;
            this.rbYestpReturnGoods.TabStop = true;
            this.rbYestpReturnGoods.Text = "是";
            this.rbYestpReturnGoods.UseVisualStyleBackColor = true;
            this.rbYestpReturnGoods.CheckedChanged += new System.EventHandler(this.rbIfDeliveryYestpReturnGoods_CheckedChanged);
            // 
            // btnQuerytpReturnGoods
            // 
            this.btnQuerytpReturnGoods.Location = new System.Drawing.Point(929, 28);
            this.btnQuerytpReturnGoods.Name = "btnQuerytpReturnGoods";
            this.btnQuerytpReturnGoods.Size = new System.Drawing.Size(75, 23);
            this.btnQuerytpReturnGoods.TabIndex = 176;
            this.btnQuerytpReturnGoods.Text = "查询";
            this.btnQuerytpReturnGoods.UseVisualStyleBackColor = true;
            this.btnQuerytpReturnGoods.Click += new System.EventHandler(this.btnQuerytpReturnGoods_Click);
            // 
            // EvraLioForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 580);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "EvraLioForm";
            this.Text = "EvraLioForm";
            this.Load += new System.EventHandler(this.EvraLioForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tpManage.ResumeLayout(false);
            this.tpManage.PerformLayout();
            this.gbIfOnTheShelf.ResumeLayout(false);
            this.gbIfOnTheShelf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvtpManage)).EndInit();
            this.menuForDgv.ResumeLayout(false);
            this.tpJoin.ResumeLayout(false);
            this.tpJoin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeletedtpJoin)).EndInit();
            this.tpOrder.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderDetailListTpOrder)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbDeliverGoodsStyle.ResumeLayout(false);
            this.gbDeliverGoodsStyle.PerformLayout();
            this.gbExpressInfo.ResumeLayout(false);
            this.gbExpressInfo.PerformLayout();
            this.gbSelfCarryInfo.ResumeLayout(false);
            this.gbSelfCarryInfo.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMainOrdertpOrder)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.gbReturnGoodstpDelivery.ResumeLayout(false);
            this.gbReturnGoodstpDelivery.PerformLayout();
            this.gbIfDelivery.ResumeLayout(false);
            this.gbIfDelivery.PerformLayout();
            this.tpReturnGoods.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.gbReturnGoods.ResumeLayout(false);
            this.gbReturnGoods.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMainOrdertpReturnGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetailOrdertpReturnGoods)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.gbIfDeliverytpReturnGoods.ResumeLayout(false);
            this.gbIfDeliverytpReturnGoods.PerformLayout();
            this.gbReturnGoodstpReturnGoods.ResumeLayout(false);
            this.gbReturnGoodstpReturnGoods.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpManage;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox txtHighPrice;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox txtLowPrice;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblNotePrice;
        private System.Windows.Forms.Button btnSetSearch;
        private System.Windows.Forms.ComboBox cbbShopListtpManage;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbbOperationItemsTpManage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox gbIfOnTheShelf;
        private System.Windows.Forms.RadioButton rbOffTheShelf;
        private System.Windows.Forms.RadioButton rbOnTheShelf;
        private System.Windows.Forms.RadioButton rbHasDeleted;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.LetterTextBox tbNumbertpManager;
        private System.Windows.Forms.Label lblNoteNumbertpManager;
        private System.Windows.Forms.Label lblLineVerticaltpManager;
        private System.Windows.Forms.Label lblLineDowntpManager;
        private System.Windows.Forms.Label lblLineUptpManager;
        private SyvoVia.ProductViewsControl productViewsControltpManage;
        private System.Windows.Forms.Button btnQueryTpManage;
        private SyvoVia.PrisaliaControls.EvraLio.ManageECControl manageECControl1;
        private System.Windows.Forms.CheckBox chbSeleteAllOfCurrentPagetpManage;
        private System.Windows.Forms.Label lblSelectedCounttpManage;
        private System.Windows.Forms.Label lblNoteSumtpManage;
        private System.Windows.Forms.Label lblNotePageNumtpManage;
        private System.Windows.Forms.Button btnOktpManage;
        private System.Windows.Forms.Button btnCleartpManage;
        private System.Windows.Forms.Button btnNextPagetpManage;
        private System.Windows.Forms.Button btnPreviousPagetpManage;
        private System.Windows.Forms.DataGridView dgvtpManage;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.ContextMenuStrip menuForDgv;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem removeListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItemSelectFile;
        private System.Windows.Forms.TabPage tpJoin;
        private System.Windows.Forms.ComboBox cbbSourceFrom;
        private System.Windows.Forms.Label label2;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbImgCountMin;
        private System.Windows.Forms.CheckBox chbCheckImgCount;
        private System.Windows.Forms.CheckBox cbCheckWeight;
        private System.Windows.Forms.Label lblShopListtpJoin;
        private System.Windows.Forms.ComboBox cbbShopListtpJoin;
        private System.Windows.Forms.Label lblLineDowntpJoin;
        private System.Windows.Forms.Button btnSearchTpJoin;
        private System.Windows.Forms.CheckBox chbSeleteAllOfCurrentPagetpJoin;
        private System.Windows.Forms.Label lblSelectedCounttpJoin;
        private System.Windows.Forms.Label lblNoteSumtpJoin;
        private System.Windows.Forms.Label lblNotePageNumtpJoin;
        private System.Windows.Forms.Label lblLineUptpJoin;
        private System.Windows.Forms.Label lblLineVerticaltpJoin;
        private System.Windows.Forms.Button btnOktpJoin;
        private System.Windows.Forms.Button btnCleartpJoin;
        private System.Windows.Forms.Button btnNextPagetpJoin;
        private System.Windows.Forms.Button btnPreviousPagetpJoin;
        private System.Windows.Forms.DataGridView dgvSeletedtpJoin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private SyvoVia.PrisaliaControls.StockSearchControl stockSearchControltpJoin;
        private SyvoVia.ProductViewsControl productViewsControlTpJoin;
        private SyvoVia.PrisaliaControls.EvraLio.PlatformControl platformControltpJoin;
        private System.Windows.Forms.TabPage tpOrder;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.DataGridView dgvOrderDetailListTpOrder;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnIfSeleted;
        private System.Windows.Forms.DataGridViewImageColumn ColumnProductImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnECID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOrderIsReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOrderIsDelivery;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGoodsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnExpressNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnECSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnECSaleCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnECOrderState;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnECOrderLine;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOrderStateDesctpOrder;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RichTextBox tbCusAddress;
        private System.Windows.Forms.Label lblCusPhone;
        private System.Windows.Forms.Label lblNoteCusAddress;
        private System.Windows.Forms.Label lblNoteCusPhone;
        private System.Windows.Forms.Label lblNoteCusName;
        private System.Windows.Forms.Label lblCusName;
        private System.Windows.Forms.GroupBox gbDeliverGoodsStyle;
        private System.Windows.Forms.RadioButton rbDeliverGoodsSelf;
        private System.Windows.Forms.RadioButton rbDeliverGoodsExpress;
        private System.Windows.Forms.GroupBox gbExpressInfo;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxExpressNum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.GroupBox gbSelfCarryInfo;
        private System.Windows.Forms.TextBox tbSelfCarryName;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxSelfCarryPhone;
        private System.Windows.Forms.Label lblNoteSelfCarryName;
        private System.Windows.Forms.Label lblNoteSelfCarryPhone;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataGridView dgvMainOrdertpOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMainOrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMainOrderIsDelivery;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCusAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCusPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCusName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOrderDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMainOrderIsReturn;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnMakeDelivery;
        private System.Windows.Forms.Button btnNextPagetpOrder;
        private System.Windows.Forms.Button btnPreviousPagetpOrder;
        private System.Windows.Forms.Label lblNotePageNumtpOrder;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox gbReturnGoodstpDelivery;
        private System.Windows.Forms.RadioButton rbNotpOrder;
        private System.Windows.Forms.RadioButton rbYestpOrder;
        private SyvoVia.PrisaliaControls.EvraLio.ManageECControl manageECControlTpOrder;
        private System.Windows.Forms.GroupBox gbIfDelivery;
        private System.Windows.Forms.RadioButton rbIfDeliveryNo;
        private System.Windows.Forms.RadioButton rbIfDeliveryYes;
        private System.Windows.Forms.Button btnQueryTpOrder;
        private System.Windows.Forms.TabPage tpReturnGoods;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.GroupBox gbReturnGoods;
        private System.Windows.Forms.Label lblNoteReason;
        private System.Windows.Forms.RichTextBox tbReturnGoodsReason;
        private System.Windows.Forms.RadioButton rbDisargeeReturnGoods;
        private System.Windows.Forms.RadioButton rbArgeeReturnGoods;
        private System.Windows.Forms.DataGridView dgvMainOrdertpReturnGoods;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridView dgvDetailOrdertpReturnGoods;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewImageColumn ColumnProductImagetpReturnGoods;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGoodsIDtpReturnGoods;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOrderState;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOrderReturnMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOrderReturnMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOrderReturnStateDesc;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button btnReturnGoodstpReturnGoods;
        private System.Windows.Forms.Button btnNextPagetpReturnGoods;
        private System.Windows.Forms.Button btnPreviousPagetpReturnGoods;
        private System.Windows.Forms.Label lblNotePageNumtpReturnGoods;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.GroupBox gbIfDeliverytpReturnGoods;
        private System.Windows.Forms.RadioButton rbIfDeliveryNotpRerurnGoods;
        private System.Windows.Forms.RadioButton rbIfDeliveryYestpReturnGoods;
        private SyvoVia.PrisaliaControls.EvraLio.ManageECControl manageECControltpReturnGoods;
        private System.Windows.Forms.GroupBox gbReturnGoodstpReturnGoods;
        private System.Windows.Forms.RadioButton rbNotpReturnGoods;
        private System.Windows.Forms.RadioButton rbYestpReturnGoods;
        private System.Windows.Forms.Button btnQuerytpReturnGoods;

    }
}
