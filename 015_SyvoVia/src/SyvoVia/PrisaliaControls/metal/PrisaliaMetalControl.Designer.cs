namespace SyvoVia.PrisaliaControls.metal
{
    partial class PrisaliaMetalControl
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
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.lbMaterial = new System.Windows.Forms.Label();
            this.cbMaterial = new System.Windows.Forms.ComboBox();
            this.lbStyle = new System.Windows.Forms.Label();
            this.cbStyle = new System.Windows.Forms.ComboBox();
            this.lbNumber = new System.Windows.Forms.Label();
            this.lbPrefix = new System.Windows.Forms.Label();
            this.tbNumber = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lbCerNumber = new System.Windows.Forms.Label();
            this.tbCerNumber = new System.Windows.Forms.TextBox();
            this.lbWeight = new System.Windows.Forms.Label();
            this.tbWeight = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbLength = new System.Windows.Forms.Label();
            this.tbLength = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbWidth = new System.Windows.Forms.Label();
            this.tbWidth = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbHeight = new System.Windows.Forms.Label();
            this.tbHeight = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbRing = new System.Windows.Forms.Label();
            this.nudRing = new System.Windows.Forms.NumericUpDown();
            this.lbPriceType = new System.Windows.Forms.Label();
            this.cbPriceType = new System.Windows.Forms.ComboBox();
            this.lbProcessCost = new System.Windows.Forms.Label();
            this.tbProcessCost = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbLabelPrice = new System.Windows.Forms.Label();
            this.tbLabelPrice = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbBuyPrice = new System.Windows.Forms.Label();
            this.tbBuyPrice = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbSharePrice = new System.Windows.Forms.Label();
            this.tbSharePrice = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.chbIsShare = new System.Windows.Forms.CheckBox();
            this.lbSource = new System.Windows.Forms.Label();
            this.cbSource = new System.Windows.Forms.ComboBox();
            this.lbSourcePerson = new System.Windows.Forms.Label();
            this.tbSourcePerson = new System.Windows.Forms.TextBox();
            this.lbDescription = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.gbInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRing)).BeginInit();
            this.SuspendLayout();
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.tbDescription);
            this.gbInfo.Controls.Add(this.lbDescription);
            this.gbInfo.Controls.Add(this.tbSourcePerson);
            this.gbInfo.Controls.Add(this.lbSourcePerson);
            this.gbInfo.Controls.Add(this.cbSource);
            this.gbInfo.Controls.Add(this.lbSource);
            this.gbInfo.Controls.Add(this.chbIsShare);
            this.gbInfo.Controls.Add(this.tbSharePrice);
            this.gbInfo.Controls.Add(this.lbSharePrice);
            this.gbInfo.Controls.Add(this.tbBuyPrice);
            this.gbInfo.Controls.Add(this.lbBuyPrice);
            this.gbInfo.Controls.Add(this.tbLabelPrice);
            this.gbInfo.Controls.Add(this.lbLabelPrice);
            this.gbInfo.Controls.Add(this.tbProcessCost);
            this.gbInfo.Controls.Add(this.lbProcessCost);
            this.gbInfo.Controls.Add(this.cbPriceType);
            this.gbInfo.Controls.Add(this.lbPriceType);
            this.gbInfo.Controls.Add(this.nudRing);
            this.gbInfo.Controls.Add(this.lbRing);
            this.gbInfo.Controls.Add(this.tbHeight);
            this.gbInfo.Controls.Add(this.lbHeight);
            this.gbInfo.Controls.Add(this.tbWidth);
            this.gbInfo.Controls.Add(this.lbWidth);
            this.gbInfo.Controls.Add(this.tbLength);
            this.gbInfo.Controls.Add(this.lbLength);
            this.gbInfo.Controls.Add(this.tbWeight);
            this.gbInfo.Controls.Add(this.lbWeight);
            this.gbInfo.Controls.Add(this.tbCerNumber);
            this.gbInfo.Controls.Add(this.lbCerNumber);
            this.gbInfo.Controls.Add(this.tbName);
            this.gbInfo.Controls.Add(this.lbName);
            this.gbInfo.Controls.Add(this.tbNumber);
            this.gbInfo.Controls.Add(this.lbPrefix);
            this.gbInfo.Controls.Add(this.lbNumber);
            this.gbInfo.Controls.Add(this.cbStyle);
            this.gbInfo.Controls.Add(this.lbStyle);
            this.gbInfo.Controls.Add(this.cbMaterial);
            this.gbInfo.Controls.Add(this.lbMaterial);
            this.gbInfo.Location = new System.Drawing.Point(0, 0);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(466, 362);
            this.gbInfo.TabIndex = 0;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "贵金属信息";
            // 
            // lbMaterial
            // 
            this.lbMaterial.AutoSize = true;
            this.lbMaterial.Location = new System.Drawing.Point(8, 24);
            this.lbMaterial.Name = "lbMaterial";
            this.lbMaterial.Size = new System.Drawing.Size(41, 12);
            this.lbMaterial.TabIndex = 1;
            this.lbMaterial.Text = "材质";
            // 
            // cbMaterial
            // 
            this.cbMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaterial.FormattingEnabled = true;
            this.cbMaterial.Location = new System.Drawing.Point(54, 20);
            this.cbMaterial.Name = "cbMaterial";
            this.cbMaterial.Size = new System.Drawing.Size(170, 20);
            this.cbMaterial.TabIndex = 2;
            this.cbMaterial.SelectedIndexChanged += new System.EventHandler(this.cbStyle_SelectedIndexChanged);
            // 
            // lbStyle
            // 
            this.lbStyle.AutoSize = true;
            this.lbStyle.Location = new System.Drawing.Point(236, 24);
            this.lbStyle.Name = "lbStyle";
            this.lbStyle.Size = new System.Drawing.Size(41, 12);
            this.lbStyle.TabIndex = 3;
            this.lbStyle.Text = "款式";
            // 
            // cbStyle
            // 
            this.cbStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStyle.FormattingEnabled = true;
            this.cbStyle.Location = new System.Drawing.Point(282, 20);
            this.cbStyle.Name = "cbStyle";
            this.cbStyle.Size = new System.Drawing.Size(170, 20);
            this.cbStyle.TabIndex = 4;
            this.cbStyle.SelectedIndexChanged += new System.EventHandler(this.cbStyle_SelectedIndexChanged);
            // 
            // lbNumber
            // 
            this.lbNumber.AutoSize = true;
            this.lbNumber.Location = new System.Drawing.Point(8, 51);
            this.lbNumber.Name = "lbNumber";
            this.lbNumber.Size = new System.Drawing.Size(41, 12);
            this.lbNumber.TabIndex = 5;
            this.lbNumber.Text = "编号";
            // 
            // lbPrefix
            // 
            this.lbPrefix.AutoSize = true;
            this.lbPrefix.Location = new System.Drawing.Point(54, 51);
            this.lbPrefix.Name = "lbPrefix";
            this.lbPrefix.Size = new System.Drawing.Size(5, 12);
            this.lbPrefix.TabIndex = 6;
            this.lbPrefix.Text = "";
            // 
            // tbNumber
            // 
            this.tbNumber.Location = new System.Drawing.Point(108, 47);
            this.tbNumber.MaxLength = 16;
            this.tbNumber.MustInteger = true;
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(116, 21);
            this.tbNumber.TabIndex = 7;
            this.tbNumber.TextChanged += new System.EventHandler(this.tbNumber_TextChanged);
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(236, 51);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(41, 12);
            this.lbName.TabIndex = 8;
            this.lbName.Text = "名称";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(282, 47);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(170, 21);
            this.tbName.TabIndex = 9;
            this.tbName.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbCerNumber
            // 
            this.lbCerNumber.AutoSize = true;
            this.lbCerNumber.Location = new System.Drawing.Point(8, 78);
            this.lbCerNumber.Name = "lbCerNumber";
            this.lbCerNumber.Size = new System.Drawing.Size(41, 12);
            this.lbCerNumber.TabIndex = 10;
            this.lbCerNumber.Text = "证书";
            // 
            // tbCerNumber
            // 
            this.tbCerNumber.Location = new System.Drawing.Point(54, 74);
            this.tbCerNumber.Name = "tbCerNumber";
            this.tbCerNumber.Size = new System.Drawing.Size(170, 21);
            this.tbCerNumber.TabIndex = 11;
            this.tbCerNumber.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbWeight
            // 
            this.lbWeight.AutoSize = true;
            this.lbWeight.Location = new System.Drawing.Point(236, 78);
            this.lbWeight.Name = "lbWeight";
            this.lbWeight.Size = new System.Drawing.Size(41, 12);
            this.lbWeight.TabIndex = 12;
            this.lbWeight.Text = "重量";
            // 
            // tbWeight
            // 
            this.tbWeight.Location = new System.Drawing.Point(282, 74);
            this.tbWeight.MaxLength = 8;
            this.tbWeight.MustInteger = false;
            this.tbWeight.Name = "tbWeight";
            this.tbWeight.Size = new System.Drawing.Size(170, 21);
            this.tbWeight.TabIndex = 13;
            this.tbWeight.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbLength
            // 
            this.lbLength.AutoSize = true;
            this.lbLength.Location = new System.Drawing.Point(8, 105);
            this.lbLength.Name = "lbLength";
            this.lbLength.Size = new System.Drawing.Size(41, 12);
            this.lbLength.TabIndex = 14;
            this.lbLength.Text = "长度";
            // 
            // tbLength
            // 
            this.tbLength.Location = new System.Drawing.Point(54, 101);
            this.tbLength.MaxLength = 8;
            this.tbLength.MustInteger = false;
            this.tbLength.Name = "tbLength";
            this.tbLength.Size = new System.Drawing.Size(170, 21);
            this.tbLength.TabIndex = 15;
            this.tbLength.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbWidth
            // 
            this.lbWidth.AutoSize = true;
            this.lbWidth.Location = new System.Drawing.Point(236, 105);
            this.lbWidth.Name = "lbWidth";
            this.lbWidth.Size = new System.Drawing.Size(41, 12);
            this.lbWidth.TabIndex = 16;
            this.lbWidth.Text = "宽度";
            // 
            // tbWidth
            // 
            this.tbWidth.Location = new System.Drawing.Point(282, 101);
            this.tbWidth.MaxLength = 8;
            this.tbWidth.MustInteger = false;
            this.tbWidth.Name = "tbWidth";
            this.tbWidth.Size = new System.Drawing.Size(170, 21);
            this.tbWidth.TabIndex = 17;
            this.tbWidth.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbHeight
            // 
            this.lbHeight.AutoSize = true;
            this.lbHeight.Location = new System.Drawing.Point(8, 132);
            this.lbHeight.Name = "lbHeight";
            this.lbHeight.Size = new System.Drawing.Size(41, 12);
            this.lbHeight.TabIndex = 18;
            this.lbHeight.Text = "高度";
            // 
            // tbHeight
            // 
            this.tbHeight.Location = new System.Drawing.Point(54, 128);
            this.tbHeight.MaxLength = 8;
            this.tbHeight.MustInteger = false;
            this.tbHeight.Name = "tbHeight";
            this.tbHeight.Size = new System.Drawing.Size(170, 21);
            this.tbHeight.TabIndex = 19;
            this.tbHeight.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbRing
            // 
            this.lbRing.AutoSize = true;
            this.lbRing.Location = new System.Drawing.Point(236, 132);
            this.lbRing.Name = "lbRing";
            this.lbRing.Size = new System.Drawing.Size(41, 12);
            this.lbRing.TabIndex = 20;
            this.lbRing.Text = "圈口";
            // 
            // nudRing
            // 
            this.nudRing.Location = new System.Drawing.Point(282, 128);
            this.nudRing.Name = "nudRing";
            this.nudRing.Size = new System.Drawing.Size(170, 21);
            this.nudRing.TabIndex = 21;
            this.nudRing.ValueChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbPriceType
            // 
            this.lbPriceType.AutoSize = true;
            this.lbPriceType.Location = new System.Drawing.Point(8, 159);
            this.lbPriceType.Name = "lbPriceType";
            this.lbPriceType.Size = new System.Drawing.Size(41, 12);
            this.lbPriceType.TabIndex = 22;
            this.lbPriceType.Text = "定价";
            // 
            // cbPriceType
            // 
            this.cbPriceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPriceType.FormattingEnabled = true;
            this.cbPriceType.Location = new System.Drawing.Point(54, 155);
            this.cbPriceType.Name = "cbPriceType";
            this.cbPriceType.Size = new System.Drawing.Size(170, 20);
            this.cbPriceType.TabIndex = 23;
            this.cbPriceType.SelectedIndexChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbProcessCost
            // 
            this.lbProcessCost.AutoSize = true;
            this.lbProcessCost.Location = new System.Drawing.Point(236, 159);
            this.lbProcessCost.Name = "lbProcessCost";
            this.lbProcessCost.Size = new System.Drawing.Size(41, 12);
            this.lbProcessCost.TabIndex = 24;
            this.lbProcessCost.Text = "工费";
            // 
            // tbProcessCost
            // 
            this.tbProcessCost.Location = new System.Drawing.Point(282, 155);
            this.tbProcessCost.MaxLength = 8;
            this.tbProcessCost.MustInteger = false;
            this.tbProcessCost.Name = "tbProcessCost";
            this.tbProcessCost.Size = new System.Drawing.Size(170, 21);
            this.tbProcessCost.TabIndex = 25;
            this.tbProcessCost.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbLabelPrice
            // 
            this.lbLabelPrice.AutoSize = true;
            this.lbLabelPrice.Location = new System.Drawing.Point(8, 186);
            this.lbLabelPrice.Name = "lbLabelPrice";
            this.lbLabelPrice.Size = new System.Drawing.Size(41, 12);
            this.lbLabelPrice.TabIndex = 26;
            this.lbLabelPrice.Text = "标价";
            // 
            // tbLabelPrice
            // 
            this.tbLabelPrice.Location = new System.Drawing.Point(54, 182);
            this.tbLabelPrice.MaxLength = 8;
            this.tbLabelPrice.MustInteger = true;
            this.tbLabelPrice.Name = "tbLabelPrice";
            this.tbLabelPrice.Size = new System.Drawing.Size(170, 21);
            this.tbLabelPrice.TabIndex = 27;
            this.tbLabelPrice.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbBuyPrice
            // 
            this.lbBuyPrice.AutoSize = true;
            this.lbBuyPrice.Location = new System.Drawing.Point(236, 186);
            this.lbBuyPrice.Name = "lbBuyPrice";
            this.lbBuyPrice.Size = new System.Drawing.Size(41, 12);
            this.lbBuyPrice.TabIndex = 28;
            this.lbBuyPrice.Text = "进价";
            // 
            // tbBuyPrice
            // 
            this.tbBuyPrice.Location = new System.Drawing.Point(282, 182);
            this.tbBuyPrice.MaxLength = 8;
            this.tbBuyPrice.MustInteger = true;
            this.tbBuyPrice.Name = "tbBuyPrice";
            this.tbBuyPrice.Size = new System.Drawing.Size(170, 21);
            this.tbBuyPrice.TabIndex = 29;
            this.tbBuyPrice.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbSharePrice
            // 
            this.lbSharePrice.AutoSize = true;
            this.lbSharePrice.Location = new System.Drawing.Point(8, 213);
            this.lbSharePrice.Name = "lbSharePrice";
            this.lbSharePrice.Size = new System.Drawing.Size(41, 12);
            this.lbSharePrice.TabIndex = 30;
            this.lbSharePrice.Text = "共享价";
            // 
            // tbSharePrice
            // 
            this.tbSharePrice.Location = new System.Drawing.Point(54, 209);
            this.tbSharePrice.MaxLength = 8;
            this.tbSharePrice.MustInteger = true;
            this.tbSharePrice.Name = "tbSharePrice";
            this.tbSharePrice.Size = new System.Drawing.Size(170, 21);
            this.tbSharePrice.TabIndex = 31;
            this.tbSharePrice.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // chbIsShare
            // 
            this.chbIsShare.AutoSize = true;
            this.chbIsShare.Location = new System.Drawing.Point(282, 209);
            this.chbIsShare.Name = "chbIsShare";
            this.chbIsShare.Size = new System.Drawing.Size(170, 21);
            this.chbIsShare.TabIndex = 32;
            this.chbIsShare.Text = "共享";
            this.chbIsShare.UseVisualStyleBackColor = true;
            this.chbIsShare.CheckedChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbSource
            // 
            this.lbSource.AutoSize = true;
            this.lbSource.Location = new System.Drawing.Point(8, 240);
            this.lbSource.Name = "lbSource";
            this.lbSource.Size = new System.Drawing.Size(41, 12);
            this.lbSource.TabIndex = 33;
            this.lbSource.Text = "货源";
            // 
            // cbSource
            // 
            this.cbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSource.FormattingEnabled = true;
            this.cbSource.Location = new System.Drawing.Point(54, 236);
            this.cbSource.Name = "cbSource";
            this.cbSource.Size = new System.Drawing.Size(170, 20);
            this.cbSource.TabIndex = 34;
            this.cbSource.SelectedIndexChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbSourcePerson
            // 
            this.lbSourcePerson.AutoSize = true;
            this.lbSourcePerson.Location = new System.Drawing.Point(236, 240);
            this.lbSourcePerson.Name = "lbSourcePerson";
            this.lbSourcePerson.Size = new System.Drawing.Size(41, 12);
            this.lbSourcePerson.TabIndex = 35;
            this.lbSourcePerson.Text = "货源人";
            // 
            // tbSourcePerson
            // 
            this.tbSourcePerson.Location = new System.Drawing.Point(282, 236);
            this.tbSourcePerson.Name = "tbSourcePerson";
            this.tbSourcePerson.Size = new System.Drawing.Size(170, 21);
            this.tbSourcePerson.TabIndex = 36;
            this.tbSourcePerson.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbDescription
            // 
            this.lbDescription.AutoSize = true;
            this.lbDescription.Location = new System.Drawing.Point(8, 267);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(41, 12);
            this.lbDescription.TabIndex = 37;
            this.lbDescription.Text = "描述";
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(54, 263);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(398, 21);
            this.tbDescription.TabIndex = 38;
            this.tbDescription.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // PrisaliaMetalControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gbInfo);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "PrisaliaMetalControl";
            this.Size = new System.Drawing.Size(466, 364);
            ((System.ComponentModel.ISupportInitialize)(this.nudRing)).EndInit();
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbInfo;
        private System.Windows.Forms.Label lbMaterial;
        private System.Windows.Forms.ComboBox cbMaterial;
        private System.Windows.Forms.Label lbStyle;
        private System.Windows.Forms.ComboBox cbStyle;
        private System.Windows.Forms.Label lbNumber;
        private System.Windows.Forms.Label lbPrefix;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbNumber;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lbCerNumber;
        private System.Windows.Forms.TextBox tbCerNumber;
        private System.Windows.Forms.Label lbWeight;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbWeight;
        private System.Windows.Forms.Label lbLength;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbLength;
        private System.Windows.Forms.Label lbWidth;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbWidth;
        private System.Windows.Forms.Label lbHeight;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbHeight;
        private System.Windows.Forms.Label lbRing;
        private System.Windows.Forms.NumericUpDown nudRing;
        private System.Windows.Forms.Label lbPriceType;
        private System.Windows.Forms.ComboBox cbPriceType;
        private System.Windows.Forms.Label lbProcessCost;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbProcessCost;
        private System.Windows.Forms.Label lbLabelPrice;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbLabelPrice;
        private System.Windows.Forms.Label lbBuyPrice;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbBuyPrice;
        private System.Windows.Forms.Label lbSharePrice;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbSharePrice;
        private System.Windows.Forms.CheckBox chbIsShare;
        private System.Windows.Forms.Label lbSource;
        private System.Windows.Forms.ComboBox cbSource;
        private System.Windows.Forms.Label lbSourcePerson;
        private System.Windows.Forms.TextBox tbSourcePerson;
        private System.Windows.Forms.Label lbDescription;
        private System.Windows.Forms.TextBox tbDescription;
    }
}
