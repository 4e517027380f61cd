namespace SyvoVia.PrisaliaControls
{
    partial class BasicInfoControl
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gbBasicInfo = new System.Windows.Forms.GroupBox();
            this.lbMaterial = new System.Windows.Forms.Label();
            this.lbMaterialValue = new System.Windows.Forms.Label();
            this.lbStyle = new System.Windows.Forms.Label();
            this.cbStyle = new System.Windows.Forms.ComboBox();
            this.lbTheme = new System.Windows.Forms.Label();
            this.cbTheme = new System.Windows.Forms.ComboBox();
            this.lbNumber = new System.Windows.Forms.Label();
            this.lbPrefix = new System.Windows.Forms.Label();
            this.tbNumber = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lbCertificate = new System.Windows.Forms.Label();
            this.tbCertificate = new System.Windows.Forms.TextBox();
            this.lbSource = new System.Windows.Forms.Label();
            this.cbSource = new System.Windows.Forms.ComboBox();
            this.lbSourcePerson = new System.Windows.Forms.Label();
            this.tbSourcePerson = new System.Windows.Forms.TextBox();
            this.lbDescription = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.gbBasicInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbBasicInfo
            // 
            this.gbBasicInfo.Controls.Add(this.tbDescription);
            this.gbBasicInfo.Controls.Add(this.lbDescription);
            this.gbBasicInfo.Controls.Add(this.tbSourcePerson);
            this.gbBasicInfo.Controls.Add(this.lbSourcePerson);
            this.gbBasicInfo.Controls.Add(this.cbSource);
            this.gbBasicInfo.Controls.Add(this.lbSource);
            this.gbBasicInfo.Controls.Add(this.tbCertificate);
            this.gbBasicInfo.Controls.Add(this.lbCertificate);
            this.gbBasicInfo.Controls.Add(this.tbName);
            this.gbBasicInfo.Controls.Add(this.lbName);
            this.gbBasicInfo.Controls.Add(this.tbNumber);
            this.gbBasicInfo.Controls.Add(this.lbPrefix);
            this.gbBasicInfo.Controls.Add(this.lbNumber);
            this.gbBasicInfo.Controls.Add(this.cbTheme);
            this.gbBasicInfo.Controls.Add(this.lbTheme);
            this.gbBasicInfo.Controls.Add(this.cbStyle);
            this.gbBasicInfo.Controls.Add(this.lbStyle);
            this.gbBasicInfo.Controls.Add(this.lbMaterialValue);
            this.gbBasicInfo.Controls.Add(this.lbMaterial);
            this.gbBasicInfo.Location = new System.Drawing.Point(0, 0);
            this.gbBasicInfo.Name = "gbBasicInfo";
            this.gbBasicInfo.Size = new System.Drawing.Size(462, 148);
            this.gbBasicInfo.TabIndex = 0;
            this.gbBasicInfo.TabStop = false;
            this.gbBasicInfo.Text = "基本信息";
            // 
            // lbMaterial
            // 
            this.lbMaterial.AutoSize = true;
            this.lbMaterial.Location = new System.Drawing.Point(8, 22);
            this.lbMaterial.Name = "lbMaterial";
            this.lbMaterial.Size = new System.Drawing.Size(29, 12);
            this.lbMaterial.TabIndex = 1;
            this.lbMaterial.Text = "材质";
            // 
            // lbMaterialValue
            // 
            this.lbMaterialValue.AutoSize = true;
            this.lbMaterialValue.Location = new System.Drawing.Point(40, 22);
            this.lbMaterialValue.Name = "lbMaterialValue";
            this.lbMaterialValue.Size = new System.Drawing.Size(60, 12);
            this.lbMaterialValue.TabIndex = 2;
            this.lbMaterialValue.Text = "";
            // 
            // lbStyle
            // 
            this.lbStyle.AutoSize = true;
            this.lbStyle.Location = new System.Drawing.Point(118, 22);
            this.lbStyle.Name = "lbStyle";
            this.lbStyle.Size = new System.Drawing.Size(29, 12);
            this.lbStyle.TabIndex = 3;
            this.lbStyle.Text = "款式";
            // 
            // cbStyle
            // 
            this.cbStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStyle.FormattingEnabled = true;
            this.cbStyle.Location = new System.Drawing.Point(150, 18);
            this.cbStyle.Name = "cbStyle";
            this.cbStyle.Size = new System.Drawing.Size(120, 20);
            this.cbStyle.TabIndex = 4;
            this.cbStyle.SelectedIndexChanged += new System.EventHandler(this.cbStyle_SelectedIndexChanged);
            // 
            // lbTheme
            // 
            this.lbTheme.AutoSize = true;
            this.lbTheme.Location = new System.Drawing.Point(290, 22);
            this.lbTheme.Name = "lbTheme";
            this.lbTheme.Size = new System.Drawing.Size(29, 12);
            this.lbTheme.TabIndex = 5;
            this.lbTheme.Text = "主题";
            // 
            // cbTheme
            // 
            this.cbTheme.FormattingEnabled = true;
            this.cbTheme.Location = new System.Drawing.Point(322, 18);
            this.cbTheme.Name = "cbTheme";
            this.cbTheme.Size = new System.Drawing.Size(130, 20);
            this.cbTheme.TabIndex = 6;
            this.cbTheme.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbNumber
            // 
            this.lbNumber.AutoSize = true;
            this.lbNumber.Location = new System.Drawing.Point(8, 49);
            this.lbNumber.Name = "lbNumber";
            this.lbNumber.Size = new System.Drawing.Size(29, 12);
            this.lbNumber.TabIndex = 7;
            this.lbNumber.Text = "编号";
            // 
            // lbPrefix
            // 
            this.lbPrefix.AutoSize = true;
            this.lbPrefix.Location = new System.Drawing.Point(40, 49);
            this.lbPrefix.Name = "lbPrefix";
            this.lbPrefix.Size = new System.Drawing.Size(5, 12);
            this.lbPrefix.TabIndex = 8;
            this.lbPrefix.Text = "";
            // 
            // tbNumber
            // 
            this.tbNumber.Location = new System.Drawing.Point(80, 45);
            this.tbNumber.MaxLength = 16;
            this.tbNumber.MustInteger = true;
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(110, 21);
            this.tbNumber.TabIndex = 9;
            this.tbNumber.TextChanged += new System.EventHandler(this.tbNumber_TextChanged);
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(202, 49);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(29, 12);
            this.lbName.TabIndex = 10;
            this.lbName.Text = "名称";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(234, 45);
            this.tbName.MaxLength = 50;
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(218, 21);
            this.tbName.TabIndex = 11;
            this.tbName.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbCertificate
            // 
            this.lbCertificate.AutoSize = true;
            this.lbCertificate.Location = new System.Drawing.Point(8, 76);
            this.lbCertificate.Name = "lbCertificate";
            this.lbCertificate.Size = new System.Drawing.Size(29, 12);
            this.lbCertificate.TabIndex = 12;
            this.lbCertificate.Text = "证书";
            // 
            // tbCertificate
            // 
            this.tbCertificate.Location = new System.Drawing.Point(40, 72);
            this.tbCertificate.MaxLength = 50;
            this.tbCertificate.Name = "tbCertificate";
            this.tbCertificate.Size = new System.Drawing.Size(150, 21);
            this.tbCertificate.TabIndex = 13;
            this.tbCertificate.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbSource
            // 
            this.lbSource.AutoSize = true;
            this.lbSource.Location = new System.Drawing.Point(202, 76);
            this.lbSource.Name = "lbSource";
            this.lbSource.Size = new System.Drawing.Size(29, 12);
            this.lbSource.TabIndex = 14;
            this.lbSource.Text = "货源";
            // 
            // cbSource
            // 
            this.cbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSource.FormattingEnabled = true;
            this.cbSource.Location = new System.Drawing.Point(234, 72);
            this.cbSource.Name = "cbSource";
            this.cbSource.Size = new System.Drawing.Size(70, 20);
            this.cbSource.TabIndex = 15;
            this.cbSource.SelectedIndexChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbSourcePerson
            // 
            this.lbSourcePerson.AutoSize = true;
            this.lbSourcePerson.Location = new System.Drawing.Point(312, 76);
            this.lbSourcePerson.Name = "lbSourcePerson";
            this.lbSourcePerson.Size = new System.Drawing.Size(41, 12);
            this.lbSourcePerson.TabIndex = 16;
            this.lbSourcePerson.Text = "货源人";
            // 
            // tbSourcePerson
            // 
            this.tbSourcePerson.Location = new System.Drawing.Point(356, 72);
            this.tbSourcePerson.MaxLength = 20;
            this.tbSourcePerson.Name = "tbSourcePerson";
            this.tbSourcePerson.Size = new System.Drawing.Size(96, 21);
            this.tbSourcePerson.TabIndex = 17;
            this.tbSourcePerson.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbDescription
            // 
            this.lbDescription.AutoSize = true;
            this.lbDescription.Location = new System.Drawing.Point(8, 103);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(29, 12);
            this.lbDescription.TabIndex = 18;
            this.lbDescription.Text = "描述";
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(40, 99);
            this.tbDescription.MaxLength = 200;
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(412, 40);
            this.tbDescription.TabIndex = 19;
            this.tbDescription.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // BasicInfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gbBasicInfo);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "BasicInfoControl";
            this.Size = new System.Drawing.Size(462, 150);
            this.gbBasicInfo.ResumeLayout(false);
            this.gbBasicInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbBasicInfo;
        private System.Windows.Forms.Label lbMaterial;
        private System.Windows.Forms.Label lbMaterialValue;
        private System.Windows.Forms.Label lbStyle;
        private System.Windows.Forms.ComboBox cbStyle;
        private System.Windows.Forms.Label lbTheme;
        private System.Windows.Forms.ComboBox cbTheme;
        private System.Windows.Forms.Label lbNumber;
        private System.Windows.Forms.Label lbPrefix;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbNumber;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lbCertificate;
        private System.Windows.Forms.TextBox tbCertificate;
        private System.Windows.Forms.Label lbSource;
        private System.Windows.Forms.ComboBox cbSource;
        private System.Windows.Forms.Label lbSourcePerson;
        private System.Windows.Forms.TextBox tbSourcePerson;
        private System.Windows.Forms.Label lbDescription;
        private System.Windows.Forms.TextBox tbDescription;
    }
}
