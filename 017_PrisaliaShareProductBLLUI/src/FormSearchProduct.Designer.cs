namespace Prisalia.ShareProduct.BLL.UI
{
    partial class FormSearchProduct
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.ucpSearch1 = new Prisalia.ShareProduct.BLL.UI.UCPSearch();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.productView1 = new SyvoVia.ProductView();
            this.productView2 = new SyvoVia.ProductView();
            this.productView3 = new SyvoVia.ProductView();
            this.productView4 = new SyvoVia.ProductView();
            this.productView5 = new SyvoVia.ProductView();
            this.productView6 = new SyvoVia.ProductView();
            this.productView7 = new SyvoVia.ProductView();
            this.productView8 = new SyvoVia.ProductView();
            this.productView9 = new SyvoVia.ProductView();
            this.productView10 = new SyvoVia.ProductView();
            this.productView11 = new SyvoVia.ProductView();
            this.productView12 = new SyvoVia.ProductView();
            this.productView13 = new SyvoVia.ProductView();
            this.productView14 = new SyvoVia.ProductView();
            this.productView15 = new SyvoVia.ProductView();
            this.productView16 = new SyvoVia.ProductView();
            this.productView17 = new SyvoVia.ProductView();
            this.productView18 = new SyvoVia.ProductView();
            this.productView19 = new SyvoVia.ProductView();
            this.productView20 = new SyvoVia.ProductView();
            this.productView21 = new SyvoVia.ProductView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.myCheck1 = new MyCheck();
            this.picAnimation = new System.Windows.Forms.PictureBox();
            this.btnNex = new System.Windows.Forms.Button();
            this.btnPre = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAnimation)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ucpSearch1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 5);
            this.panel1.Size = new System.Drawing.Size(1024, 78);
            this.panel1.TabIndex = 0;
            // 
            // ucpSearch1
            // 
            this.ucpSearch1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucpSearch1.Location = new System.Drawing.Point(10, 0);
            this.ucpSearch1.Margin = new System.Windows.Forms.Padding(0);
            this.ucpSearch1.Name = "ucpSearch1";
            this.ucpSearch1.Size = new System.Drawing.Size(1012, 71);
            this.ucpSearch1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.productView1);
            this.flowLayoutPanel1.Controls.Add(this.productView2);
            this.flowLayoutPanel1.Controls.Add(this.productView3);
            this.flowLayoutPanel1.Controls.Add(this.productView4);
            this.flowLayoutPanel1.Controls.Add(this.productView5);
            this.flowLayoutPanel1.Controls.Add(this.productView6);
            this.flowLayoutPanel1.Controls.Add(this.productView7);
            this.flowLayoutPanel1.Controls.Add(this.productView8);
            this.flowLayoutPanel1.Controls.Add(this.productView9);
            this.flowLayoutPanel1.Controls.Add(this.productView10);
            this.flowLayoutPanel1.Controls.Add(this.productView11);
            this.flowLayoutPanel1.Controls.Add(this.productView12);
            this.flowLayoutPanel1.Controls.Add(this.productView13);
            this.flowLayoutPanel1.Controls.Add(this.productView14);
            this.flowLayoutPanel1.Controls.Add(this.productView15);
            this.flowLayoutPanel1.Controls.Add(this.productView16);
            this.flowLayoutPanel1.Controls.Add(this.productView17);
            this.flowLayoutPanel1.Controls.Add(this.productView18);
            this.flowLayoutPanel1.Controls.Add(this.productView19);
            this.flowLayoutPanel1.Controls.Add(this.productView20);
            this.flowLayoutPanel1.Controls.Add(this.productView21);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 78);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1024, 464);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // productView1
            // 
            this.productView1.BackColor = System.Drawing.Color.Transparent;
            this.productView1.Checked = false;
            this.productView1.Location = new System.Drawing.Point(13, 10);
            this.productView1.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView1.Name = "productView1";
            this.productView1.Size = new System.Drawing.Size(120, 148);
            this.productView1.TabIndex = 0;
            // 
            // productView2
            // 
            this.productView2.BackColor = System.Drawing.Color.Transparent;
            this.productView2.Checked = false;
            this.productView2.Location = new System.Drawing.Point(159, 10);
            this.productView2.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView2.Name = "productView2";
            this.productView2.Size = new System.Drawing.Size(120, 148);
            this.productView2.TabIndex = 1;
            // 
            // productView3
            // 
            this.productView3.BackColor = System.Drawing.Color.Transparent;
            this.productView3.Checked = false;
            this.productView3.Location = new System.Drawing.Point(305, 10);
            this.productView3.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView3.Name = "productView3";
            this.productView3.Size = new System.Drawing.Size(120, 148);
            this.productView3.TabIndex = 2;
            // 
            // productView4
            // 
            this.productView4.BackColor = System.Drawing.Color.Transparent;
            this.productView4.Checked = false;
            this.productView4.Location = new System.Drawing.Point(451, 10);
            this.productView4.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView4.Name = "productView4";
            this.productView4.Size = new System.Drawing.Size(120, 148);
            this.productView4.TabIndex = 3;
            // 
            // productView5
            // 
            this.productView5.BackColor = System.Drawing.Color.Transparent;
            this.productView5.Checked = false;
            this.productView5.Location = new System.Drawing.Point(597, 10);
            this.productView5.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView5.Name = "productView5";
            this.productView5.Size = new System.Drawing.Size(120, 148);
            this.productView5.TabIndex = 4;
            // 
            // productView6
            // 
            this.productView6.BackColor = System.Drawing.Color.Transparent;
            this.productView6.Checked = false;
            this.productView6.Location = new System.Drawing.Point(743, 10);
            this.productView6.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView6.Name = "productView6";
            this.productView6.Size = new System.Drawing.Size(120, 148);
            this.productView6.TabIndex = 5;
            // 
            // productView7
            // 
            this.productView7.BackColor = System.Drawing.Color.Transparent;
            this.productView7.Checked = false;
            this.productView7.Location = new System.Drawing.Point(889, 10);
            this.productView7.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView7.Name = "productView7";
            this.productView7.Size = new System.Drawing.Size(120, 148);
            this.productView7.TabIndex = 6;
            // 
            // productView8
            // 
            this.productView8.BackColor = System.Drawing.Color.Transparent;
            this.productView8.Checked = false;
            this.productView8.Location = new System.Drawing.Point(13, 158);
            this.productView8.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView8.Name = "productView8";
            this.productView8.Size = new System.Drawing.Size(120, 148);
            this.productView8.TabIndex = 7;
            // 
            // productView9
            // 
            this.productView9.BackColor = System.Drawing.Color.Transparent;
            this.productView9.Checked = false;
            this.productView9.Location = new System.Drawing.Point(159, 158);
            this.productView9.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView9.Name = "productView9";
            this.productView9.Size = new System.Drawing.Size(120, 148);
            this.productView9.TabIndex = 8;
            // 
            // productView10
            // 
            this.productView10.BackColor = System.Drawing.Color.Transparent;
            this.productView10.Checked = false;
            this.productView10.Location = new System.Drawing.Point(305, 158);
            this.productView10.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView10.Name = "productView10";
            this.productView10.Size = new System.Drawing.Size(120, 148);
            this.productView10.TabIndex = 9;
            // 
            // productView11
            // 
            this.productView11.BackColor = System.Drawing.Color.Transparent;
            this.productView11.Checked = false;
            this.productView11.Location = new System.Drawing.Point(451, 158);
            this.productView11.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView11.Name = "productView11";
            this.productView11.Size = new System.Drawing.Size(120, 148);
            this.productView11.TabIndex = 10;
            // 
            // productView12
            // 
            this.productView12.BackColor = System.Drawing.Color.Transparent;
            this.productView12.Checked = false;
            this.productView12.Location = new System.Drawing.Point(597, 158);
            this.productView12.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView12.Name = "productView12";
            this.productView12.Size = new System.Drawing.Size(120, 148);
            this.productView12.TabIndex = 11;
            // 
            // productView13
            // 
            this.productView13.BackColor = System.Drawing.Color.Transparent;
            this.productView13.Checked = false;
            this.productView13.Location = new System.Drawing.Point(743, 158);
            this.productView13.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView13.Name = "productView13";
            this.productView13.Size = new System.Drawing.Size(120, 148);
            this.productView13.TabIndex = 12;
            // 
            // productView14
            // 
            this.productView14.BackColor = System.Drawing.Color.Transparent;
            this.productView14.Checked = false;
            this.productView14.Location = new System.Drawing.Point(889, 158);
            this.productView14.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView14.Name = "productView14";
            this.productView14.Size = new System.Drawing.Size(120, 148);
            this.productView14.TabIndex = 13;
            // 
            // productView15
            // 
            this.productView15.BackColor = System.Drawing.Color.Transparent;
            this.productView15.Checked = false;
            this.productView15.Location = new System.Drawing.Point(13, 306);
            this.productView15.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView15.Name = "productView15";
            this.productView15.Size = new System.Drawing.Size(120, 148);
            this.productView15.TabIndex = 14;
            // 
            // productView16
            // 
            this.productView16.BackColor = System.Drawing.Color.Transparent;
            this.productView16.Checked = false;
            this.productView16.Location = new System.Drawing.Point(159, 306);
            this.productView16.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView16.Name = "productView16";
            this.productView16.Size = new System.Drawing.Size(120, 148);
            this.productView16.TabIndex = 15;
            // 
            // productView17
            // 
            this.productView17.BackColor = System.Drawing.Color.Transparent;
            this.productView17.Checked = false;
            this.productView17.Location = new System.Drawing.Point(305, 306);
            this.productView17.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView17.Name = "productView17";
            this.productView17.Size = new System.Drawing.Size(120, 148);
            this.productView17.TabIndex = 16;
            // 
            // productView18
            // 
            this.productView18.BackColor = System.Drawing.Color.Transparent;
            this.productView18.Checked = false;
            this.productView18.Location = new System.Drawing.Point(451, 306);
            this.productView18.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView18.Name = "productView18";
            this.productView18.Size = new System.Drawing.Size(120, 148);
            this.productView18.TabIndex = 17;
            // 
            // productView19
            // 
            this.productView19.BackColor = System.Drawing.Color.Transparent;
            this.productView19.Checked = false;
            this.productView19.Location = new System.Drawing.Point(597, 306);
            this.productView19.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView19.Name = "productView19";
            this.productView19.Size = new System.Drawing.Size(120, 148);
            this.productView19.TabIndex = 18;
            // 
            // productView20
            // 
            this.productView20.BackColor = System.Drawing.Color.Transparent;
            this.productView20.Checked = false;
            this.productView20.Location = new System.Drawing.Point(743, 306);
            this.productView20.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView20.Name = "productView20";
            this.productView20.Size = new System.Drawing.Size(120, 148);
            this.productView20.TabIndex = 19;
            // 
            // productView21
            // 
            this.productView21.BackColor = System.Drawing.Color.Transparent;
            this.productView21.Checked = false;
            this.productView21.Location = new System.Drawing.Point(889, 306);
            this.productView21.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView21.Name = "productView21";
            this.productView21.Size = new System.Drawing.Size(120, 148);
            this.productView21.TabIndex = 20;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.myCheck1);
            this.panel2.Controls.Add(this.picAnimation);
            this.panel2.Controls.Add(this.btnNex);
            this.panel2.Controls.Add(this.btnPre);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 542);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1024, 38);
            this.panel2.TabIndex = 3;
            // 
            // myCheck1
            // 
            this.myCheck1.AutoSize = true;
            this.myCheck1.Dock = System.Windows.Forms.DockStyle.Right;
            this.myCheck1.Location = new System.Drawing.Point(950, 0);
            this.myCheck1.Name = "myCheck1";
            this.myCheck1.Size = new System.Drawing.Size(72, 36);
            this.myCheck1.TabIndex = 9;
            this.myCheck1.Text = "myCheck1";
            this.myCheck1.UseVisualStyleBackColor = true;
            // 
            // picAnimation
            // 
            this.picAnimation.Dock = System.Windows.Forms.DockStyle.Left;
            this.picAnimation.Location = new System.Drawing.Point(0, 0);
            this.picAnimation.Name = "picAnimation";
            this.picAnimation.Size = new System.Drawing.Size(89, 36);
            this.picAnimation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picAnimation.TabIndex = 8;
            this.picAnimation.TabStop = false;
            // 
            // btnNex
            // 
            this.btnNex.Location = new System.Drawing.Point(597, 6);
            this.btnNex.Name = "btnNex";
            this.btnNex.Size = new System.Drawing.Size(75, 23);
            this.btnNex.TabIndex = 7;
            this.btnNex.Text = "下一页";
            this.btnNex.UseVisualStyleBackColor = true;
            // 
            // btnPre
            // 
            this.btnPre.Location = new System.Drawing.Point(451, 6);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(75, 23);
            this.btnPre.TabIndex = 6;
            this.btnPre.Text = "上一页";
            this.btnPre.UseVisualStyleBackColor = true;
            // 
            // FormSearchProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 580);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormSearchProduct";
            this.Text = "查货 ";
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAnimation)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private UCPSearch ucpSearch1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private SyvoVia.ProductView productView1;
        private SyvoVia.ProductView productView2;
        private SyvoVia.ProductView productView3;
        private SyvoVia.ProductView productView4;
        private SyvoVia.ProductView productView5;
        private SyvoVia.ProductView productView6;
        private SyvoVia.ProductView productView7;
        private SyvoVia.ProductView productView8;
        private SyvoVia.ProductView productView9;
        private SyvoVia.ProductView productView10;
        private SyvoVia.ProductView productView11;
        private SyvoVia.ProductView productView12;
        private SyvoVia.ProductView productView13;
        private SyvoVia.ProductView productView14;
        private SyvoVia.ProductView productView15;
        private SyvoVia.ProductView productView16;
        private SyvoVia.ProductView productView17;
        private SyvoVia.ProductView productView18;
        private SyvoVia.ProductView productView19;
        private SyvoVia.ProductView productView20;
        private SyvoVia.ProductView productView21;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnNex;
        private System.Windows.Forms.Button btnPre;
        private System.Windows.Forms.PictureBox picAnimation;
        private MyCheck myCheck1;
    }
}
