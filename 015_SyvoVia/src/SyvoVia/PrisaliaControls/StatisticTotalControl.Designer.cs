namespace SyvoVia.PrisaliaControls
{
    partial class StatisticTotalControl
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox gbTotal;
        private System.Windows.Forms.Label lbTotal;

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
            this.gbTotal = new System.Windows.Forms.GroupBox();
            this.lbTotal = new System.Windows.Forms.Label();
            this.gbTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbTotal
            // 
            this.gbTotal.Controls.Add(this.lbTotal);
            this.gbTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTotal.Name = "gbTotal";
            this.gbTotal.TabIndex = 0;
            this.gbTotal.TabStop = false;
            this.gbTotal.Text = "合计";
            // 
            // lbTotal
            // 
            this.lbTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTotal.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.TabIndex = 0;
            this.lbTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatisticTotalControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gbTotal);
            this.Name = "StatisticTotalControl";
            this.Size = new System.Drawing.Size(998, 65);
            this.gbTotal.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
