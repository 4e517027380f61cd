namespace SyvoVia.PrisaliaControls
{
    partial class TakePicControl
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
            this.gbTakePic = new System.Windows.Forms.GroupBox();
            this.cbCamera = new System.Windows.Forms.ComboBox();
            this.btnTakePic = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.lbPicCount = new System.Windows.Forms.Label();
            this.lbMode = new System.Windows.Forms.Label();
            this.gbTakePic.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbTakePic
            // 
            this.gbTakePic.Controls.Add(this.lbMode);
            this.gbTakePic.Controls.Add(this.lbPicCount);
            this.gbTakePic.Controls.Add(this.btnImport);
            this.gbTakePic.Controls.Add(this.btnTakePic);
            this.gbTakePic.Controls.Add(this.cbCamera);
            this.gbTakePic.Location = new System.Drawing.Point(0, 0);
            this.gbTakePic.Name = "gbTakePic";
            this.gbTakePic.Size = new System.Drawing.Size(227, 116);
            this.gbTakePic.TabIndex = 0;
            this.gbTakePic.TabStop = false;
            this.gbTakePic.Text = "拍照";
            // 
            // cbCamera
            // 
            this.cbCamera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCamera.FormattingEnabled = true;
            this.cbCamera.Location = new System.Drawing.Point(8, 18);
            this.cbCamera.Name = "cbCamera";
            this.cbCamera.Size = new System.Drawing.Size(211, 20);
            this.cbCamera.TabIndex = 1;
            this.cbCamera.SelectedIndexChanged += new System.EventHandler(this.cbCamera_SelectedIndexChanged);
            // 
            // btnTakePic
            // 
            this.btnTakePic.Location = new System.Drawing.Point(8, 44);
            this.btnTakePic.Name = "btnTakePic";
            this.btnTakePic.Size = new System.Drawing.Size(100, 40);
            this.btnTakePic.TabIndex = 2;
            this.btnTakePic.Text = "拍照";
            this.btnTakePic.UseVisualStyleBackColor = true;
            this.btnTakePic.Click += new System.EventHandler(this.btnTakePic_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(119, 44);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(100, 40);
            this.btnImport.TabIndex = 3;
            this.btnImport.Text = "导入图片";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Visible = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // lbPicCount
            // 
            this.lbPicCount.AutoSize = true;
            this.lbPicCount.Location = new System.Drawing.Point(8, 94);
            this.lbPicCount.Name = "lbPicCount";
            this.lbPicCount.Size = new System.Drawing.Size(59, 12);
            this.lbPicCount.TabIndex = 4;
            this.lbPicCount.Text = "已拍 0 张";
            // 
            // lbMode
            // 
            this.lbMode.AutoSize = true;
            this.lbMode.Location = new System.Drawing.Point(119, 94);
            this.lbMode.Name = "lbMode";
            this.lbMode.Size = new System.Drawing.Size(5, 12);
            this.lbMode.TabIndex = 5;
            this.lbMode.Text = "";
            // 
            // TakePicControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gbTakePic);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "TakePicControl";
            this.Size = new System.Drawing.Size(227, 118);
            this.gbTakePic.ResumeLayout(false);
            this.gbTakePic.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbTakePic;
        private System.Windows.Forms.ComboBox cbCamera;
        private System.Windows.Forms.Button btnTakePic;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Label lbPicCount;
        private System.Windows.Forms.Label lbMode;
    }
}
