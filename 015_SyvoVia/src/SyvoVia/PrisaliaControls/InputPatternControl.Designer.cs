namespace SyvoVia.PrisaliaControls
{
    partial class InputPatternControl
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
            this.lbCount = new System.Windows.Forms.Label();
            this.tbCount = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbPiece = new System.Windows.Forms.Label();
            this.cbEachNumber = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lbCount
            // 
            this.lbCount.AutoSize = true;
            this.lbCount.Location = new System.Drawing.Point(3, 8);
            this.lbCount.Name = "lbCount";
            this.lbCount.Size = new System.Drawing.Size(29, 12);
            this.lbCount.TabIndex = 0;
            this.lbCount.Text = "件数";
            // 
            // tbCount
            // 
            this.tbCount.Location = new System.Drawing.Point(35, 3);
            this.tbCount.MaxLength = 4;
            this.tbCount.MustInteger = true;
            this.tbCount.Name = "tbCount";
            this.tbCount.Size = new System.Drawing.Size(50, 21);
            this.tbCount.TabIndex = 1;
            this.tbCount.Text = "1";
            // 
            // lbPiece
            // 
            this.lbPiece.AutoSize = true;
            this.lbPiece.Location = new System.Drawing.Point(88, 8);
            this.lbPiece.Name = "lbPiece";
            this.lbPiece.Size = new System.Drawing.Size(17, 12);
            this.lbPiece.TabIndex = 2;
            this.lbPiece.Text = "件";
            // 
            // cbEachNumber
            // 
            this.cbEachNumber.AutoSize = true;
            this.cbEachNumber.Location = new System.Drawing.Point(120, 6);
            this.cbEachNumber.Name = "cbEachNumber";
            this.cbEachNumber.Size = new System.Drawing.Size(96, 16);
            this.cbEachNumber.TabIndex = 3;
            this.cbEachNumber.Text = "每件单独编号";
            this.cbEachNumber.UseVisualStyleBackColor = true;
            // 
            // InputPatternControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cbEachNumber);
            this.Controls.Add(this.lbPiece);
            this.Controls.Add(this.tbCount);
            this.Controls.Add(this.lbCount);
            this.Name = "InputPatternControl";
            this.Size = new System.Drawing.Size(255, 27);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbCount;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbCount;
        private System.Windows.Forms.Label lbPiece;
        private System.Windows.Forms.CheckBox cbEachNumber;
    }
}
