namespace Prisalia.ProductDetail.UI
{
    partial class PriceControlSimple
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.gbPrice = new System.Windows.Forms.GroupBox();
            this.tbStockLendCount = new System.Windows.Forms.TextBox();
            this.tbStockSaleCount = new System.Windows.Forms.TextBox();
            this.lblStockLendCount = new System.Windows.Forms.Label();
            this.lblStockSaleCount = new System.Windows.Forms.Label();
            this.tbStockCount = new System.Windows.Forms.TextBox();
            this.lblStockCount = new System.Windows.Forms.Label();
            this.cbIsOpen = new System.Windows.Forms.CheckBox();
            this.tbLabelPrice = new System.Windows.Forms.TextBox();
            this.lbLabelPrice = new System.Windows.Forms.Label();
            this.gbPrice.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPrice
            // 
            this.gbPrice.Controls.Add(this.tbStockLendCount);
            this.gbPrice.Controls.Add(this.tbStockSaleCount);
            this.gbPrice.Controls.Add(this.lblStockLendCount);
            this.gbPrice.Controls.Add(this.lblStockSaleCount);
            this.gbPrice.Controls.Add(this.tbStockCount);
            this.gbPrice.Controls.Add(this.lblStockCount);
            this.gbPrice.Controls.Add(this.cbIsOpen);
            this.gbPrice.Controls.Add(this.tbLabelPrice);
            this.gbPrice.Controls.Add(this.lbLabelPrice);
            this.gbPrice.Location = new System.Drawing.Point(0, 0);
            this.gbPrice.Name = "gbPrice";
            this.gbPrice.Size = new System.Drawing.Size(428, 90);
            this.gbPrice.TabIndex = 56;
            this.gbPrice.TabStop = false;
            this.gbPrice.Text = "价格";
            // 
            // tbStockLendCount
            // 
            this.tbStockLendCount.Location = new System.Drawing.Point(298, 52);
            this.tbStockLendCount.Name = "tbStockLendCount";
            this.tbStockLendCount.ReadOnly = true;
            this.tbStockLendCount.Size = new System.Drawing.Size(80, 21);
            this.tbStockLendCount.TabIndex = 81;
            // 
            // tbStockSaleCount
            // 
            this.tbStockSaleCount.Location = new System.Drawing.Point(173, 52);
            this.tbStockSaleCount.Name = "tbStockSaleCount";
            this.tbStockSaleCount.ReadOnly = true;
            this.tbStockSaleCount.Size = new System.Drawing.Size(80, 21);
            this.tbStockSaleCount.TabIndex = 80;
            // 
            // lblStockLendCount
            // 
            this.lblStockLendCount.AutoSize = true;
            this.lblStockLendCount.Location = new System.Drawing.Point(262, 56);
            this.lblStockLendCount.Name = "lblStockLendCount";
            this.lblStockLendCount.Size = new System.Drawing.Size(41, 12);
            this.lblStockLendCount.TabIndex = 79;
            this.lblStockLendCount.Text = "借出数";
            // 
            // lblStockSaleCount
            // 
            this.lblStockSaleCount.AutoSize = true;
            this.lblStockSaleCount.Location = new System.Drawing.Point(137, 56);
            this.lblStockSaleCount.Name = "lblStockSaleCount";
            this.lblStockSaleCount.Size = new System.Drawing.Size(41, 12);
            this.lblStockSaleCount.TabIndex = 78;
            this.lblStockSaleCount.Text = "销售数";
            // 
            // tbStockCount
            // 
            this.tbStockCount.Location = new System.Drawing.Point(52, 52);
            this.tbStockCount.Name = "tbStockCount";
            this.tbStockCount.ReadOnly = true;
            this.tbStockCount.Size = new System.Drawing.Size(80, 21);
            this.tbStockCount.TabIndex = 77;
            // 
            // lblStockCount
            // 
            this.lblStockCount.AutoSize = true;
            this.lblStockCount.Location = new System.Drawing.Point(15, 56);
            this.lblStockCount.Name = "lblStockCount";
            this.lblStockCount.Size = new System.Drawing.Size(41, 12);
            this.lblStockCount.TabIndex = 76;
            this.lblStockCount.Text = "入库数";
            // 
            // cbIsOpen
            // 
            this.cbIsOpen.AutoSize = true;
            this.cbIsOpen.Enabled = false;
            this.cbIsOpen.Location = new System.Drawing.Point(139, 30);
            this.cbIsOpen.Name = "cbIsOpen";
            this.cbIsOpen.Size = new System.Drawing.Size(48, 16);
            this.cbIsOpen.TabIndex = 75;
            this.cbIsOpen.Text = "共享";
            this.cbIsOpen.UseVisualStyleBackColor = true;
            // 
            // tbLabelPrice
            // 
            this.tbLabelPrice.Location = new System.Drawing.Point(52, 25);
            this.tbLabelPrice.Name = "tbLabelPrice";
            this.tbLabelPrice.ReadOnly = true;
            this.tbLabelPrice.Size = new System.Drawing.Size(80, 21);
            this.tbLabelPrice.TabIndex = 45;
            // 
            // lbLabelPrice
            // 
            this.lbLabelPrice.AutoSize = true;
            this.lbLabelPrice.Location = new System.Drawing.Point(16, 29);
            this.lbLabelPrice.Name = "lbLabelPrice";
            this.lbLabelPrice.Size = new System.Drawing.Size(29, 12);
            this.lbLabelPrice.TabIndex = 29;
            this.lbLabelPrice.Text = "价格";
            // 
            // PriceControlSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gbPrice);
            this.Name = "PriceControlSimple";
            this.Size = new System.Drawing.Size(430, 92);
            this.gbPrice.ResumeLayout(false);
            this.gbPrice.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbPrice;
        private System.Windows.Forms.TextBox tbLabelPrice;
        private System.Windows.Forms.Label lbLabelPrice;
        private System.Windows.Forms.TextBox tbStockLendCount;
        private System.Windows.Forms.TextBox tbStockSaleCount;
        private System.Windows.Forms.Label lblStockLendCount;
        private System.Windows.Forms.Label lblStockSaleCount;
        private System.Windows.Forms.TextBox tbStockCount;
        private System.Windows.Forms.Label lblStockCount;
        private System.Windows.Forms.CheckBox cbIsOpen;
    }
}
