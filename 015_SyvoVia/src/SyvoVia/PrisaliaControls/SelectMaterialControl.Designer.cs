namespace SyvoVia.PrisaliaControls
{
    partial class SelectMaterialControl
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.RadioButton rbJadeite;
        private System.Windows.Forms.RadioButton rbJade;
        private System.Windows.Forms.RadioButton rbColoredStone;
        private System.Windows.Forms.RadioButton rbOther;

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
            this.rbJadeite = new System.Windows.Forms.RadioButton();
            this.rbJade = new System.Windows.Forms.RadioButton();
            this.rbColoredStone = new System.Windows.Forms.RadioButton();
            this.rbOther = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // rbJadeite
            // 
            this.rbJadeite.AutoSize = true;
            this.rbJadeite.Location = new System.Drawing.Point(3, 3);
            this.rbJadeite.Name = "rbJadeite";
            this.rbJadeite.TabIndex = 0;
            this.rbJadeite.Text = "翡翠";
            this.rbJadeite.UseVisualStyleBackColor = true;
            this.rbJadeite.CheckedChanged += new System.EventHandler(this.rbMaterial_CheckedChanged);
            // 
            // rbJade
            // 
            this.rbJade.AutoSize = true;
            this.rbJade.Location = new System.Drawing.Point(75, 3);
            this.rbJade.Name = "rbJade";
            this.rbJade.TabIndex = 1;
            this.rbJade.Text = "和田玉";
            this.rbJade.UseVisualStyleBackColor = true;
            this.rbJade.CheckedChanged += new System.EventHandler(this.rbMaterial_CheckedChanged);
            // 
            // rbColoredStone
            // 
            this.rbColoredStone.AutoSize = true;
            this.rbColoredStone.Location = new System.Drawing.Point(147, 3);
            this.rbColoredStone.Name = "rbColoredStone";
            this.rbColoredStone.TabIndex = 2;
            this.rbColoredStone.Text = "彩宝";
            this.rbColoredStone.UseVisualStyleBackColor = true;
            this.rbColoredStone.CheckedChanged += new System.EventHandler(this.rbMaterial_CheckedChanged);
            // 
            // rbOther
            // 
            this.rbOther.AutoSize = true;
            this.rbOther.Location = new System.Drawing.Point(219, 3);
            this.rbOther.Name = "rbOther";
            this.rbOther.TabIndex = 3;
            this.rbOther.Text = "其它";
            this.rbOther.UseVisualStyleBackColor = true;
            this.rbOther.CheckedChanged += new System.EventHandler(this.rbMaterial_CheckedChanged);
            // 
            // SelectMaterialControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.rbJadeite);
            this.Controls.Add(this.rbJade);
            this.Controls.Add(this.rbColoredStone);
            this.Controls.Add(this.rbOther);
            this.Name = "SelectMaterialControl";
            this.Size = new System.Drawing.Size(300, 23);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
