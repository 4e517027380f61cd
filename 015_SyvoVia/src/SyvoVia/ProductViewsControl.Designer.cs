namespace SyvoVia
{
    partial class ProductViewsControl
    {
        private System.ComponentModel.IContainer components = null;

        private ProductView productView1;
        private ProductView productView2;
        private ProductView productView3;
        private ProductView productView4;
        private ProductView productView5;
        private ProductView productView6;
        private ProductView productView7;
        private ProductView productView8;
        private ProductView productView9;
        private ProductView productView10;
        private ProductView productView11;
        private ProductView productView12;
        private ProductView productView13;
        private ProductView productView14;
        private ProductView productView15;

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
            this.productView1 = new ProductView();
            this.productView2 = new ProductView();
            this.productView3 = new ProductView();
            this.productView4 = new ProductView();
            this.productView5 = new ProductView();
            this.productView6 = new ProductView();
            this.productView7 = new ProductView();
            this.productView8 = new ProductView();
            this.productView9 = new ProductView();
            this.productView10 = new ProductView();
            this.productView11 = new ProductView();
            this.productView12 = new ProductView();
            this.productView13 = new ProductView();
            this.productView14 = new ProductView();
            this.productView15 = new ProductView();
            this.SuspendLayout();
            // 
            // productView1
            // 
            this.productView1.BackColor = System.Drawing.Color.Transparent;
            this.productView1.Checked = false;
            this.productView1.Location = new System.Drawing.Point(22, 1);
            this.productView1.Name = "productView1";
            this.productView1.Size = new System.Drawing.Size(120, 148);
            this.productView1.TabIndex = 0;
            this.productView1.Visible = false;
            this.productView1.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView1.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            this.productView1.MyView_CheckChanged += new ProductView.MyView_CheckChangedHandler(this.productView1_MyView_CheckChanged);
            // 
            // productView2
            // 
            this.productView2.BackColor = System.Drawing.Color.Transparent;
            this.productView2.Checked = false;
            this.productView2.Location = new System.Drawing.Point(164, 1);
            this.productView2.Name = "productView2";
            this.productView2.Size = new System.Drawing.Size(120, 148);
            this.productView2.TabIndex = 1;
            this.productView2.Visible = false;
            this.productView2.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView2.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            this.productView2.MyView_CheckChanged += new ProductView.MyView_CheckChangedHandler(this.productView1_MyView_CheckChanged);
            // 
            // productView3
            // 
            this.productView3.BackColor = System.Drawing.Color.Transparent;
            this.productView3.Checked = false;
            this.productView3.Location = new System.Drawing.Point(308, 1);
            this.productView3.Name = "productView3";
            this.productView3.Size = new System.Drawing.Size(120, 148);
            this.productView3.TabIndex = 2;
            this.productView3.Visible = false;
            this.productView3.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView3.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            this.productView3.MyView_CheckChanged += new ProductView.MyView_CheckChangedHandler(this.productView1_MyView_CheckChanged);
            // 
            // productView4
            // 
            this.productView4.BackColor = System.Drawing.Color.Transparent;
            this.productView4.Checked = false;
            this.productView4.Location = new System.Drawing.Point(450, 1);
            this.productView4.Name = "productView4";
            this.productView4.Size = new System.Drawing.Size(120, 148);
            this.productView4.TabIndex = 3;
            this.productView4.Visible = false;
            this.productView4.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView4.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            this.productView4.MyView_CheckChanged += new ProductView.MyView_CheckChangedHandler(this.productView1_MyView_CheckChanged);
            // 
            // productView5
            // 
            this.productView5.BackColor = System.Drawing.Color.Transparent;
            this.productView5.Checked = false;
            this.productView5.Location = new System.Drawing.Point(592, 1);
            this.productView5.Name = "productView5";
            this.productView5.Size = new System.Drawing.Size(120, 148);
            this.productView5.TabIndex = 4;
            this.productView5.Visible = false;
            this.productView5.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView5.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            this.productView5.MyView_CheckChanged += new ProductView.MyView_CheckChangedHandler(this.productView1_MyView_CheckChanged);
            // 
            // productView6
            // 
            this.productView6.BackColor = System.Drawing.Color.Transparent;
            this.productView6.Checked = false;
            this.productView6.Location = new System.Drawing.Point(22, 157);
            this.productView6.Name = "productView6";
            this.productView6.Size = new System.Drawing.Size(120, 148);
            this.productView6.TabIndex = 5;
            this.productView6.Visible = false;
            this.productView6.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView6.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            this.productView6.MyView_CheckChanged += new ProductView.MyView_CheckChangedHandler(this.productView1_MyView_CheckChanged);
            // 
            // productView7
            // 
            this.productView7.BackColor = System.Drawing.Color.Transparent;
            this.productView7.Checked = false;
            this.productView7.Location = new System.Drawing.Point(164, 157);
            this.productView7.Name = "productView7";
            this.productView7.Size = new System.Drawing.Size(120, 148);
            this.productView7.TabIndex = 6;
            this.productView7.Visible = false;
            this.productView7.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView7.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            this.productView7.MyView_CheckChanged += new ProductView.MyView_CheckChangedHandler(this.productView1_MyView_CheckChanged);
            // 
            // productView8
            // 
            this.productView8.BackColor = System.Drawing.Color.Transparent;
            this.productView8.Checked = false;
            this.productView8.Location = new System.Drawing.Point(308, 157);
            this.productView8.Name = "productView8";
            this.productView8.Size = new System.Drawing.Size(120, 148);
            this.productView8.TabIndex = 7;
            this.productView8.Visible = false;
            this.productView8.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView8.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            this.productView8.MyView_CheckChanged += new ProductView.MyView_CheckChangedHandler(this.productView1_MyView_CheckChanged);
            // 
            // productView9
            // 
            this.productView9.BackColor = System.Drawing.Color.Transparent;
            this.productView9.Checked = false;
            this.productView9.Location = new System.Drawing.Point(450, 157);
            this.productView9.Name = "productView9";
            this.productView9.Size = new System.Drawing.Size(120, 148);
            this.productView9.TabIndex = 8;
            this.productView9.Visible = false;
            this.productView9.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView9.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            this.productView9.MyView_CheckChanged += new ProductView.MyView_CheckChangedHandler(this.productView1_MyView_CheckChanged);
            // 
            // productView10
            // 
            this.productView10.BackColor = System.Drawing.Color.Transparent;
            this.productView10.Checked = false;
            this.productView10.Location = new System.Drawing.Point(592, 157);
            this.productView10.Name = "productView10";
            this.productView10.Size = new System.Drawing.Size(120, 148);
            this.productView10.TabIndex = 9;
            this.productView10.Visible = false;
            this.productView10.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView10.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            this.productView10.MyView_CheckChanged += new ProductView.MyView_CheckChangedHandler(this.productView1_MyView_CheckChanged);
            // 
            // productView11
            // 
            this.productView11.BackColor = System.Drawing.Color.Transparent;
            this.productView11.Checked = false;
            this.productView11.Location = new System.Drawing.Point(22, 309);
            this.productView11.Name = "productView11";
            this.productView11.Size = new System.Drawing.Size(120, 148);
            this.productView11.TabIndex = 10;
            this.productView11.Visible = false;
            this.productView11.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView11.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            this.productView11.MyView_CheckChanged += new ProductView.MyView_CheckChangedHandler(this.productView1_MyView_CheckChanged);
            // 
            // productView12
            // 
            this.productView12.BackColor = System.Drawing.Color.Transparent;
            this.productView12.Checked = false;
            this.productView12.Location = new System.Drawing.Point(164, 309);
            this.productView12.Name = "productView12";
            this.productView12.Size = new System.Drawing.Size(120, 148);
            this.productView12.TabIndex = 11;
            this.productView12.Visible = false;
            this.productView12.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView12.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            this.productView12.MyView_CheckChanged += new ProductView.MyView_CheckChangedHandler(this.productView1_MyView_CheckChanged);
            // 
            // productView13
            // 
            this.productView13.BackColor = System.Drawing.Color.Transparent;
            this.productView13.Checked = false;
            this.productView13.Location = new System.Drawing.Point(308, 309);
            this.productView13.Name = "productView13";
            this.productView13.Size = new System.Drawing.Size(120, 148);
            this.productView13.TabIndex = 12;
            this.productView13.Visible = false;
            this.productView13.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView13.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            this.productView13.MyView_CheckChanged += new ProductView.MyView_CheckChangedHandler(this.productView1_MyView_CheckChanged);
            // 
            // productView14
            // 
            this.productView14.BackColor = System.Drawing.Color.Transparent;
            this.productView14.Checked = false;
            this.productView14.Location = new System.Drawing.Point(450, 309);
            this.productView14.Name = "productView14";
            this.productView14.Size = new System.Drawing.Size(120, 148);
            this.productView14.TabIndex = 13;
            this.productView14.Visible = false;
            this.productView14.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView14.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            this.productView14.MyView_CheckChanged += new ProductView.MyView_CheckChangedHandler(this.productView1_MyView_CheckChanged);
            // 
            // productView15
            // 
            this.productView15.BackColor = System.Drawing.Color.Transparent;
            this.productView15.Checked = false;
            this.productView15.Location = new System.Drawing.Point(592, 309);
            this.productView15.Name = "productView15";
            this.productView15.Size = new System.Drawing.Size(120, 148);
            this.productView15.TabIndex = 14;
            this.productView15.Visible = false;
            this.productView15.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView15.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            this.productView15.MyView_CheckChanged += new ProductView.MyView_CheckChangedHandler(this.productView1_MyView_CheckChanged);
            // 
            // ProductViewsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.productView1);
            this.Controls.Add(this.productView2);
            this.Controls.Add(this.productView3);
            this.Controls.Add(this.productView4);
            this.Controls.Add(this.productView5);
            this.Controls.Add(this.productView6);
            this.Controls.Add(this.productView7);
            this.Controls.Add(this.productView8);
            this.Controls.Add(this.productView9);
            this.Controls.Add(this.productView10);
            this.Controls.Add(this.productView11);
            this.Controls.Add(this.productView12);
            this.Controls.Add(this.productView13);
            this.Controls.Add(this.productView14);
            this.Controls.Add(this.productView15);
            this.Name = "ProductViewsControl";
            this.Size = new System.Drawing.Size(747, 460);
            this.ResumeLayout(false);
        }
    }
}
