namespace SyvoVia.PrisaliaControls
{
    partial class ColoredStoneDataInfoControl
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
            this.gbDataInfo = new System.Windows.Forms.GroupBox();
            this.lbLength = new System.Windows.Forms.Label();
            this.tbLength = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbWidth = new System.Windows.Forms.Label();
            this.tbWidth = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbThickness = new System.Windows.Forms.Label();
            this.tbThickness = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbWeight = new System.Windows.Forms.Label();
            this.tbWeight = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbRing = new System.Windows.Forms.Label();
            this.UpDown = new System.Windows.Forms.NumericUpDown();
            this.lbDiameter = new System.Windows.Forms.Label();
            this.tbDiameter = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbMainWeight = new System.Windows.Forms.Label();
            this.tbMainWeight = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbMateWeight = new System.Windows.Forms.Label();
            this.tbMateWeight = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbGoldenWeight = new System.Windows.Forms.Label();
            this.tbGoldenWeight = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.gbDataInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // gbDataInfo
            // 
            this.gbDataInfo.Controls.Add(this.tbGoldenWeight);
            this.gbDataInfo.Controls.Add(this.lbGoldenWeight);
            this.gbDataInfo.Controls.Add(this.tbMateWeight);
            this.gbDataInfo.Controls.Add(this.lbMateWeight);
            this.gbDataInfo.Controls.Add(this.tbMainWeight);
            this.gbDataInfo.Controls.Add(this.lbMainWeight);
            this.gbDataInfo.Controls.Add(this.tbDiameter);
            this.gbDataInfo.Controls.Add(this.lbDiameter);
            this.gbDataInfo.Controls.Add(this.UpDown);
            this.gbDataInfo.Controls.Add(this.lbRing);
            this.gbDataInfo.Controls.Add(this.tbWeight);
            this.gbDataInfo.Controls.Add(this.lbWeight);
            this.gbDataInfo.Controls.Add(this.tbThickness);
            this.gbDataInfo.Controls.Add(this.lbThickness);
            this.gbDataInfo.Controls.Add(this.tbWidth);
            this.gbDataInfo.Controls.Add(this.lbWidth);
            this.gbDataInfo.Controls.Add(this.tbLength);
            this.gbDataInfo.Controls.Add(this.lbLength);
            this.gbDataInfo.Location = new System.Drawing.Point(0, 0);
            this.gbDataInfo.Name = "gbDataInfo";
            this.gbDataInfo.Size = new System.Drawing.Size(464, 117);
            this.gbDataInfo.TabIndex = 0;
            this.gbDataInfo.TabStop = false;
            this.gbDataInfo.Text = "规格";
            // 
            // lbLength
            // 
            this.lbLength.AutoSize = true;
            this.lbLength.Location = new System.Drawing.Point(10, 25);
            this.lbLength.Name = "lbLength";
            this.lbLength.Size = new System.Drawing.Size(41, 12);
            this.lbLength.TabIndex = 1;
            this.lbLength.Text = "长度";
            // 
            // tbLength
            // 
            this.tbLength.Location = new System.Drawing.Point(56, 21);
            this.tbLength.MaxLength = 8;
            this.tbLength.MustInteger = false;
            this.tbLength.Name = "tbLength";
            this.tbLength.Size = new System.Drawing.Size(80, 21);
            this.tbLength.TabIndex = 2;
            this.tbLength.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbWidth
            // 
            this.lbWidth.AutoSize = true;
            this.lbWidth.Location = new System.Drawing.Point(160, 25);
            this.lbWidth.Name = "lbWidth";
            this.lbWidth.Size = new System.Drawing.Size(41, 12);
            this.lbWidth.TabIndex = 3;
            this.lbWidth.Text = "宽度";
            // 
            // tbWidth
            // 
            this.tbWidth.Location = new System.Drawing.Point(206, 21);
            this.tbWidth.MaxLength = 8;
            this.tbWidth.MustInteger = false;
            this.tbWidth.Name = "tbWidth";
            this.tbWidth.Size = new System.Drawing.Size(80, 21);
            this.tbWidth.TabIndex = 4;
            this.tbWidth.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbThickness
            // 
            this.lbThickness.AutoSize = true;
            this.lbThickness.Location = new System.Drawing.Point(310, 25);
            this.lbThickness.Name = "lbThickness";
            this.lbThickness.Size = new System.Drawing.Size(41, 12);
            this.lbThickness.TabIndex = 5;
            this.lbThickness.Text = "厚度";
            // 
            // tbThickness
            // 
            this.tbThickness.Location = new System.Drawing.Point(356, 21);
            this.tbThickness.MaxLength = 8;
            this.tbThickness.MustInteger = false;
            this.tbThickness.Name = "tbThickness";
            this.tbThickness.Size = new System.Drawing.Size(80, 21);
            this.tbThickness.TabIndex = 6;
            this.tbThickness.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbWeight
            // 
            this.lbWeight.AutoSize = true;
            this.lbWeight.Location = new System.Drawing.Point(10, 57);
            this.lbWeight.Name = "lbWeight";
            this.lbWeight.Size = new System.Drawing.Size(41, 12);
            this.lbWeight.TabIndex = 7;
            this.lbWeight.Text = "重量";
            // 
            // tbWeight
            // 
            this.tbWeight.Location = new System.Drawing.Point(56, 53);
            this.tbWeight.MaxLength = 8;
            this.tbWeight.MustInteger = false;
            this.tbWeight.Name = "tbWeight";
            this.tbWeight.Size = new System.Drawing.Size(80, 21);
            this.tbWeight.TabIndex = 8;
            this.tbWeight.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbRing
            // 
            this.lbRing.AutoSize = true;
            this.lbRing.Location = new System.Drawing.Point(160, 57);
            this.lbRing.Name = "lbRing";
            this.lbRing.Size = new System.Drawing.Size(41, 12);
            this.lbRing.TabIndex = 9;
            this.lbRing.Text = "圈口";
            // 
            // UpDown
            // 
            this.UpDown.Location = new System.Drawing.Point(206, 53);
            this.UpDown.Name = "UpDown";
            this.UpDown.Size = new System.Drawing.Size(80, 21);
            this.UpDown.TabIndex = 10;
            this.UpDown.ValueChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbDiameter
            // 
            this.lbDiameter.AutoSize = true;
            this.lbDiameter.Location = new System.Drawing.Point(310, 57);
            this.lbDiameter.Name = "lbDiameter";
            this.lbDiameter.Size = new System.Drawing.Size(41, 12);
            this.lbDiameter.TabIndex = 11;
            this.lbDiameter.Text = "珠径";
            // 
            // tbDiameter
            // 
            this.tbDiameter.Location = new System.Drawing.Point(356, 53);
            this.tbDiameter.MaxLength = 8;
            this.tbDiameter.MustInteger = false;
            this.tbDiameter.Name = "tbDiameter";
            this.tbDiameter.Size = new System.Drawing.Size(80, 21);
            this.tbDiameter.TabIndex = 12;
            this.tbDiameter.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbMainWeight
            // 
            this.lbMainWeight.AutoSize = true;
            this.lbMainWeight.Location = new System.Drawing.Point(10, 89);
            this.lbMainWeight.Name = "lbMainWeight";
            this.lbMainWeight.Size = new System.Drawing.Size(41, 12);
            this.lbMainWeight.TabIndex = 13;
            this.lbMainWeight.Text = "主石重";
            // 
            // tbMainWeight
            // 
            this.tbMainWeight.Location = new System.Drawing.Point(56, 85);
            this.tbMainWeight.MaxLength = 8;
            this.tbMainWeight.MustInteger = false;
            this.tbMainWeight.Name = "tbMainWeight";
            this.tbMainWeight.Size = new System.Drawing.Size(80, 21);
            this.tbMainWeight.TabIndex = 14;
            this.tbMainWeight.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbMateWeight
            // 
            this.lbMateWeight.AutoSize = true;
            this.lbMateWeight.Location = new System.Drawing.Point(160, 89);
            this.lbMateWeight.Name = "lbMateWeight";
            this.lbMateWeight.Size = new System.Drawing.Size(41, 12);
            this.lbMateWeight.TabIndex = 15;
            this.lbMateWeight.Text = "副石重";
            // 
            // tbMateWeight
            // 
            this.tbMateWeight.Location = new System.Drawing.Point(206, 85);
            this.tbMateWeight.MaxLength = 8;
            this.tbMateWeight.MustInteger = false;
            this.tbMateWeight.Name = "tbMateWeight";
            this.tbMateWeight.Size = new System.Drawing.Size(80, 21);
            this.tbMateWeight.TabIndex = 16;
            this.tbMateWeight.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbGoldenWeight
            // 
            this.lbGoldenWeight.AutoSize = true;
            this.lbGoldenWeight.Location = new System.Drawing.Point(310, 89);
            this.lbGoldenWeight.Name = "lbGoldenWeight";
            this.lbGoldenWeight.Size = new System.Drawing.Size(41, 12);
            this.lbGoldenWeight.TabIndex = 17;
            this.lbGoldenWeight.Text = "金重";
            // 
            // tbGoldenWeight
            // 
            this.tbGoldenWeight.Location = new System.Drawing.Point(356, 85);
            this.tbGoldenWeight.MaxLength = 8;
            this.tbGoldenWeight.MustInteger = false;
            this.tbGoldenWeight.Name = "tbGoldenWeight";
            this.tbGoldenWeight.Size = new System.Drawing.Size(80, 21);
            this.tbGoldenWeight.TabIndex = 18;
            this.tbGoldenWeight.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // ColoredStoneDataInfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gbDataInfo);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "ColoredStoneDataInfoControl";
            this.Size = new System.Drawing.Size(464, 119);
            ((System.ComponentModel.ISupportInitialize)(this.UpDown)).EndInit();
            this.gbDataInfo.ResumeLayout(false);
            this.gbDataInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbDataInfo;
        private System.Windows.Forms.Label lbLength;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbLength;
        private System.Windows.Forms.Label lbWidth;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbWidth;
        private System.Windows.Forms.Label lbThickness;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbThickness;
        private System.Windows.Forms.Label lbWeight;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbWeight;
        private System.Windows.Forms.Label lbRing;
        private System.Windows.Forms.NumericUpDown UpDown;
        private System.Windows.Forms.Label lbDiameter;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbDiameter;
        private System.Windows.Forms.Label lbMainWeight;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbMainWeight;
        private System.Windows.Forms.Label lbMateWeight;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbMateWeight;
        private System.Windows.Forms.Label lbGoldenWeight;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbGoldenWeight;
    }
}
