namespace SyvoVia.PrisaliaControls.EvraLio
{
    partial class ManageECControl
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
            this.gbPlatform = new System.Windows.Forms.GroupBox();
            this.rbSuning = new System.Windows.Forms.RadioButton();
            this.rbManYi = new System.Windows.Forms.RadioButton();
            this.rbJingDong = new System.Windows.Forms.RadioButton();
            this.gbPlatform.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPlatform
            // 
            this.gbPlatform.Controls.Add(this.rbJingDong);
            this.gbPlatform.Controls.Add(this.rbManYi);
            this.gbPlatform.Controls.Add(this.rbSuning);
            this.gbPlatform.Location = new System.Drawing.Point(0, 0);
            this.gbPlatform.Name = "gbPlatform";
            this.gbPlatform.Size = new System.Drawing.Size(175, 42);
            this.gbPlatform.TabIndex = 0;
            this.gbPlatform.TabStop = false;
            this.gbPlatform.Text = "电商平台";
            // 
            // rbSuning
            // 
            this.rbSuning.AutoSize = true;
            this.rbSuning.Checked = true;
            this.rbSuning.Location = new System.Drawing.Point(6, 18);
            this.rbSuning.Name = "rbSuning";
            this.rbSuning.Size = new System.Drawing.Size(47, 16);
            this.rbSuning.TabIndex = 1;
            this.rbSuning.TabStop = true;
            this.rbSuning.Text = "苏宁";
            this.rbSuning.UseVisualStyleBackColor = true;
            this.rbSuning.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbManYi
            // 
            this.rbManYi.AutoSize = true;
            this.rbManYi.Location = new System.Drawing.Point(55, 18);
            this.rbManYi.Name = "rbManYi";
            this.rbManYi.Size = new System.Drawing.Size(59, 16);
            this.rbManYi.TabIndex = 2;
            this.rbManYi.Text = "满艺网";
            this.rbManYi.UseVisualStyleBackColor = true;
            this.rbManYi.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbJingDong
            // 
            this.rbJingDong.AutoSize = true;
            this.rbJingDong.Location = new System.Drawing.Point(118, 18);
            this.rbJingDong.Name = "rbJingDong";
            this.rbJingDong.Size = new System.Drawing.Size(47, 16);
            this.rbJingDong.TabIndex = 3;
            this.rbJingDong.Text = "京东";
            this.rbJingDong.UseVisualStyleBackColor = true;
            this.rbJingDong.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // ManageECControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gbPlatform);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "ManageECControl";
            this.Size = new System.Drawing.Size(175, 44);
            this.gbPlatform.ResumeLayout(false);
            this.gbPlatform.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbPlatform;
        private System.Windows.Forms.RadioButton rbSuning;
        private System.Windows.Forms.RadioButton rbManYi;
        private System.Windows.Forms.RadioButton rbJingDong;
    }
}
