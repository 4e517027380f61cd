using System.Windows.Forms;

namespace SyvoVia.PrisaliaControls
{
    partial class DataInforControl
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

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.gbDataInfo = new System.Windows.Forms.GroupBox();
            this.lblHeight = new System.Windows.Forms.Label();
            this.UpDown = new System.Windows.Forms.NumericUpDown();
            this.btMeter = new System.Windows.Forms.Button();
            this.lbLength = new System.Windows.Forms.Label();
            this.lbWidth = new System.Windows.Forms.Label();
            this.lbSize = new System.Windows.Forms.Label();
            this.lbWeight = new System.Windows.Forms.Label();
            this.tbLength = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.tbWidth = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.tbWeight = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.tbHeight = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.gbDataInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // gbDataInfo
            // 
            this.gbDataInfo.Controls.Add(this.tbHeight);
            this.gbDataInfo.Controls.Add(this.tbWeight);
            this.gbDataInfo.Controls.Add(this.tbWidth);
            this.gbDataInfo.Controls.Add(this.tbLength);
            this.gbDataInfo.Controls.Add(this.lblHeight);
            this.gbDataInfo.Controls.Add(this.UpDown);
            this.gbDataInfo.Controls.Add(this.btMeter);
            this.gbDataInfo.Controls.Add(this.lbLength);
            this.gbDataInfo.Controls.Add(this.lbWidth);
            this.gbDataInfo.Controls.Add(this.lbSize);
            this.gbDataInfo.Controls.Add(this.lbWeight);
            this.gbDataInfo.Location = new System.Drawing.Point(0, 0);
            this.gbDataInfo.Name = "gbDataInfo";
            this.gbDataInfo.Size = new System.Drawing.Size(395, 117);
            this.gbDataInfo.TabIndex = 65;
            this.gbDataInfo.TabStop = false;
            this.gbDataInfo.Text = "规格";
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = true;
            this.lblHeight.Location = new System.Drawing.Point(19, 89);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(29, 12);
            this.lblHeight.TabIndex = 92;
            this.lblHeight.Text = "厚度";
            // 
            // UpDown
            // 
            this.UpDown.Location = new System.Drawing.Point(56, 53);
            this.UpDown.Name = "UpDown";
            this.UpDown.Size = new System.Drawing.Size(80, 21);
            this.UpDown.TabIndex = 3;
            this.UpDown.ValueChanged += new System.EventHandler(tbLength_TextChanged);
            // 
            // btMeter
            // 
            this.btMeter.Location = new System.Drawing.Point(277, 21);
            this.btMeter.Name = "btMeter";
            this.btMeter.Size = new System.Drawing.Size(115, 53);
            this.btMeter.TabIndex = 6;
            this.btMeter.Text = "自动测量";
            this.btMeter.UseVisualStyleBackColor = true;
            this.btMeter.Click += new System.EventHandler(this.btMeter_Click);
            // 
            // lbLength
            // 
            this.lbLength.AutoSize = true;
            this.lbLength.Location = new System.Drawing.Point(19, 25);
            this.lbLength.Name = "lbLength";
            this.lbLength.Size = new System.Drawing.Size(29, 12);
            this.lbLength.TabIndex = 21;
            this.lbLength.Text = "长度";
            // 
            // lbWidth
            // 
            this.lbWidth.AutoSize = true;
            this.lbWidth.Location = new System.Drawing.Point(151, 25);
            this.lbWidth.Name = "lbWidth";
            this.lbWidth.Size = new System.Drawing.Size(29, 12);
            this.lbWidth.TabIndex = 22;
            this.lbWidth.Text = "宽度";
            // 
            // lbSize
            // 
            this.lbSize.AutoSize = true;
            this.lbSize.Location = new System.Drawing.Point(19, 57);
            this.lbSize.Name = "lbSize";
            this.lbSize.Size = new System.Drawing.Size(29, 12);
            this.lbSize.TabIndex = 26;
            this.lbSize.Text = "圈口";
            // 
            // lbWeight
            // 
            this.lbWeight.AutoSize = true;
            this.lbWeight.Location = new System.Drawing.Point(151, 57);
            this.lbWeight.Name = "lbWeight";
            this.lbWeight.Size = new System.Drawing.Size(29, 12);
            this.lbWeight.TabIndex = 24;
            this.lbWeight.Text = "重量";
            // 
            // tbLength
            // 
            this.tbLength.Location = new System.Drawing.Point(56, 21);
            this.tbLength.MustInteger = false;
            this.tbLength.Name = "tbLength";
            this.tbLength.Size = new System.Drawing.Size(80, 21);
            this.tbLength.TabIndex = 93;
            this.tbLength.TextChanged += new System.EventHandler(this.tbLength_TextChanged);
            // 
            // tbWidth
            // 
            this.tbWidth.Location = new System.Drawing.Point(188, 21);
            this.tbWidth.MustInteger = false;
            this.tbWidth.Name = "tbWidth";
            this.tbWidth.Size = new System.Drawing.Size(80, 21);
            this.tbWidth.TabIndex = 94;
            this.tbWidth.TextChanged += new System.EventHandler(this.tbLength_TextChanged);
            // 
            // tbWeight
            // 
            this.tbWeight.Location = new System.Drawing.Point(188, 53);
            this.tbWeight.MustInteger = false;
            this.tbWeight.Name = "tbWeight";
            this.tbWeight.Size = new System.Drawing.Size(80, 21);
            this.tbWeight.TabIndex = 95;
            this.tbWeight.TextChanged += new System.EventHandler(this.tbLength_TextChanged);
            // 
            // tbHeight
            // 
            this.tbHeight.Location = new System.Drawing.Point(56, 85);
            this.tbHeight.MustInteger = false;
            this.tbHeight.Name = "tbHeight";
            this.tbHeight.Size = new System.Drawing.Size(80, 21);
            this.tbHeight.TabIndex = 96;
            this.tbHeight.TextChanged += new System.EventHandler(this.tbLength_TextChanged);
            // 
            // DataInforControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gbDataInfo);
            this.Name = "DataInforControl";
            this.Size = new System.Drawing.Size(402, 123);
            this.gbDataInfo.ResumeLayout(false);
            this.gbDataInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbDataInfo;
        private System.Windows.Forms.Label lblHeight;
        private System.Windows.Forms.NumericUpDown UpDown;
        private System.Windows.Forms.Button btMeter;
        private System.Windows.Forms.Label lbLength;
        private System.Windows.Forms.Label lbWidth;
        private System.Windows.Forms.Label lbSize;
        private System.Windows.Forms.Label lbWeight;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbLength;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbWidth;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbWeight;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbHeight;
    }
}
