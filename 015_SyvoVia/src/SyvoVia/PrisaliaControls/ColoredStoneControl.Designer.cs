namespace SyvoVia.PrisaliaControls
{
    partial class ColoredStoneControl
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
            this.lbNeatness = new System.Windows.Forms.Label();
            this.cbNeatness = new System.Windows.Forms.ComboBox();
            this.lbTransparent = new System.Windows.Forms.Label();
            this.tbTransparent = new System.Windows.Forms.TextBox();
            this.lbColor = new System.Windows.Forms.Label();
            this.cbColor = new System.Windows.Forms.ComboBox();
            this.lbCutGrade = new System.Windows.Forms.Label();
            this.cbCutGrade = new System.Windows.Forms.ComboBox();
            this.lbOriginalPlace = new System.Windows.Forms.Label();
            this.cbOriginalPlace = new System.Windows.Forms.ComboBox();
            this.lbMaterialType = new System.Windows.Forms.Label();
            this.cbMaterialType = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lbNeatness
            // 
            this.lbNeatness.AutoSize = true;
            this.lbNeatness.Location = new System.Drawing.Point(3, 7);
            this.lbNeatness.Name = "lbNeatness";
            this.lbNeatness.Size = new System.Drawing.Size(29, 12);
            this.lbNeatness.TabIndex = 0;
            this.lbNeatness.Text = "净度";
            // 
            // cbNeatness
            // 
            this.cbNeatness.FormattingEnabled = true;
            this.cbNeatness.Location = new System.Drawing.Point(35, 3);
            this.cbNeatness.Name = "cbNeatness";
            this.cbNeatness.Size = new System.Drawing.Size(110, 20);
            this.cbNeatness.TabIndex = 1;
            this.cbNeatness.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbTransparent
            // 
            this.lbTransparent.AutoSize = true;
            this.lbTransparent.Location = new System.Drawing.Point(155, 7);
            this.lbTransparent.Name = "lbTransparent";
            this.lbTransparent.Size = new System.Drawing.Size(41, 12);
            this.lbTransparent.TabIndex = 2;
            this.lbTransparent.Text = "透明度";
            // 
            // tbTransparent
            // 
            this.tbTransparent.Location = new System.Drawing.Point(199, 3);
            this.tbTransparent.Name = "tbTransparent";
            this.tbTransparent.Size = new System.Drawing.Size(100, 21);
            this.tbTransparent.TabIndex = 3;
            this.tbTransparent.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbColor
            // 
            this.lbColor.AutoSize = true;
            this.lbColor.Location = new System.Drawing.Point(309, 7);
            this.lbColor.Name = "lbColor";
            this.lbColor.Size = new System.Drawing.Size(17, 12);
            this.lbColor.TabIndex = 4;
            this.lbColor.Text = "色";
            // 
            // cbColor
            // 
            this.cbColor.FormattingEnabled = true;
            this.cbColor.Location = new System.Drawing.Point(328, 3);
            this.cbColor.Name = "cbColor";
            this.cbColor.Size = new System.Drawing.Size(130, 20);
            this.cbColor.TabIndex = 5;
            this.cbColor.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbCutGrade
            // 
            this.lbCutGrade.AutoSize = true;
            this.lbCutGrade.Location = new System.Drawing.Point(3, 34);
            this.lbCutGrade.Name = "lbCutGrade";
            this.lbCutGrade.Size = new System.Drawing.Size(29, 12);
            this.lbCutGrade.TabIndex = 6;
            this.lbCutGrade.Text = "切工";
            // 
            // cbCutGrade
            // 
            this.cbCutGrade.FormattingEnabled = true;
            this.cbCutGrade.Location = new System.Drawing.Point(35, 30);
            this.cbCutGrade.Name = "cbCutGrade";
            this.cbCutGrade.Size = new System.Drawing.Size(110, 20);
            this.cbCutGrade.TabIndex = 7;
            this.cbCutGrade.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbOriginalPlace
            // 
            this.lbOriginalPlace.AutoSize = true;
            this.lbOriginalPlace.Location = new System.Drawing.Point(155, 34);
            this.lbOriginalPlace.Name = "lbOriginalPlace";
            this.lbOriginalPlace.Size = new System.Drawing.Size(29, 12);
            this.lbOriginalPlace.TabIndex = 8;
            this.lbOriginalPlace.Text = "产地";
            // 
            // cbOriginalPlace
            // 
            this.cbOriginalPlace.FormattingEnabled = true;
            this.cbOriginalPlace.Location = new System.Drawing.Point(187, 30);
            this.cbOriginalPlace.Name = "cbOriginalPlace";
            this.cbOriginalPlace.Size = new System.Drawing.Size(112, 20);
            this.cbOriginalPlace.TabIndex = 9;
            this.cbOriginalPlace.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbMaterialType
            // 
            this.lbMaterialType.AutoSize = true;
            this.lbMaterialType.Location = new System.Drawing.Point(309, 34);
            this.lbMaterialType.Name = "lbMaterialType";
            this.lbMaterialType.Size = new System.Drawing.Size(29, 12);
            this.lbMaterialType.TabIndex = 10;
            this.lbMaterialType.Text = "种类";
            // 
            // cbMaterialType
            // 
            this.cbMaterialType.FormattingEnabled = true;
            this.cbMaterialType.Location = new System.Drawing.Point(341, 30);
            this.cbMaterialType.Name = "cbMaterialType";
            this.cbMaterialType.Size = new System.Drawing.Size(117, 20);
            this.cbMaterialType.TabIndex = 11;
            this.cbMaterialType.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // ColoredStoneControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cbMaterialType);
            this.Controls.Add(this.lbMaterialType);
            this.Controls.Add(this.cbOriginalPlace);
            this.Controls.Add(this.lbOriginalPlace);
            this.Controls.Add(this.cbCutGrade);
            this.Controls.Add(this.lbCutGrade);
            this.Controls.Add(this.cbColor);
            this.Controls.Add(this.lbColor);
            this.Controls.Add(this.tbTransparent);
            this.Controls.Add(this.lbTransparent);
            this.Controls.Add(this.cbNeatness);
            this.Controls.Add(this.lbNeatness);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "ColoredStoneControl";
            this.Size = new System.Drawing.Size(464, 27);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbNeatness;
        private System.Windows.Forms.ComboBox cbNeatness;
        private System.Windows.Forms.Label lbTransparent;
        private System.Windows.Forms.TextBox tbTransparent;
        private System.Windows.Forms.Label lbColor;
        private System.Windows.Forms.ComboBox cbColor;
        private System.Windows.Forms.Label lbCutGrade;
        private System.Windows.Forms.ComboBox cbCutGrade;
        private System.Windows.Forms.Label lbOriginalPlace;
        private System.Windows.Forms.ComboBox cbOriginalPlace;
        private System.Windows.Forms.Label lbMaterialType;
        private System.Windows.Forms.ComboBox cbMaterialType;
    }
}
