using System.Windows.Forms;

namespace RenriVik.UI
{
    partial class OperationSearchPanel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tbHighPrice = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.tbLowPrice = new System.Windows.Forms.TextBox();
            this.lbPrice = new System.Windows.Forms.Label();
            this.lbTheme = new System.Windows.Forms.Label();
            this.lbStyle = new System.Windows.Forms.Label();
            this.lbMaterial = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lbName = new System.Windows.Forms.Label();
            this.tbNumber = new System.Windows.Forms.TextBox();
            this.lbNumber = new System.Windows.Forms.Label();
            this.cbMaterial = new System.Windows.Forms.ComboBox();
            this.cbStyle = new System.Windows.Forms.ComboBox();
            this.cbTheme = new System.Windows.Forms.ComboBox();
            this.cbMetal = new System.Windows.Forms.ComboBox();
            this.lblMetal = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tbHighPrice
            // 
            this.tbHighPrice.Location = new System.Drawing.Point(685, 8);
            this.tbHighPrice.MaxLength = 8;
            this.tbHighPrice.Name = "tbHighPrice";
            this.tbHighPrice.Size = new System.Drawing.Size(56, 21);
            this.tbHighPrice.TabIndex = 7;
            this.tbHighPrice.Tag = "tbHighPrice";
            this.tbHighPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbName_KeyDown);
            this.tbHighPrice.Leave += new System.EventHandler(this.tbLowPrice_Leave);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(668, 12);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(17, 12);
            this.label40.TabIndex = 158;
            this.label40.Text = "--";
            // 
            // tbLowPrice
            // 
            this.tbLowPrice.Location = new System.Drawing.Point(612, 8);
            this.tbLowPrice.MaxLength = 8;
            this.tbLowPrice.Name = "tbLowPrice";
            this.tbLowPrice.Size = new System.Drawing.Size(54, 21);
            this.tbLowPrice.TabIndex = 5;
            this.tbLowPrice.Tag = "tbLowPrice";
            this.tbLowPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbName_KeyDown);
            this.tbLowPrice.Leave += new System.EventHandler(this.tbLowPrice_Leave);
            // 
            // lbPrice
            // 
            this.lbPrice.AutoSize = true;
            this.lbPrice.Location = new System.Drawing.Point(579, 12);
            this.lbPrice.Name = "lbPrice";
            this.lbPrice.Size = new System.Drawing.Size(29, 12);
            this.lbPrice.TabIndex = 156;
            this.lbPrice.Text = "价格";
            // 
            // lbTheme
            // 
            this.lbTheme.AutoSize = true;
            this.lbTheme.Location = new System.Drawing.Point(473, 12);
            this.lbTheme.Name = "lbTheme";
            this.lbTheme.Size = new System.Drawing.Size(29, 12);
            this.lbTheme.TabIndex = 154;
            this.lbTheme.Text = "题材";
            // 
            // lbStyle
            // 
            this.lbStyle.AutoSize = true;
            this.lbStyle.Location = new System.Drawing.Point(372, 12);
            this.lbStyle.Name = "lbStyle";
            this.lbStyle.Size = new System.Drawing.Size(29, 12);
            this.lbStyle.TabIndex = 152;
            this.lbStyle.Text = "款式";
            // 
            // lbMaterial
            // 
            this.lbMaterial.AutoSize = true;
            this.lbMaterial.Location = new System.Drawing.Point(267, 12);
            this.lbMaterial.Name = "lbMaterial";
            this.lbMaterial.Size = new System.Drawing.Size(29, 12);
            this.lbMaterial.TabIndex = 150;
            this.lbMaterial.Text = "材质";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(48, 8);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(100, 21);
            this.tbName.TabIndex = 1;
            this.tbName.Tag = "tbName";
            this.tbName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbName_KeyDown);
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(5, 12);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(41, 12);
            this.lbName.TabIndex = 148;
            this.lbName.Text = "关键字";
            // 
            // tbNumber
            // 
            this.tbNumber.Location = new System.Drawing.Point(181, 8);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(80, 21);
            this.tbNumber.TabIndex = 2;
            this.tbNumber.Tag = "tbNumber";
            this.tbNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbName_KeyDown);
            // 
            // lbNumber
            // 
            this.lbNumber.AutoSize = true;
            this.lbNumber.Location = new System.Drawing.Point(154, 12);
            this.lbNumber.Name = "lbNumber";
            this.lbNumber.Size = new System.Drawing.Size(29, 12);
            this.lbNumber.TabIndex = 146;
            this.lbNumber.Text = "编号";
            // 
            // cbMaterial
            // 
            this.cbMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaterial.FormattingEnabled = true;
            this.cbMaterial.Location = new System.Drawing.Point(299, 8);
            this.cbMaterial.Name = "cbMaterial";
            this.cbMaterial.Size = new System.Drawing.Size(70, 20);
            this.cbMaterial.TabIndex = 3;
            this.cbMaterial.Tag = "cbMaterial";
            this.cbMaterial.SelectedIndexChanged += new System.EventHandler(this.cbMaterial_SelectedIndexChanged);
            this.cbMaterial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbName_KeyDown);
            // 
            // cbStyle
            // 
            this.cbStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStyle.FormattingEnabled = true;
            this.cbStyle.Location = new System.Drawing.Point(401, 8);
            this.cbStyle.Name = "cbStyle";
            this.cbStyle.Size = new System.Drawing.Size(70, 20);
            this.cbStyle.TabIndex = 4;
            this.cbStyle.Tag = "cbStyle";
            this.cbStyle.SelectedIndexChanged += new System.EventHandler(this.cbStyle_SelectedIndexChanged);
            this.cbStyle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbName_KeyDown);
            // 
            // cbTheme
            // 
            this.cbTheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTheme.Enabled = false;
            this.cbTheme.FormattingEnabled = true;
            this.cbTheme.Location = new System.Drawing.Point(504, 8);
            this.cbTheme.Name = "cbTheme";
            this.cbTheme.Size = new System.Drawing.Size(70, 20);
            this.cbTheme.TabIndex = 5;
            this.cbTheme.Tag = "cbTheme";
            this.cbTheme.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbName_KeyDown);
            // 
            // cbMetal
            // 
            this.cbMetal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMetal.FormattingEnabled = true;
            this.cbMetal.Location = new System.Drawing.Point(299, 27);
            this.cbMetal.Name = "cbMetal";
            this.cbMetal.Size = new System.Drawing.Size(70, 20);
            this.cbMetal.TabIndex = 159;
            this.cbMetal.Visible = false;
            // 
            // lblMetal
            // 
            this.lblMetal.AutoSize = true;
            this.lblMetal.Location = new System.Drawing.Point(269, 33);
            this.lblMetal.Name = "lblMetal";
            this.lblMetal.Size = new System.Drawing.Size(29, 12);
            this.lblMetal.TabIndex = 160;
            this.lblMetal.Text = "金属";
            this.lblMetal.Visible = false;
            // 
            // OperationSearchPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblMetal);
            this.Controls.Add(this.cbMetal);
            this.Controls.Add(this.tbHighPrice);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.tbLowPrice);
            this.Controls.Add(this.lbPrice);
            this.Controls.Add(this.lbTheme);
            this.Controls.Add(this.lbStyle);
            this.Controls.Add(this.lbMaterial);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.tbNumber);
            this.Controls.Add(this.lbNumber);
            this.Controls.Add(this.cbMaterial);
            this.Controls.Add(this.cbStyle);
            this.Controls.Add(this.cbTheme);
            this.Name = "OperationSearchPanel";
            this.Size = new System.Drawing.Size(748, 48);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbName_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

       

        #endregion
        private TextBox tbHighPrice;
        private Label label40;
        private TextBox tbLowPrice;
        private Label lbPrice;
        private Label lbTheme;
        private Label lbStyle;
        private Label lbMaterial;
        private TextBox tbName;
        private Label lbName;
        private TextBox tbNumber;
        private Label lbNumber;
        public ComboBox cbMaterial; 
        public ComboBox cbStyle;  
        public ComboBox cbTheme;    
        private ComboBox cbMetal;
        private Label lblMetal;    
    }
}
