namespace SyvoVia
{
    partial class ProductView
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox pbImage;
        private System.Windows.Forms.CheckBox cbSelect;
        private System.Windows.Forms.Label lbNumber;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.Label lbPrice;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                PriviTra.Common.PriceViewModel.RemovePriceModelChangeAction(priceActionID);
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.cbSelect = new System.Windows.Forms.CheckBox();
            this.lbNumber = new System.Windows.Forms.Label();
            this.lbName = new System.Windows.Forms.Label();
            this.lbPrice = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // pbImage
            // 
            this.pbImage.BackColor = System.Drawing.Color.White;
            this.pbImage.Location = new System.Drawing.Point(2, 2);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(116, 90);
            this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbImage.TabIndex = 0;
            this.pbImage.TabStop = false;
            this.pbImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ProductView_MouseDown);
            this.pbImage.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ProductView_MouseDoubleClick);
            // 
            // cbSelect
            // 
            this.cbSelect.BackColor = System.Drawing.Color.Transparent;
            this.cbSelect.Location = new System.Drawing.Point(4, 4);
            this.cbSelect.Name = "cbSelect";
            this.cbSelect.Size = new System.Drawing.Size(15, 14);
            this.cbSelect.TabIndex = 1;
            this.cbSelect.UseVisualStyleBackColor = false;
            this.cbSelect.CheckedChanged += new System.EventHandler(this.cbSelect_CheckedChanged);
            // 
            // lbNumber
            // 
            this.lbNumber.Location = new System.Drawing.Point(2, 93);
            this.lbNumber.Name = "lbNumber";
            this.lbNumber.Size = new System.Drawing.Size(116, 18);
            this.lbNumber.TabIndex = 2;
            this.lbNumber.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ProductView_MouseDown);
            this.lbNumber.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ProductView_MouseDoubleClick);
            // 
            // lbName
            // 
            this.lbName.AutoEllipsis = true;
            this.lbName.Location = new System.Drawing.Point(2, 111);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(116, 18);
            this.lbName.TabIndex = 3;
            this.lbName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ProductView_MouseDown);
            this.lbName.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ProductView_MouseDoubleClick);
            // 
            // lbPrice
            // 
            this.lbPrice.ForeColor = System.Drawing.Color.Firebrick;
            this.lbPrice.Location = new System.Drawing.Point(2, 129);
            this.lbPrice.Name = "lbPrice";
            this.lbPrice.Size = new System.Drawing.Size(116, 18);
            this.lbPrice.TabIndex = 4;
            this.lbPrice.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ProductView_MouseDown);
            this.lbPrice.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ProductView_MouseDoubleClick);
            // 
            // ProductView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cbSelect);
            this.Controls.Add(this.pbImage);
            this.Controls.Add(this.lbNumber);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.lbPrice);
            this.Name = "ProductView";
            this.Size = new System.Drawing.Size(120, 148);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ProductView_MouseDown);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ProductView_MouseDoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
