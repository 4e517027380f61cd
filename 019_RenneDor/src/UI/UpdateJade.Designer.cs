namespace RenneDor.UI
{
    partial class UpdateJade
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.videoSourcePlayer = new SyvoVia.PrisaliaControls.PrisaliaDrawingPanel();
            this.btCancel = new System.Windows.Forms.Button();
            this.btUpdate = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.takePicControl1 = new SyvoVia.PrisaliaControls.TakePicControl();
            this.dataInforControl1 = new SyvoVia.PrisaliaControls.DataInforControl();
            this.priceControl1 = new SyvoVia.PrisaliaControls.PriceControl();
            this.basicInfoControl1 = new SyvoVia.PrisaliaControls.BasicInfoControl();
            this.codeBarControl1 = new SyvoVia.PrisaliaControls.CodeBarControl();
            this.showPicsControl1 = new SyvoVia.PrisaliaControls.ShowPicsControl();
            this.jadeiteInfoControl1 = new SyvoVia.PrisaliaControls.JadeiteInfoControl();
            this.jadeInfoControl1 = new SyvoVia.PrisaliaControls.JadeInfoControl();
            this.otherInfoControl1 = new SyvoVia.PrisaliaControls.OtherInfoControl();
            this.coloredStoneControl1 = new SyvoVia.PrisaliaControls.ColoredStoneControl();
            this.coloredStoneDataInfoControl1 = new SyvoVia.PrisaliaControls.ColoredStoneDataInfoControl();
            this.SuspendLayout();
            // 
            // videoSourcePlayer
            // 
            this.videoSourcePlayer.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.videoSourcePlayer.DefaultColor = System.Drawing.SystemColors.Control;
            this.videoSourcePlayer.Location = new System.Drawing.Point(18, 0);
            this.videoSourcePlayer.Name = "videoSourcePlayer";
            this.videoSourcePlayer.Size = new System.Drawing.Size(500, 500);
            this.videoSourcePlayer.TabIndex = 111;
            this.videoSourcePlayer.Text = "videoSourcePlayer2";
            this.videoSourcePlayer.Visible = false;
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(784, 520);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 109;
            this.btCancel.Text = "取消";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btUpdate
            // 
            this.btUpdate.Location = new System.Drawing.Point(655, 520);
            this.btUpdate.Name = "btUpdate";
            this.btUpdate.Size = new System.Drawing.Size(75, 23);
            this.btUpdate.TabIndex = 108;
            this.btUpdate.Text = "确认";
            this.btUpdate.UseVisualStyleBackColor = true;
            this.btUpdate.Click += new System.EventHandler(this.btUpdate_Click);
            // 
            // label61
            // 
            this.label61.BackColor = System.Drawing.Color.Gray;
            this.label61.ForeColor = System.Drawing.Color.Gray;
            this.label61.Location = new System.Drawing.Point(0, 499);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(1019, 1);
            this.label61.TabIndex = 102;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(537, -6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1, 560);
            this.label1.TabIndex = 120;
            // 
            // takePicControl1
            // 
            this.takePicControl1.Location = new System.Drawing.Point(550, 8);
            this.takePicControl1.Name = "takePicControl1";
            this.takePicControl1.Size = new System.Drawing.Size(227, 118);
            this.takePicControl1.TabIndex = 127;
            this.takePicControl1.PrisaliaTakePictrue += new SyvoVia.PrisaliaControls.TakePicControl.ShowPicsControl_ClickHandler(this.takePicControl1_PrisaliaTakePictrue);
            // 
            // dataInforControl1
            // 
            this.dataInforControl1.Location = new System.Drawing.Point(550, 323);
            this.dataInforControl1.Name = "dataInforControl1";
            this.dataInforControl1.Size = new System.Drawing.Size(462, 117);
            this.dataInforControl1.TabIndex = 126;
            // 
            // priceControl1
            // 
            this.priceControl1.Location = new System.Drawing.Point(550, 446);
            this.priceControl1.Name = "priceControl1";
            this.priceControl1.Size = new System.Drawing.Size(462, 48);
            this.priceControl1.TabIndex = 124;
            // 
            // basicInfoControl1
            // 
            this.basicInfoControl1.Location = new System.Drawing.Point(550, 132);
            this.basicInfoControl1.Material = "翡翠F";
            this.basicInfoControl1.Name = "basicInfoControl1";
            this.basicInfoControl1.Size = new System.Drawing.Size(462, 150);
            this.basicInfoControl1.TabIndex = 123;
            // 
            // codeBarControl1
            // 
            this.codeBarControl1.Location = new System.Drawing.Point(778, 8);
            this.codeBarControl1.Name = "codeBarControl1";
            this.codeBarControl1.Size = new System.Drawing.Size(228, 118);
            this.codeBarControl1.TabIndex = 122;
            // 
            // showPicsControl1
            // 
            this.showPicsControl1.Location = new System.Drawing.Point(0, 503);
            this.showPicsControl1.Name = "showPicsControl1";
            this.showPicsControl1.Size = new System.Drawing.Size(536, 50);
            this.showPicsControl1.TabIndex = 121;
            this.showPicsControl1.PrisaliaMouseDown += new SyvoVia.PrisaliaControls.ShowPicsControl.ShowPicsControl_ClickHandler(this.showPicsControl1_PrisaliaMouseDown);
            this.showPicsControl1.PrisaliaDeleteImage += new SyvoVia.PrisaliaControls.ShowPicsControl.ShowPicsControl_DeletePicHandler(this.showPicsControl1_PrisaliaDeleteImage);
            // 
            // jadeiteInfoControl1
            // 
            this.jadeiteInfoControl1.Location = new System.Drawing.Point(550, 283);
            this.jadeiteInfoControl1.Name = "jadeiteInfoControl1";
            this.jadeiteInfoControl1.Size = new System.Drawing.Size(462, 27);
            this.jadeiteInfoControl1.TabIndex = 129;
            // 
            // jadeInfoControl1
            // 
            this.jadeInfoControl1.Location = new System.Drawing.Point(550, 283);
            this.jadeInfoControl1.Name = "jadeInfoControl1";
            this.jadeInfoControl1.Size = new System.Drawing.Size(462, 27);
            this.jadeInfoControl1.TabIndex = 128;
            // 
            // otherInfoControl1
            // 
            this.otherInfoControl1.Location = new System.Drawing.Point(550, 283);
            this.otherInfoControl1.Name = "otherInfoControl1";
            this.otherInfoControl1.Size = new System.Drawing.Size(462, 27);
            this.otherInfoControl1.TabIndex = 130;
            // 
            // coloredStoneControl1
            // 
            this.coloredStoneControl1.Location = new System.Drawing.Point(550, 283);
            this.coloredStoneControl1.Name = "coloredStoneControl1";
            this.coloredStoneControl1.ShowAll = false;
            this.coloredStoneControl1.Size = new System.Drawing.Size(464, 27);
            this.coloredStoneControl1.TabIndex = 131;
            // 
            // coloredStoneDataInfoControl1
            // 
            this.coloredStoneDataInfoControl1.Location = new System.Drawing.Point(550, 323);
            this.coloredStoneDataInfoControl1.Name = "coloredStoneDataInfoControl1";
            this.coloredStoneDataInfoControl1.Size = new System.Drawing.Size(464, 119);
            this.coloredStoneDataInfoControl1.TabIndex = 132;
            // 
            // UpdateJade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1018, 552);
            this.Controls.Add(this.takePicControl1);
            this.Controls.Add(this.dataInforControl1);
            this.Controls.Add(this.priceControl1);
            this.Controls.Add(this.basicInfoControl1);
            this.Controls.Add(this.codeBarControl1);
            this.Controls.Add(this.showPicsControl1);
            this.Controls.Add(this.label61);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btUpdate);
            this.Controls.Add(this.videoSourcePlayer);
            this.Controls.Add(this.jadeiteInfoControl1);
            this.Controls.Add(this.jadeInfoControl1);
            this.Controls.Add(this.otherInfoControl1);
            this.Controls.Add(this.coloredStoneControl1);
            this.Controls.Add(this.coloredStoneDataInfoControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateJade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改和田玉";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpdateJade_FormClosing);
            this.Load += new System.EventHandler(this.UpdateJade_Load);
            this.ResumeLayout(false);

        }

        private SyvoVia.PrisaliaControls.PrisaliaDrawingPanel videoSourcePlayer;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btUpdate;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label1;
        private SyvoVia.PrisaliaControls.ShowPicsControl showPicsControl1;
        private SyvoVia.PrisaliaControls.CodeBarControl codeBarControl1;
        private SyvoVia.PrisaliaControls.BasicInfoControl basicInfoControl1;
        private SyvoVia.PrisaliaControls.PriceControl priceControl1;
        private SyvoVia.PrisaliaControls.DataInforControl dataInforControl1;
        private SyvoVia.PrisaliaControls.TakePicControl takePicControl1;
        private SyvoVia.PrisaliaControls.JadeInfoControl jadeInfoControl1;
        private SyvoVia.PrisaliaControls.JadeiteInfoControl jadeiteInfoControl1;
        private SyvoVia.PrisaliaControls.OtherInfoControl otherInfoControl1;
        private SyvoVia.PrisaliaControls.ColoredStoneControl coloredStoneControl1;
        private SyvoVia.PrisaliaControls.ColoredStoneDataInfoControl coloredStoneDataInfoControl1;
    }
}
