using System.Windows.Forms;
namespace RenriVik.UI
{
    partial class OperationForm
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.dgvOperationList = new System.Windows.Forms.DataGridView();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAcccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbNoteCount = new System.Windows.Forms.Label();
            this.lbNoteLabelPrice = new System.Windows.Forms.Label();
            this.btnOperation = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.lbPhone = new System.Windows.Forms.Label();
            this.tbHandleObject = new System.Windows.Forms.TextBox();
            this.tbRemark = new System.Windows.Forms.TextBox();
            this.lbRemark = new System.Windows.Forms.Label();
            this.lbShop = new System.Windows.Forms.Label();
            this.tbHandlePhone = new System.Windows.Forms.TextBox();
            this.lbHandleObject = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblSalePrice = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblLabelPrice = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtStaticAccount = new System.Windows.Forms.TextBox();
            this.tbShopNumber = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperationList)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvOperationList
            // 
            this.dgvOperationList.AllowUserToAddRows = false;
            this.dgvOperationList.AllowUserToDeleteRows = false;
            this.dgvOperationList.AllowUserToResizeColumns = false;
            this.dgvOperationList.AllowUserToResizeRows = false;
            this.dgvOperationList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvOperationList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOperationList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOperationList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column5,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column6,
            this.Column7,
            this.Column8,
            this.ColumnAcccount,
            this.Column4});
            this.dgvOperationList.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.dgvOperationList.Location = new System.Drawing.Point(-1, 1);
            this.dgvOperationList.MultiSelect = false;
            this.dgvOperationList.Name = "dgvOperationList";
            this.dgvOperationList.RowTemplate.Height = 23;
            this.dgvOperationList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvOperationList.Size = new System.Drawing.Size(727, 262);
            this.dgvOperationList.TabIndex = 2;
            this.dgvOperationList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dgvOperationList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseClick);
            this.dgvOperationList.MouseLeave += new System.EventHandler(this.dataGridView1_MouseLeave);
            // 
            // Column5
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column5.HeaderText = "序号";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column5.Width = 40;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "编号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "名称";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.Width = 130;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "标价";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.Width = 65;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "在库数";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 60;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "销售数";
            this.Column7.Name = "Column7";
            this.Column7.Width = 60;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "销售价";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 60;
            // 
            // ColumnAcccount
            // 
            this.ColumnAcccount.HeaderText = "折扣";
            this.ColumnAcccount.Name = "ColumnAcccount";
            // 
            // Column4
            // 
            this.Column4.HeaderText = "结算价";
            this.Column4.Name = "Column4";
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column4.Width = 65;
            // 
            // lbNoteCount
            // 
            this.lbNoteCount.AutoSize = true;
            this.lbNoteCount.Location = new System.Drawing.Point(6, 3);
            this.lbNoteCount.Name = "lbNoteCount";
            this.lbNoteCount.Size = new System.Drawing.Size(31, 25);
            this.lbNoteCount.TabIndex = 0;
            this.lbNoteCount.Text = "总件数";
            // 
            // lbNoteLabelPrice
            // 
            this.lbNoteLabelPrice.AutoSize = true;
            this.lbNoteLabelPrice.Location = new System.Drawing.Point(130, 3);
            this.lbNoteLabelPrice.Name = "lbNoteLabelPrice";
            this.lbNoteLabelPrice.Size = new System.Drawing.Size(43, 15);
            this.lbNoteLabelPrice.TabIndex = 2;
            this.lbNoteLabelPrice.Text = "总标价";
            // 
            // btnOperation
            // 
            this.btnOperation.Location = new System.Drawing.Point(271, 352);
            this.btnOperation.Name = "btnOperation";
            this.btnOperation.Size = new System.Drawing.Size(75, 23);
            this.btnOperation.TabIndex = 0;
            this.btnOperation.Text = "借出";
            this.btnOperation.UseVisualStyleBackColor = true;
            this.btnOperation.Click += new System.EventHandler(this.btnOperation_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(362, 352);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "打印凭据";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(306, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 15);
            this.label5.TabIndex = 4;
            this.label5.Text = "总价";
            // 
            // lbPhone
            // 
            this.lbPhone.AutoSize = true;
            this.lbPhone.Location = new System.Drawing.Point(6, 31);
            this.lbPhone.Name = "lbPhone";
            this.lbPhone.Size = new System.Drawing.Size(31, 26);
            this.lbPhone.TabIndex = 15;
            this.lbPhone.Text = "手机号";
            // 
            // tbHandleObject
            // 
            this.tbHandleObject.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbHandleObject.Location = new System.Drawing.Point(188, 34);
            this.tbHandleObject.MaxLength = 20;
            this.tbHandleObject.Name = "tbHandleObject";
            this.tbHandleObject.Size = new System.Drawing.Size(70, 14);
            this.tbHandleObject.TabIndex = 17;
            // 
            // tbRemark
            // 
            this.tbRemark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbRemark.Location = new System.Drawing.Point(356, 34);
            this.tbRemark.MaxLength = 20;
            this.tbRemark.Name = "tbRemark";
            this.tbRemark.Size = new System.Drawing.Size(114, 14);
            this.tbRemark.TabIndex = 32;
            // 
            // lbRemark
            // 
            this.lbRemark.AutoSize = true;
            this.lbRemark.Location = new System.Drawing.Point(306, 31);
            this.lbRemark.Name = "lbRemark";
            this.lbRemark.Size = new System.Drawing.Size(31, 15);
            this.lbRemark.TabIndex = 31;
            this.lbRemark.Text = "备注";
            // 
            // lbShop
            // 
            this.lbShop.AutoSize = true;
            this.lbShop.Location = new System.Drawing.Point(451, 352);
            this.lbShop.Name = "lbShop";
            this.lbShop.Size = new System.Drawing.Size(31, 15);
            this.lbShop.TabIndex = 27;
            this.lbShop.Text = "店铺";
            this.lbShop.Visible = false;
            // 
            // tbHandlePhone
            // 
            this.tbHandlePhone.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbHandlePhone.Location = new System.Drawing.Point(56, 34);
            this.tbHandlePhone.MaxLength = 11;
            this.tbHandlePhone.Name = "tbHandlePhone";
            this.tbHandlePhone.Size = new System.Drawing.Size(18, 14);
            this.tbHandlePhone.TabIndex = 25;
            // 
            // lbHandleObject
            // 
            this.lbHandleObject.AutoSize = true;
            this.lbHandleObject.Location = new System.Drawing.Point(130, 31);
            this.lbHandleObject.Name = "lbHandleObject";
            this.lbHandleObject.Size = new System.Drawing.Size(43, 15);
            this.lbHandleObject.TabIndex = 24;
            this.lbHandleObject.Text = "收货人";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(56, 3);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(14, 15);
            this.lblCount.TabIndex = 33;
            this.lblCount.Text = "0";
            // 
            // lblSalePrice
            // 
            this.lblSalePrice.AutoSize = true;
            this.lblSalePrice.Location = new System.Drawing.Point(356, 3);
            this.lblSalePrice.Name = "lblSalePrice";
            this.lblSalePrice.Size = new System.Drawing.Size(14, 15);
            this.lblSalePrice.TabIndex = 35;
            this.lblSalePrice.Text = "0";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.InsetDouble;
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 175F));
            this.tableLayoutPanel1.Controls.Add(this.tbRemark, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblSalePrice, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblLabelPrice, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbNoteCount, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbRemark, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCount, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbNoteLabelPrice, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label5, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbHandlePhone, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbHandleObject, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbHandleObject, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbPhone, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtStaticAccount, 7, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(-1, 269);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.87719F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.12281F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(727, 60);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // lblLabelPrice
            // 
            this.lblLabelPrice.AutoSize = true;
            this.lblLabelPrice.Location = new System.Drawing.Point(188, 3);
            this.lblLabelPrice.Name = "lblLabelPrice";
            this.lblLabelPrice.Size = new System.Drawing.Size(14, 15);
            this.lblLabelPrice.TabIndex = 36;
            this.lblLabelPrice.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(487, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 15);
            this.label1.TabIndex = 37;
            this.label1.Text = "统一折扣";
            // 
            // txtStaticAccount
            // 
            this.txtStaticAccount.Location = new System.Drawing.Point(552, 6);
            this.txtStaticAccount.MaxLength = 5;
            this.txtStaticAccount.Name = "txtStaticAccount";
            this.txtStaticAccount.Size = new System.Drawing.Size(135, 21);
            this.txtStaticAccount.TabIndex = 38;
            this.txtStaticAccount.TextChanged += new System.EventHandler(this.txtStaticAccount_TextChanged);
            // 
            // tbShopNumber
            // 
            this.tbShopNumber.Location = new System.Drawing.Point(487, 342);
            this.tbShopNumber.Name = "tbShopNumber";
            this.tbShopNumber.Size = new System.Drawing.Size(100, 21);
            this.tbShopNumber.TabIndex = 28;
            // 
            // OperationForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(727, 405);
            this.Controls.Add(this.tbShopNumber);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lbShop);
            this.Controls.Add(this.dgvOperationList);
            this.Controls.Add(this.btnOperation);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OperationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "借出";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OperationForm_FormClosing);
            this.Load += new System.EventHandler(this.OperationForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperationList)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private DataGridView dgvOperationList;
        private Label lbNoteCount;
        private Label lbNoteLabelPrice;
        private System.Windows.Forms.Button btnOperation;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private Button btnPrint;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private Label label5;
        private Label lbPhone;
        private TextBox tbHandleObject;
        private Label lbHandleObject;
        private TextBox tbHandlePhone;
        private DataGridViewTextBoxColumn ColumnAcccount;
        private DataGridViewTextBoxColumn Column4;
        private Label lbShop;
        private Label lbRemark;
        private TextBox tbRemark;
        private Label lblCount;
        private Label lblSalePrice;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblLabelPrice;
        private TextBox tbShopNumber;
        private Label label1;
        private TextBox txtStaticAccount;
        #endregion

    }
}
