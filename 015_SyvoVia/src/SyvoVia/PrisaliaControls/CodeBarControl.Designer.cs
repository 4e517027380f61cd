namespace SyvoVia.PrisaliaControls
{
    partial class CodeBarControl
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox pbCode;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.pbCode = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbCode)).BeginInit();
            this.SuspendLayout();
            // 
            // pbCode
            // 
            this.pbCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbCode.Name = "pbCode";
            this.pbCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbCode.TabIndex = 0;
            this.pbCode.TabStop = false;
            // 
            // CodeBarControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pbCode);
            this.Name = "CodeBarControl";
            this.Size = new System.Drawing.Size(228, 118);
            ((System.ComponentModel.ISupportInitialize)(this.pbCode)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
