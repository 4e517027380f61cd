namespace SyvoVia.PrisaliaControls
{
    partial class JadeInfoControl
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
            this.lbOriginalPlace = new System.Windows.Forms.Label();
            this.cbOriginalPlace = new System.Windows.Forms.ComboBox();
            this.lbMaterialType = new System.Windows.Forms.Label();
            this.tbMaterialType = new System.Windows.Forms.TextBox();
            this.lbColor = new System.Windows.Forms.Label();
            this.cbColor = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lbOriginalPlace
            // 
            this.lbOriginalPlace.AutoSize = true;
            this.lbOriginalPlace.Location = new System.Drawing.Point(3, 5);
            this.lbOriginalPlace.Name = "lbOriginalPlace";
            this.lbOriginalPlace.Size = new System.Drawing.Size(29, 12);
            this.lbOriginalPlace.TabIndex = 0;
            this.lbOriginalPlace.Text = "产地";
            // 
            // cbOriginalPlace
            // 
            this.cbOriginalPlace.FormattingEnabled = true;
            this.cbOriginalPlace.Location = new System.Drawing.Point(34, 1);
            this.cbOriginalPlace.Name = "cbOriginalPlace";
            this.cbOriginalPlace.Size = new System.Drawing.Size(110, 20);
            this.cbOriginalPlace.TabIndex = 1;
            this.cbOriginalPlace.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbMaterialType
            // 
            this.lbMaterialType.AutoSize = true;
            this.lbMaterialType.Location = new System.Drawing.Point(154, 5);
            this.lbMaterialType.Name = "lbMaterialType";
            this.lbMaterialType.Size = new System.Drawing.Size(29, 12);
            this.lbMaterialType.TabIndex = 2;
            this.lbMaterialType.Text = "料型";
            // 
            // tbMaterialType
            // 
            this.tbMaterialType.Location = new System.Drawing.Point(185, 1);
            this.tbMaterialType.Name = "tbMaterialType";
            this.tbMaterialType.Size = new System.Drawing.Size(110, 21);
            this.tbMaterialType.TabIndex = 3;
            this.tbMaterialType.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbColor
            // 
            this.lbColor.AutoSize = true;
            this.lbColor.Location = new System.Drawing.Point(305, 5);
            this.lbColor.Name = "lbColor";
            this.lbColor.Size = new System.Drawing.Size(17, 12);
            this.lbColor.TabIndex = 4;
            this.lbColor.Text = "色";
            // 
            // cbColor
            // 
            this.cbColor.FormattingEnabled = true;
            this.cbColor.Location = new System.Drawing.Point(324, 1);
            this.cbColor.Name = "cbColor";
            this.cbColor.Size = new System.Drawing.Size(125, 20);
            this.cbColor.TabIndex = 5;
            this.cbColor.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // JadeInfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cbColor);
            this.Controls.Add(this.lbColor);
            this.Controls.Add(this.tbMaterialType);
            this.Controls.Add(this.lbMaterialType);
            this.Controls.Add(this.cbOriginalPlace);
            this.Controls.Add(this.lbOriginalPlace);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "JadeInfoControl";
            this.Size = new System.Drawing.Size(462, 25);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbOriginalPlace;
        private System.Windows.Forms.ComboBox cbOriginalPlace;
        private System.Windows.Forms.Label lbMaterialType;
        private System.Windows.Forms.TextBox tbMaterialType;
        private System.Windows.Forms.Label lbColor;
        private System.Windows.Forms.ComboBox cbColor;
    }
}
