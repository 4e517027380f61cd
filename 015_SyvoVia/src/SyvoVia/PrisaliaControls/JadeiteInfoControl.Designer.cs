namespace SyvoVia.PrisaliaControls
{
    partial class JadeiteInfoControl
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
            this.lbSpecies = new System.Windows.Forms.Label();
            this.tbSpecies = new System.Windows.Forms.TextBox();
            this.lbTransparent = new System.Windows.Forms.Label();
            this.tbTransparent = new System.Windows.Forms.TextBox();
            this.lbColor = new System.Windows.Forms.Label();
            this.cbColor = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lbSpecies
            // 
            this.lbSpecies.AutoSize = true;
            this.lbSpecies.Location = new System.Drawing.Point(3, 5);
            this.lbSpecies.Name = "lbSpecies";
            this.lbSpecies.Size = new System.Drawing.Size(17, 12);
            this.lbSpecies.TabIndex = 0;
            this.lbSpecies.Text = "种";
            // 
            // tbSpecies
            // 
            this.tbSpecies.Location = new System.Drawing.Point(22, 1);
            this.tbSpecies.Name = "tbSpecies";
            this.tbSpecies.Size = new System.Drawing.Size(120, 21);
            this.tbSpecies.TabIndex = 1;
            this.tbSpecies.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbTransparent
            // 
            this.lbTransparent.AutoSize = true;
            this.lbTransparent.Location = new System.Drawing.Point(152, 5);
            this.lbTransparent.Name = "lbTransparent";
            this.lbTransparent.Size = new System.Drawing.Size(17, 12);
            this.lbTransparent.TabIndex = 2;
            this.lbTransparent.Text = "水";
            // 
            // tbTransparent
            // 
            this.tbTransparent.Location = new System.Drawing.Point(171, 1);
            this.tbTransparent.Name = "tbTransparent";
            this.tbTransparent.Size = new System.Drawing.Size(120, 21);
            this.tbTransparent.TabIndex = 3;
            this.tbTransparent.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbColor
            // 
            this.lbColor.AutoSize = true;
            this.lbColor.Location = new System.Drawing.Point(301, 5);
            this.lbColor.Name = "lbColor";
            this.lbColor.Size = new System.Drawing.Size(17, 12);
            this.lbColor.TabIndex = 4;
            this.lbColor.Text = "色";
            // 
            // cbColor
            // 
            this.cbColor.FormattingEnabled = true;
            this.cbColor.Location = new System.Drawing.Point(320, 1);
            this.cbColor.Name = "cbColor";
            this.cbColor.Size = new System.Drawing.Size(125, 20);
            this.cbColor.TabIndex = 5;
            this.cbColor.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // JadeiteInfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cbColor);
            this.Controls.Add(this.lbColor);
            this.Controls.Add(this.tbTransparent);
            this.Controls.Add(this.lbTransparent);
            this.Controls.Add(this.tbSpecies);
            this.Controls.Add(this.lbSpecies);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "JadeiteInfoControl";
            this.Size = new System.Drawing.Size(462, 25);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbSpecies;
        private System.Windows.Forms.TextBox tbSpecies;
        private System.Windows.Forms.Label lbTransparent;
        private System.Windows.Forms.TextBox tbTransparent;
        private System.Windows.Forms.Label lbColor;
        private System.Windows.Forms.ComboBox cbColor;
    }
}
