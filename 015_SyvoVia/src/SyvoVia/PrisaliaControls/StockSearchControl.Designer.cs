namespace SyvoVia.PrisaliaControls
{
    partial class StockSearchControl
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
            this.lbNumber = new System.Windows.Forms.Label();
            this.tbNumber = new System.Windows.Forms.TextBox();
            this.lbName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lbMaterial = new System.Windows.Forms.Label();
            this.cbMaterial = new System.Windows.Forms.ComboBox();
            this.lbStyle = new System.Windows.Forms.Label();
            this.cbStyle = new System.Windows.Forms.ComboBox();
            this.lbPrice = new System.Windows.Forms.Label();
            this.tbLowPrice = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbTo = new System.Windows.Forms.Label();
            this.tbHighPrice = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbState = new System.Windows.Forms.Label();
            this.cbState = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lbNumber
            // 
            this.lbNumber.AutoSize = true;
            this.lbNumber.Location = new System.Drawing.Point(3, 11);
            this.lbNumber.Name = "lbNumber";
            this.lbNumber.Size = new System.Drawing.Size(29, 12);
            this.lbNumber.TabIndex = 0;
            this.lbNumber.Text = "编号";
            // 
            // tbNumber
            // 
            this.tbNumber.Location = new System.Drawing.Point(33, 7);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(80, 21);
            this.tbNumber.TabIndex = 1;
            this.tbNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbName_KeyDown);
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(119, 11);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(41, 12);
            this.lbName.TabIndex = 2;
            this.lbName.Text = "关键字";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(161, 7);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(90, 21);
            this.tbName.TabIndex = 3;
            this.tbName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbName_KeyDown);
            // 
            // lbMaterial
            // 
            this.lbMaterial.AutoSize = true;
            this.lbMaterial.Location = new System.Drawing.Point(257, 11);
            this.lbMaterial.Name = "lbMaterial";
            this.lbMaterial.Size = new System.Drawing.Size(29, 12);
            this.lbMaterial.TabIndex = 4;
            this.lbMaterial.Text = "材质";
            // 
            // cbMaterial
            // 
            this.cbMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaterial.FormattingEnabled = true;
            this.cbMaterial.Location = new System.Drawing.Point(287, 7);
            this.cbMaterial.Name = "cbMaterial";
            this.cbMaterial.Size = new System.Drawing.Size(70, 20);
            this.cbMaterial.TabIndex = 5;
            this.cbMaterial.SelectedIndexChanged += new System.EventHandler(this.cbMaterial_SelectedIndexChanged);
            // 
            // lbStyle
            // 
            this.lbStyle.AutoSize = true;
            this.lbStyle.Location = new System.Drawing.Point(363, 11);
            this.lbStyle.Name = "lbStyle";
            this.lbStyle.Size = new System.Drawing.Size(29, 12);
            this.lbStyle.TabIndex = 6;
            this.lbStyle.Text = "款式";
            // 
            // cbStyle
            // 
            this.cbStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStyle.FormattingEnabled = true;
            this.cbStyle.Location = new System.Drawing.Point(393, 7);
            this.cbStyle.Name = "cbStyle";
            this.cbStyle.Size = new System.Drawing.Size(70, 20);
            this.cbStyle.TabIndex = 7;
            // 
            // lbPrice
            // 
            this.lbPrice.AutoSize = true;
            this.lbPrice.Location = new System.Drawing.Point(469, 11);
            this.lbPrice.Name = "lbPrice";
            this.lbPrice.Size = new System.Drawing.Size(29, 12);
            this.lbPrice.TabIndex = 8;
            this.lbPrice.Text = "价格";
            // 
            // tbLowPrice
            // 
            this.tbLowPrice.Location = new System.Drawing.Point(499, 7);
            this.tbLowPrice.MaxLength = 8;
            this.tbLowPrice.MustInteger = true;
            this.tbLowPrice.Name = "tbLowPrice";
            this.tbLowPrice.Size = new System.Drawing.Size(55, 21);
            this.tbLowPrice.TabIndex = 9;
            this.tbLowPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbName_KeyDown);
            // 
            // lbTo
            // 
            this.lbTo.AutoSize = true;
            this.lbTo.Location = new System.Drawing.Point(556, 11);
            this.lbTo.Name = "lbTo";
            this.lbTo.Size = new System.Drawing.Size(17, 12);
            this.lbTo.TabIndex = 10;
            this.lbTo.Text = "--";
            // 
            // tbHighPrice
            // 
            this.tbHighPrice.Location = new System.Drawing.Point(573, 7);
            this.tbHighPrice.MaxLength = 8;
            this.tbHighPrice.MustInteger = true;
            this.tbHighPrice.Name = "tbHighPrice";
            this.tbHighPrice.Size = new System.Drawing.Size(55, 21);
            this.tbHighPrice.TabIndex = 11;
            this.tbHighPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbName_KeyDown);
            // 
            // lbState
            // 
            this.lbState.AutoSize = true;
            this.lbState.Location = new System.Drawing.Point(634, 11);
            this.lbState.Name = "lbState";
            this.lbState.Size = new System.Drawing.Size(29, 12);
            this.lbState.TabIndex = 12;
            this.lbState.Text = "状态";
            this.lbState.Visible = false;
            // 
            // cbState
            // 
            this.cbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbState.FormattingEnabled = true;
            this.cbState.Location = new System.Drawing.Point(664, 7);
            this.cbState.Name = "cbState";
            this.cbState.Size = new System.Drawing.Size(60, 20);
            this.cbState.TabIndex = 13;
            this.cbState.Visible = false;
            // 
            // StockSearchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cbState);
            this.Controls.Add(this.lbState);
            this.Controls.Add(this.tbHighPrice);
            this.Controls.Add(this.lbTo);
            this.Controls.Add(this.tbLowPrice);
            this.Controls.Add(this.lbPrice);
            this.Controls.Add(this.cbStyle);
            this.Controls.Add(this.lbStyle);
            this.Controls.Add(this.cbMaterial);
            this.Controls.Add(this.lbMaterial);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.tbNumber);
            this.Controls.Add(this.lbNumber);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "StockSearchControl";
            this.Size = new System.Drawing.Size(760, 35);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbNumber;
        private System.Windows.Forms.TextBox tbNumber;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lbMaterial;
        private System.Windows.Forms.ComboBox cbMaterial;
        private System.Windows.Forms.Label lbStyle;
        private System.Windows.Forms.ComboBox cbStyle;
        private System.Windows.Forms.Label lbPrice;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbLowPrice;
        private System.Windows.Forms.Label lbTo;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbHighPrice;
        private System.Windows.Forms.Label lbState;
        private System.Windows.Forms.ComboBox cbState;
    }
}
