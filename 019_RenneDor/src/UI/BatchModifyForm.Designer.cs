namespace RenneDor.UI
{
    partial class BatchModifyForm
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
            this.lblNoteEnterDiscount = new System.Windows.Forms.Label();
            this.numericUpDownDiscount = new System.Windows.Forms.NumericUpDown();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblNoteUpDown = new System.Windows.Forms.Label();
            this.rbPriceUP = new System.Windows.Forms.RadioButton();
            this.rbPriceDown = new System.Windows.Forms.RadioButton();
            this.panelBasePrice = new System.Windows.Forms.Panel();
            this.rbSharePrice = new System.Windows.Forms.RadioButton();
            this.lblNoteBasePrice = new System.Windows.Forms.Label();
            this.rbLabelPrice = new System.Windows.Forms.RadioButton();
            this.panelUpOrDown = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDiscount)).BeginInit();
            this.panelBasePrice.SuspendLayout();
            this.panelUpOrDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNoteEnterDiscount
            // 
            this.lblNoteEnterDiscount.AutoSize = true;
            this.lblNoteEnterDiscount.Location = new System.Drawing.Point(16, 111);
            this.lblNoteEnterDiscount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNoteEnterDiscount.Name = "lblNoteEnterDiscount";
            this.lblNoteEnterDiscount.Size = new System.Drawing.Size(82, 15);
            this.lblNoteEnterDiscount.TabIndex = 0;
            this.lblNoteEnterDiscount.Text = "请输入折扣";
            // 
            // numericUpDownDiscount
            // 
            this.numericUpDownDiscount.Location = new System.Drawing.Point(185, 106);
            this.numericUpDownDiscount.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDownDiscount.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownDiscount.Name = "numericUpDownDiscount";
            this.numericUpDownDiscount.Size = new System.Drawing.Size(117, 25);
            this.numericUpDownDiscount.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(23, 161);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 29);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确认";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(184, 161);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 29);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(0, 142);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(341, 1);
            this.label1.TabIndex = 7;
            // 
            // lblNoteUpDown
            // 
            this.lblNoteUpDown.AutoSize = true;
            this.lblNoteUpDown.Location = new System.Drawing.Point(5, 12);
            this.lblNoteUpDown.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNoteUpDown.Name = "lblNoteUpDown";
            this.lblNoteUpDown.Size = new System.Drawing.Size(37, 15);
            this.lblNoteUpDown.TabIndex = 11;
            this.lblNoteUpDown.Text = "幅度";
            // 
            // rbPriceUP
            // 
            this.rbPriceUP.AutoSize = true;
            this.rbPriceUP.Location = new System.Drawing.Point(65, 10);
            this.rbPriceUP.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rbPriceUP.Name = "rbPriceUP";
            this.rbPriceUP.Size = new System.Drawing.Size(58, 19);
            this.rbPriceUP.TabIndex = 12;
            this.rbPriceUP.TabStop = true;
            this.rbPriceUP.Text = "上调";
            this.rbPriceUP.UseVisualStyleBackColor = true;
            // 
            // rbPriceDown
            // 
            this.rbPriceDown.AutoSize = true;
            this.rbPriceDown.Location = new System.Drawing.Point(167, 10);
            this.rbPriceDown.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rbPriceDown.Name = "rbPriceDown";
            this.rbPriceDown.Size = new System.Drawing.Size(58, 19);
            this.rbPriceDown.TabIndex = 13;
            this.rbPriceDown.TabStop = true;
            this.rbPriceDown.Text = "下调";
            this.rbPriceDown.UseVisualStyleBackColor = true;
            // 
            // panelBasePrice
            // 
            this.panelBasePrice.Controls.Add(this.rbSharePrice);
            this.panelBasePrice.Controls.Add(this.lblNoteBasePrice);
            this.panelBasePrice.Controls.Add(this.rbLabelPrice);
            this.panelBasePrice.Location = new System.Drawing.Point(17, 20);
            this.panelBasePrice.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelBasePrice.Name = "panelBasePrice";
            this.panelBasePrice.Size = new System.Drawing.Size(280, 38);
            this.panelBasePrice.TabIndex = 14;
            // 
            // rbSharePrice
            // 
            this.rbSharePrice.AutoSize = true;
            this.rbSharePrice.Location = new System.Drawing.Point(167, 10);
            this.rbSharePrice.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rbSharePrice.Name = "rbSharePrice";
            this.rbSharePrice.Size = new System.Drawing.Size(73, 19);
            this.rbSharePrice.TabIndex = 10;
            this.rbSharePrice.TabStop = true;
            this.rbSharePrice.Text = "共享价";
            this.rbSharePrice.UseVisualStyleBackColor = true;
            // 
            // lblNoteBasePrice
            // 
            this.lblNoteBasePrice.AutoSize = true;
            this.lblNoteBasePrice.Location = new System.Drawing.Point(5, 12);
            this.lblNoteBasePrice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNoteBasePrice.Name = "lblNoteBasePrice";
            this.lblNoteBasePrice.Size = new System.Drawing.Size(37, 15);
            this.lblNoteBasePrice.TabIndex = 8;
            this.lblNoteBasePrice.Text = "基数";
            // 
            // rbLabelPrice
            // 
            this.rbLabelPrice.AutoSize = true;
            this.rbLabelPrice.Location = new System.Drawing.Point(65, 10);
            this.rbLabelPrice.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rbLabelPrice.Name = "rbLabelPrice";
            this.rbLabelPrice.Size = new System.Drawing.Size(58, 19);
            this.rbLabelPrice.TabIndex = 9;
            this.rbLabelPrice.TabStop = true;
            this.rbLabelPrice.Text = "标价";
            this.rbLabelPrice.UseVisualStyleBackColor = true;
            this.rbLabelPrice.CheckedChanged += new System.EventHandler(this.rbLabelPrice_CheckedChanged);
            // 
            // panelUpOrDown
            // 
            this.panelUpOrDown.Controls.Add(this.rbPriceDown);
            this.panelUpOrDown.Controls.Add(this.lblNoteUpDown);
            this.panelUpOrDown.Controls.Add(this.rbPriceUP);
            this.panelUpOrDown.Location = new System.Drawing.Point(17, 63);
            this.panelUpOrDown.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelUpOrDown.Name = "panelUpOrDown";
            this.panelUpOrDown.Size = new System.Drawing.Size(280, 38);
            this.panelUpOrDown.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(28, 203);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(367, 103);
            this.label2.TabIndex = 16;
            this.label2.Text = "将对当前搜索结果进行批量调整价格。\r\n基数:标价，共享价=标价*(折扣/10)\r\n基数: 共享价：\r\n 上调:共享价=共享价+共享价*(百分比/100)\r\n 下调:共享价=" +
    "共享价-共享价*(百分比/100)";
            // 
            // BatchModifyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(341, 306);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panelUpOrDown);
            this.Controls.Add(this.panelBasePrice);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.numericUpDownDiscount);
            this.Controls.Add(this.lblNoteEnterDiscount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "BatchModifyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "批量修改共享价";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDiscount)).EndInit();
            this.panelBasePrice.ResumeLayout(false);
            this.panelBasePrice.PerformLayout();
            this.panelUpOrDown.ResumeLayout(false);
            this.panelUpOrDown.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblNoteEnterDiscount;
        private System.Windows.Forms.NumericUpDown numericUpDownDiscount;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblNoteUpDown;
        private System.Windows.Forms.RadioButton rbPriceUP;
        private System.Windows.Forms.RadioButton rbPriceDown;
        private System.Windows.Forms.Panel panelBasePrice;
        private System.Windows.Forms.Panel panelUpOrDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rbSharePrice;
        private System.Windows.Forms.Label lblNoteBasePrice;
        private System.Windows.Forms.RadioButton rbLabelPrice;
    }
}
