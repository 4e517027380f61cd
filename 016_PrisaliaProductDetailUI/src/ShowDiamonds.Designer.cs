namespace Prisalia.ProductDetail.UI
{
    partial class ShowDiamonds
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
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pbShowPic = new System.Windows.Forms.PictureBox();
            this.diamondsControl1 = new Prisalia.ProductDetail.UI.DiamondsControl();
            this.priceControlSimple1 = new Prisalia.ProductDetail.UI.PriceControlSimple();
            this.codeBarControl1 = new SyvoVia.PrisaliaControls.CodeBarControl();
            this.showPicsControl1 = new SyvoVia.PrisaliaControls.ShowPicsControl();
            this.button1 = new System.Windows.Forms.Button();
            this.priceControl1 = new Prisalia.ProductDetail.UI.PriceControl();
            ((System.ComponentModel.ISupportInitialize)(this.pbShowPic)).BeginInit();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(-3, 499);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1025, 1);
            this.label6.TabIndex = 68;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Gray;
            this.label10.Location = new System.Drawing.Point(537, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 560);
            this.label10.TabIndex = 69;
            // 
            // pbShowPic
            // 
            this.pbShowPic.Location = new System.Drawing.Point(18, 0);
            this.pbShowPic.Name = "pbShowPic";
            this.pbShowPic.Size = new System.Drawing.Size(500, 500);
            this.pbShowPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbShowPic.TabIndex = 70;
            this.pbShowPic.TabStop = false;
            // 
            // diamondsControl1
            // 
            this.diamondsControl1.Location = new System.Drawing.Point(595, 150);
            this.diamondsControl1.Name = "diamondsControl1";
            this.diamondsControl1.Size = new System.Drawing.Size(403, 248);
            this.diamondsControl1.TabIndex = 74;
            // 
            // priceControlSimple1
            // 
            this.priceControlSimple1.Location = new System.Drawing.Point(595, 404);
            this.priceControlSimple1.Name = "priceControlSimple1";
            this.priceControlSimple1.Size = new System.Drawing.Size(424, 86);
            this.priceControlSimple1.TabIndex = 73;
            // 
            // codeBarControl1
            // 
            this.codeBarControl1.Location = new System.Drawing.Point(595, 7);
            this.codeBarControl1.Name = "codeBarControl1";
            this.codeBarControl1.Size = new System.Drawing.Size(424, 105);
            this.codeBarControl1.TabIndex = 72;
            // 
            // showPicsControl1
            // 
            this.showPicsControl1.Location = new System.Drawing.Point(0, 500);
            this.showPicsControl1.Name = "showPicsControl1";
            this.showPicsControl1.Size = new System.Drawing.Size(535, 53);
            this.showPicsControl1.TabIndex = 71;
            this.showPicsControl1.PrisaliaMouseDown += new SyvoVia.PrisaliaControls.ShowPicsControl.ShowPicsControl_ClickHandler(this.showPicsControl1_PrisaliaMouseDown);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(731, 517);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 75;
            this.button1.Text = "关闭";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btClose_Click);
            // 
            // priceControl1
            // 
            this.priceControl1.Location = new System.Drawing.Point(595, 404);
            this.priceControl1.Name = "priceControl1";
            this.priceControl1.Size = new System.Drawing.Size(428, 90);
            this.priceControl1.TabIndex = 76;
            // 
            // ShowDiamonds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1018, 552);
            this.Controls.Add(this.priceControl1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.diamondsControl1);
            this.Controls.Add(this.priceControlSimple1);
            this.Controls.Add(this.codeBarControl1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.showPicsControl1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.pbShowPic);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShowDiamonds";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "钻石详细信息";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductMore_FormClosing);
            this.Load += new System.EventHandler(this.ProductMore_Load);
            this.SizeChanged += new System.EventHandler(this.ProductMore_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pbShowPic)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label6;
        private SyvoVia.PrisaliaControls.ShowPicsControl showPicsControl1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pbShowPic;
        private SyvoVia.PrisaliaControls.CodeBarControl codeBarControl1;
        private PriceControlSimple priceControlSimple1;
        private DiamondsControl diamondsControl1;
        private System.Windows.Forms.Button button1;
        private PriceControl priceControl1;

    }
}
