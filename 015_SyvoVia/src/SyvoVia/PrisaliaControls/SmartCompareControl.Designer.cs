namespace SyvoVia.PrisaliaControls
{
    partial class SmartCompareControl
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
            this.lbMaterial = new System.Windows.Forms.Label();
            this.cbMaterial = new System.Windows.Forms.ComboBox();
            this.lbStyle = new System.Windows.Forms.Label();
            this.cbStyle = new System.Windows.Forms.ComboBox();
            this.lbWeight = new System.Windows.Forms.Label();
            this.tbWeight = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbRange = new System.Windows.Forms.Label();
            this.tbRange = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbGram = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbMaterial
            // 
            this.lbMaterial.AutoSize = true;
            this.lbMaterial.Location = new System.Drawing.Point(3, 10);
            this.lbMaterial.Name = "lbMaterial";
            this.lbMaterial.Size = new System.Drawing.Size(29, 12);
            this.lbMaterial.TabIndex = 0;
            this.lbMaterial.Text = "材质";
            // 
            // cbMaterial
            // 
            this.cbMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaterial.FormattingEnabled = true;
            this.cbMaterial.Location = new System.Drawing.Point(33, 6);
            this.cbMaterial.Name = "cbMaterial";
            this.cbMaterial.Size = new System.Drawing.Size(70, 20);
            this.cbMaterial.TabIndex = 1;
            this.cbMaterial.SelectedIndexChanged += new System.EventHandler(this.cbMaterial_SelectedIndexChanged);
            // 
            // lbStyle
            // 
            this.lbStyle.AutoSize = true;
            this.lbStyle.Location = new System.Drawing.Point(109, 10);
            this.lbStyle.Name = "lbStyle";
            this.lbStyle.Size = new System.Drawing.Size(29, 12);
            this.lbStyle.TabIndex = 2;
            this.lbStyle.Text = "款式";
            // 
            // cbStyle
            // 
            this.cbStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStyle.FormattingEnabled = true;
            this.cbStyle.Location = new System.Drawing.Point(139, 6);
            this.cbStyle.Name = "cbStyle";
            this.cbStyle.Size = new System.Drawing.Size(70, 20);
            this.cbStyle.TabIndex = 3;
            // 
            // lbWeight
            // 
            this.lbWeight.AutoSize = true;
            this.lbWeight.Location = new System.Drawing.Point(215, 10);
            this.lbWeight.Name = "lbWeight";
            this.lbWeight.Size = new System.Drawing.Size(29, 12);
            this.lbWeight.TabIndex = 4;
            this.lbWeight.Text = "重量";
            // 
            // tbWeight
            // 
            this.tbWeight.Location = new System.Drawing.Point(245, 5);
            this.tbWeight.MaxLength = 8;
            this.tbWeight.MustInteger = false;
            this.tbWeight.Name = "tbWeight";
            this.tbWeight.Size = new System.Drawing.Size(60, 21);
            this.tbWeight.TabIndex = 5;
            // 
            // lbRange
            // 
            this.lbRange.AutoSize = true;
            this.lbRange.Location = new System.Drawing.Point(311, 10);
            this.lbRange.Name = "lbRange";
            this.lbRange.Size = new System.Drawing.Size(35, 12);
            this.lbRange.TabIndex = 6;
            this.lbRange.Text = "误差±";
            // 
            // tbRange
            // 
            this.tbRange.Location = new System.Drawing.Point(349, 5);
            this.tbRange.MaxLength = 6;
            this.tbRange.MustInteger = false;
            this.tbRange.Name = "tbRange";
            this.tbRange.Size = new System.Drawing.Size(45, 21);
            this.tbRange.TabIndex = 7;
            this.tbRange.Text = "0.5";
            // 
            // lbGram
            // 
            this.lbGram.AutoSize = true;
            this.lbGram.Location = new System.Drawing.Point(397, 10);
            this.lbGram.Name = "lbGram";
            this.lbGram.Size = new System.Drawing.Size(17, 12);
            this.lbGram.TabIndex = 8;
            this.lbGram.Text = "克";
            // 
            // SmartCompareControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lbGram);
            this.Controls.Add(this.tbRange);
            this.Controls.Add(this.lbRange);
            this.Controls.Add(this.tbWeight);
            this.Controls.Add(this.lbWeight);
            this.Controls.Add(this.cbStyle);
            this.Controls.Add(this.lbStyle);
            this.Controls.Add(this.cbMaterial);
            this.Controls.Add(this.lbMaterial);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "SmartCompareControl";
            this.Size = new System.Drawing.Size(600, 32);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbMaterial;
        private System.Windows.Forms.ComboBox cbMaterial;
        private System.Windows.Forms.Label lbStyle;
        private System.Windows.Forms.ComboBox cbStyle;
        private System.Windows.Forms.Label lbWeight;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbWeight;
        private System.Windows.Forms.Label lbRange;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbRange;
        private System.Windows.Forms.Label lbGram;
    }
}
