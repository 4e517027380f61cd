namespace SyvoVia.PrisaliaControls
{
    partial class PriceControl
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
            this.gbPrice = new System.Windows.Forms.GroupBox();
            this.lbLabelPrice = new System.Windows.Forms.Label();
            this.tbLabelPrice = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbBuyPrice = new System.Windows.Forms.Label();
            this.tbBuyPrice = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbSharePrice = new System.Windows.Forms.Label();
            this.tbSharePrice = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.cbIsShare = new System.Windows.Forms.CheckBox();
            this.gbPrice.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPrice
            // 
            this.gbPrice.Controls.Add(this.cbIsShare);
            this.gbPrice.Controls.Add(this.tbSharePrice);
            this.gbPrice.Controls.Add(this.lbSharePrice);
            this.gbPrice.Controls.Add(this.tbBuyPrice);
            this.gbPrice.Controls.Add(this.lbBuyPrice);
            this.gbPrice.Controls.Add(this.tbLabelPrice);
            this.gbPrice.Controls.Add(this.lbLabelPrice);
            this.gbPrice.Location = new System.Drawing.Point(0, 0);
            this.gbPrice.Name = "gbPrice";
            this.gbPrice.Size = new System.Drawing.Size(462, 46);
            this.gbPrice.TabIndex = 0;
            this.gbPrice.TabStop = false;
            this.gbPrice.Text = "价格";
            // 
            // lbLabelPrice
            // 
            this.lbLabelPrice.AutoSize = true;
            this.lbLabelPrice.Location = new System.Drawing.Point(8, 22);
            this.lbLabelPrice.Name = "lbLabelPrice";
            this.lbLabelPrice.Size = new System.Drawing.Size(29, 12);
            this.lbLabelPrice.TabIndex = 1;
            this.lbLabelPrice.Text = "标价";
            // 
            // tbLabelPrice
            // 
            this.tbLabelPrice.Location = new System.Drawing.Point(40, 18);
            this.tbLabelPrice.MaxLength = 8;
            this.tbLabelPrice.MustInteger = true;
            this.tbLabelPrice.Name = "tbLabelPrice";
            this.tbLabelPrice.Size = new System.Drawing.Size(70, 21);
            this.tbLabelPrice.TabIndex = 2;
            this.tbLabelPrice.TextChanged += new System.EventHandler(this.tbLabelPrice_TextChanged);
            // 
            // lbBuyPrice
            // 
            this.lbBuyPrice.AutoSize = true;
            this.lbBuyPrice.Location = new System.Drawing.Point(120, 22);
            this.lbBuyPrice.Name = "lbBuyPrice";
            this.lbBuyPrice.Size = new System.Drawing.Size(29, 12);
            this.lbBuyPrice.TabIndex = 3;
            this.lbBuyPrice.Text = "进价";
            // 
            // tbBuyPrice
            // 
            this.tbBuyPrice.Location = new System.Drawing.Point(152, 18);
            this.tbBuyPrice.MaxLength = 8;
            this.tbBuyPrice.MustInteger = true;
            this.tbBuyPrice.Name = "tbBuyPrice";
            this.tbBuyPrice.Size = new System.Drawing.Size(70, 21);
            this.tbBuyPrice.TabIndex = 4;
            this.tbBuyPrice.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbSharePrice
            // 
            this.lbSharePrice.AutoSize = true;
            this.lbSharePrice.Location = new System.Drawing.Point(232, 22);
            this.lbSharePrice.Name = "lbSharePrice";
            this.lbSharePrice.Size = new System.Drawing.Size(41, 12);
            this.lbSharePrice.TabIndex = 5;
            this.lbSharePrice.Text = "共享价";
            // 
            // tbSharePrice
            // 
            this.tbSharePrice.Location = new System.Drawing.Point(276, 18);
            this.tbSharePrice.MaxLength = 8;
            this.tbSharePrice.MustInteger = true;
            this.tbSharePrice.Name = "tbSharePrice";
            this.tbSharePrice.Size = new System.Drawing.Size(70, 21);
            this.tbSharePrice.TabIndex = 6;
            this.tbSharePrice.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // cbIsShare
            // 
            this.cbIsShare.AutoSize = true;
            this.cbIsShare.Location = new System.Drawing.Point(360, 20);
            this.cbIsShare.Name = "cbIsShare";
            this.cbIsShare.Size = new System.Drawing.Size(48, 16);
            this.cbIsShare.TabIndex = 7;
            this.cbIsShare.Text = "共享";
            this.cbIsShare.UseVisualStyleBackColor = true;
            this.cbIsShare.CheckedChanged += new System.EventHandler(this.value_Changed);
            // 
            // PriceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gbPrice);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "PriceControl";
            this.Size = new System.Drawing.Size(462, 48);
            this.gbPrice.ResumeLayout(false);
            this.gbPrice.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbPrice;
        private System.Windows.Forms.Label lbLabelPrice;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbLabelPrice;
        private System.Windows.Forms.Label lbBuyPrice;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbBuyPrice;
        private System.Windows.Forms.Label lbSharePrice;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbSharePrice;
        private System.Windows.Forms.CheckBox cbIsShare;
    }
}
