namespace Prisalia.ShareProduct.BLL.UI
{
    partial class FormLeagueProduct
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ucpSearch1 = new Prisalia.ShareProduct.BLL.UI.UCPSearch();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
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
            this.panel3 = new System.Windows.Forms.Panel();
            this.myCheck1 = new Prisalia.ShareProduct.BLL.UI.MyCheck();
            this.btnAddLeague = new System.Windows.Forms.Button();
            this.btnNex = new System.Windows.Forms.Button();
            this.btnPre = new System.Windows.Forms.Button();
            this.picAnimation = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除该好友ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colShopName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAnimation)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ucpSearch1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1024, 78);
            this.panel1.TabIndex = 0;
            // 
            // ucpSearch1
            // 
            this.ucpSearch1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucpSearch1.Location = new System.Drawing.Point(0, 0);
            this.ucpSearch1.Margin = new System.Windows.Forms.Padding(0);
            this.ucpSearch1.Name = "ucpSearch1";
            this.ucpSearch1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 5);
            this.ucpSearch1.Size = new System.Drawing.Size(1022, 76);
            this.ucpSearch1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.flowLayoutPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 78);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1024, 464);
            this.panel2.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dataGridView1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(748, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(276, 464);
            this.panel4.TabIndex = 1;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeight = 25;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colShopName,
            this.colNumber});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(276, 464);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.onChooseFriend);
            this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this._cellMouseDown);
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
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(748, 464);
            this.flowLayoutPanel1.TabIndex = 0;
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
            this.productView6.Location = new System.Drawing.Point(13, 158);
            this.productView6.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView6.Name = "productView6";
            this.productView6.Size = new System.Drawing.Size(120, 148);
            this.productView6.TabIndex = 5;
            // 
            // productView7
            // 
            this.productView7.BackColor = System.Drawing.Color.Transparent;
            this.productView7.Checked = false;
            this.productView7.Location = new System.Drawing.Point(159, 158);
            this.productView7.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView7.Name = "productView7";
            this.productView7.Size = new System.Drawing.Size(120, 148);
            this.productView7.TabIndex = 6;
            // 
            // productView8
            // 
            this.productView8.BackColor = System.Drawing.Color.Transparent;
            this.productView8.Checked = false;
            this.productView8.Location = new System.Drawing.Point(305, 158);
            this.productView8.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView8.Name = "productView8";
            this.productView8.Size = new System.Drawing.Size(120, 148);
            this.productView8.TabIndex = 7;
            // 
            // productView9
            // 
            this.productView9.BackColor = System.Drawing.Color.Transparent;
            this.productView9.Checked = false;
            this.productView9.Location = new System.Drawing.Point(451, 158);
            this.productView9.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView9.Name = "productView9";
            this.productView9.Size = new System.Drawing.Size(120, 148);
            this.productView9.TabIndex = 8;
            // 
            // productView10
            // 
            this.productView10.BackColor = System.Drawing.Color.Transparent;
            this.productView10.Checked = false;
            this.productView10.Location = new System.Drawing.Point(597, 158);
            this.productView10.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView10.Name = "productView10";
            this.productView10.Size = new System.Drawing.Size(120, 148);
            this.productView10.TabIndex = 9;
            // 
            // productView11
            // 
            this.productView11.BackColor = System.Drawing.Color.Transparent;
            this.productView11.Checked = false;
            this.productView11.Location = new System.Drawing.Point(13, 306);
            this.productView11.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView11.Name = "productView11";
            this.productView11.Size = new System.Drawing.Size(120, 148);
            this.productView11.TabIndex = 10;
            // 
            // productView12
            // 
            this.productView12.BackColor = System.Drawing.Color.Transparent;
            this.productView12.Checked = false;
            this.productView12.Location = new System.Drawing.Point(159, 306);
            this.productView12.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView12.Name = "productView12";
            this.productView12.Size = new System.Drawing.Size(120, 148);
            this.productView12.TabIndex = 11;
            // 
            // productView13
            // 
            this.productView13.BackColor = System.Drawing.Color.Transparent;
            this.productView13.Checked = false;
            this.productView13.Location = new System.Drawing.Point(305, 306);
            this.productView13.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView13.Name = "productView13";
            this.productView13.Size = new System.Drawing.Size(120, 148);
            this.productView13.TabIndex = 12;
            // 
            // productView14
            // 
            this.productView14.BackColor = System.Drawing.Color.Transparent;
            this.productView14.Checked = false;
            this.productView14.Location = new System.Drawing.Point(451, 306);
            this.productView14.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView14.Name = "productView14";
            this.productView14.Size = new System.Drawing.Size(120, 148);
            this.productView14.TabIndex = 13;
            // 
            // productView15
            // 
            this.productView15.BackColor = System.Drawing.Color.Transparent;
            this.productView15.Checked = false;
            this.productView15.Location = new System.Drawing.Point(597, 306);
            this.productView15.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.productView15.Name = "productView15";
            this.productView15.Size = new System.Drawing.Size(120, 148);
            this.productView15.TabIndex = 14;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.myCheck1);
            this.panel3.Controls.Add(this.btnAddLeague);
            this.panel3.Controls.Add(this.btnNex);
            this.panel3.Controls.Add(this.btnPre);
            this.panel3.Controls.Add(this.picAnimation);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 542);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1024, 38);
            this.panel3.TabIndex = 2;
            // 
            // myCheck1
            // 
            this.myCheck1.AutoSize = true;
            this.myCheck1.Dock = System.Windows.Forms.DockStyle.Right;
            this.myCheck1.Location = new System.Drawing.Point(950, 0);
            this.myCheck1.Name = "myCheck1";
            this.myCheck1.Size = new System.Drawing.Size(72, 36);
            this.myCheck1.TabIndex = 4;
            this.myCheck1.Text = "myCheck1";
            this.myCheck1.UseVisualStyleBackColor = true;
            // 
            // btnAddLeague
            // 
            this.btnAddLeague.Location = new System.Drawing.Point(844, 7);
            this.btnAddLeague.Name = "btnAddLeague";
            this.btnAddLeague.Size = new System.Drawing.Size(100, 23);
            this.btnAddLeague.TabIndex = 3;
            this.btnAddLeague.Text = "添加联盟店";
            this.btnAddLeague.UseVisualStyleBackColor = true;
            // 
            // btnNex
            // 
            this.btnNex.Location = new System.Drawing.Point(597, 7);
            this.btnNex.Name = "btnNex";
            this.btnNex.Size = new System.Drawing.Size(75, 23);
            this.btnNex.TabIndex = 2;
            this.btnNex.Text = "下一页";
            this.btnNex.UseVisualStyleBackColor = true;
            // 
            // btnPre
            // 
            this.btnPre.Location = new System.Drawing.Point(451, 7);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(75, 23);
            this.btnPre.TabIndex = 1;
            this.btnPre.Text = "上一页";
            this.btnPre.UseVisualStyleBackColor = true;
            // 
            // picAnimation
            // 
            this.picAnimation.Dock = System.Windows.Forms.DockStyle.Left;
            this.picAnimation.Location = new System.Drawing.Point(0, 0);
            this.picAnimation.Name = "picAnimation";
            this.picAnimation.Size = new System.Drawing.Size(100, 36);
            this.picAnimation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picAnimation.TabIndex = 0;
            this.picAnimation.TabStop = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除该好友ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 26);
            // 
            // 删除该好友ToolStripMenuItem
            // 
            this.删除该好友ToolStripMenuItem.Name = "删除该好友ToolStripMenuItem";
            this.删除该好友ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.删除该好友ToolStripMenuItem.Text = "删除该好友";
            this.删除该好友ToolStripMenuItem.Click += new System.EventHandler(this._menuDeleteFriends);
            // 
            // colShopName
            // 
            this.colShopName.DataPropertyName = "FriendShopName";
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colShopName.DefaultCellStyle = dataGridViewCellStyle2;
            this.colShopName.HeaderText = "联盟店铺";
            this.colShopName.Name = "colShopName";
            this.colShopName.ReadOnly = true;
            this.colShopName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colShopName.Width = 130;
            // 
            // colNumber
            // 
            this.colNumber.DataPropertyName = "FriendShopKeeper";
            this.colNumber.FillWeight = 150F;
            this.colNumber.HeaderText = "店主";
            this.colNumber.Name = "colNumber";
            this.colNumber.ReadOnly = true;
            this.colNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNumber.Width = 140;
            // 
            // FormLeagueProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 580);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormLeagueProduct";
            this.Text = "联盟店";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAnimation)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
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
        private System.Windows.Forms.Panel panel3;
        private UCPSearch ucpSearch1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.PictureBox picAnimation;
        private System.Windows.Forms.Button btnNex;
        private System.Windows.Forms.Button btnPre;
        private System.Windows.Forms.Button btnAddLeague;
        private MyCheck myCheck1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 删除该好友ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShopName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumber;
    }
}
