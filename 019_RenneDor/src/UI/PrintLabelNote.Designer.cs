namespace RenneDor.UI
{
    partial class PrintLabelNote
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvPrintNote = new System.Windows.Forms.DataGridView();
            this.ColumnXuhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGoodsNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrintCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOk = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.rbBySingle = new System.Windows.Forms.RadioButton();
            this.rbPrintByAliCount = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrintNote)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPrintNote
            // 
            this.dgvPrintNote.AllowUserToAddRows = false;
            this.dgvPrintNote.AllowUserToDeleteRows = false;
            this.dgvPrintNote.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvPrintNote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPrintNote.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrintNote.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnXuhao,
            this.ColumnGoodsNumber,
            this.ColumnPrintCount});
            this.dgvPrintNote.Location = new System.Drawing.Point(0, 0);
            this.dgvPrintNote.Name = "dgvPrintNote";
            this.dgvPrintNote.RowHeadersVisible = false;
            this.dgvPrintNote.RowTemplate.Height = 23;
            this.dgvPrintNote.Size = new System.Drawing.Size(296, 307);
            this.dgvPrintNote.TabIndex = 0;
            this.dgvPrintNote.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrintNote_CellEndEdit);
            this.dgvPrintNote.MouseLeave += new System.EventHandler(this.dgvPrintNote_MouseLeave);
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
            this.ColumnGoodsNumber.HeaderText = "产品编号";
            this.ColumnGoodsNumber.Name = "ColumnGoodsNumber";
            this.ColumnGoodsNumber.ReadOnly = true;
            this.ColumnGoodsNumber.Width = 150;
            // 
            // ColumnPrintCount
            // 
            this.ColumnPrintCount.HeaderText = "打印数量";
            this.ColumnPrintCount.Name = "ColumnPrintCount";
            this.ColumnPrintCount.ReadOnly = true;
            this.ColumnPrintCount.Width = 80;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(63, 372);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(2, 312);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(293, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "以上产品为一码多货，请选择或输入要打印的标签数量";
            // 
            // rbBySingle
            // 
            this.rbBySingle.AutoSize = true;
            this.rbBySingle.Location = new System.Drawing.Point(164, 336);
            this.rbBySingle.Name = "rbBySingle";
            this.rbBySingle.Size = new System.Drawing.Size(47, 16);
            this.rbBySingle.TabIndex = 3;
            this.rbBySingle.TabStop = true;
            this.rbBySingle.Text = "一个";
            this.rbBySingle.UseVisualStyleBackColor = true;
            this.rbBySingle.CheckedChanged += new System.EventHandler(this.rbPrintByAliCount_CheckedChanged);
            // 
            // rbPrintByAliCount
            // 
            this.rbPrintByAliCount.AutoSize = true;
            this.rbPrintByAliCount.Location = new System.Drawing.Point(63, 336);
            this.rbPrintByAliCount.Name = "rbPrintByAliCount";
            this.rbPrintByAliCount.Size = new System.Drawing.Size(95, 16);
            this.rbPrintByAliCount.TabIndex = 4;
            this.rbPrintByAliCount.TabStop = true;
            this.rbPrintByAliCount.Text = "按在库数打印";
            this.rbPrintByAliCount.UseVisualStyleBackColor = true;
            this.rbPrintByAliCount.CheckedChanged += new System.EventHandler(this.rbPrintByAliCount_CheckedChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(-1, 357);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(300, 1);
            this.label2.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(-1, 307);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(300, 1);
            this.label3.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(164, 372);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PrintLabelNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(295, 407);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rbPrintByAliCount);
            this.Controls.Add(this.rbBySingle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.dgvPrintNote);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintLabelNote";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印个数设置";
            this.Load += new System.EventHandler(this.PrintLabelNote_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrintNote)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvPrintNote;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbBySingle;
        private System.Windows.Forms.RadioButton rbPrintByAliCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnXuhao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGoodsNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrintCount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnCancel;
    }
}
