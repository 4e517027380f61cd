namespace RenneDor.UI
{
    partial class UpdateDiamonds
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.showPicsControl1 = new SyvoVia.PrisaliaControls.ShowPicsControl();
            this.label61 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btCancel = new System.Windows.Forms.Button();
            this.btUpdate = new System.Windows.Forms.Button();
            this.videoSourcePlayer = new SyvoVia.PrisaliaControls.PrisaliaDrawingPanel();
            this.takePicControl1 = new SyvoVia.PrisaliaControls.TakePicControl();
            this.codeBarControl1 = new SyvoVia.PrisaliaControls.CodeBarControl();
            this.diamondsControl1 = new SyvoVia.PrisaliaControls.diamonds.DiamondsControl();
            this.SuspendLayout();
            // 
            // showPicsControl1
            // 
            this.showPicsControl1.Location = new System.Drawing.Point(0, 503);
            this.showPicsControl1.Name = "showPicsControl1";
            this.showPicsControl1.Size = new System.Drawing.Size(536, 50);
            this.showPicsControl1.TabIndex = 138;
            this.showPicsControl1.PrisaliaMouseDown += new SyvoVia.PrisaliaControls.ShowPicsControl.ShowPicsControl_ClickHandler(this.showPicsControl1_PrisaliaMouseDown);
            this.showPicsControl1.PrisaliaDeleteImage += new SyvoVia.PrisaliaControls.ShowPicsControl.ShowPicsControl_DeletePicHandler(this.showPicsControl1_PrisaliaDeleteImage);
            // 
            // label61
            // 
            this.label61.BackColor = System.Drawing.Color.Gray;
            this.label61.ForeColor = System.Drawing.Color.Gray;
            this.label61.Location = new System.Drawing.Point(0, 499);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(1019, 1);
            this.label61.TabIndex = 133;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(537, -6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1, 560);
            this.label1.TabIndex = 137;
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(784, 521);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 135;
            this.btCancel.Text = "取消";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click); 
            // 
            // btUpdate
            // 
            this.btUpdate.Enabled = false;
            this.btUpdate.Location = new System.Drawing.Point(655, 521);
            this.btUpdate.Name = "btUpdate";
            this.btUpdate.Size = new System.Drawing.Size(75, 23);
            this.btUpdate.TabIndex = 134;
            this.btUpdate.Text = "确认";
            this.btUpdate.UseVisualStyleBackColor = true;
            this.btUpdate.Click += new System.EventHandler(this.btUpdate_Click);
            // 
            // videoSourcePlayer
            // 
            this.videoSourcePlayer.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.videoSourcePlayer.DefaultColor = System.Drawing.SystemColors.Control;
            this.videoSourcePlayer.Location = new System.Drawing.Point(18, 0);
            this.videoSourcePlayer.Name = "videoSourcePlayer";
            this.videoSourcePlayer.Size = new System.Drawing.Size(500, 500);
            this.videoSourcePlayer.TabIndex = 136;
            this.videoSourcePlayer.Text = "videoSourcePlayer2";
            this.videoSourcePlayer.Visible = false;
            // 
            // takePicControl1
            // 
            this.takePicControl1.Location = new System.Drawing.Point(550, 8);
            this.takePicControl1.Name = "takePicControl1";
            this.takePicControl1.Size = new System.Drawing.Size(227, 118);
            this.takePicControl1.TabIndex = 148;
            this.takePicControl1.PrisaliaTakePictrue += new SyvoVia.PrisaliaControls.TakePicControl.ShowPicsControl_ClickHandler(this.takePicControl1_PrisaliaTakePictrue);
            // 
            // codeBarControl1
            // 
            this.codeBarControl1.Location = new System.Drawing.Point(778, 8);
            this.codeBarControl1.Name = "codeBarControl1";
            this.codeBarControl1.Size = new System.Drawing.Size(228, 118);
            this.codeBarControl1.TabIndex = 147;
            // 
            // diamondsControl1
            // 
            this.diamondsControl1.AddGoods = true;
            this.diamondsControl1.Location = new System.Drawing.Point(550, 116);
            this.diamondsControl1.Name = "diamondsControl1";
            this.diamondsControl1.Size = new System.Drawing.Size(466, 382);
            this.diamondsControl1.TabIndex = 149;
            this.diamondsControl1.ValueIfChanged += new SyvoVia.PrisaliaControls.diamonds.DiamondsControl.DiamondsControlDelegate(this.diamondsControl1_ValueIfChanged);
            // 
            // UpdateDiamonds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1018, 552);
            this.Controls.Add(this.diamondsControl1);
            this.Controls.Add(this.label61);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.takePicControl1);
            this.Controls.Add(this.codeBarControl1);
            this.Controls.Add(this.showPicsControl1);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btUpdate);
            this.Controls.Add(this.videoSourcePlayer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateDiamonds";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改钻石";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpdateDiamonds_FormClosing);
            this.Load += new System.EventHandler(this.UpdateDiamonds_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private SyvoVia.PrisaliaControls.ShowPicsControl showPicsControl1;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btUpdate;
        private SyvoVia.PrisaliaControls.PrisaliaDrawingPanel videoSourcePlayer;
        private SyvoVia.PrisaliaControls.TakePicControl takePicControl1;
        private SyvoVia.PrisaliaControls.CodeBarControl codeBarControl1;
        private SyvoVia.PrisaliaControls.diamonds.DiamondsControl diamondsControl1;
    }
}
