namespace SyvoVia.PrisaliaControls.diamonds
{
    partial class DiamondsControl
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
            this.lbStyle = new System.Windows.Forms.Label();
            this.cbStyle = new System.Windows.Forms.ComboBox();
            this.lbNumber = new System.Windows.Forms.Label();
            this.lbPrefix = new System.Windows.Forms.Label();
            this.tbNumber = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lbCerNumber = new System.Windows.Forms.Label();
            this.tbCerNumber = new System.Windows.Forms.TextBox();
            this.lbMainMetal = new System.Windows.Forms.Label();
            this.cbMainMetal = new System.Windows.Forms.ComboBox();
            this.lbShape = new System.Windows.Forms.Label();
            this.cbShape = new System.Windows.Forms.ComboBox();
            this.lbMainGemWeight = new System.Windows.Forms.Label();
            this.tbMainGemWeight = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbColor = new System.Windows.Forms.Label();
            this.cbColor = new System.Windows.Forms.ComboBox();
            this.lbMateGem = new System.Windows.Forms.Label();
            this.tbMateGem = new System.Windows.Forms.TextBox();
            this.lbMateGemWeight = new System.Windows.Forms.Label();
            this.tbMateGemWeight = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbMetalWeight = new System.Windows.Forms.Label();
            this.tbMetalWeight = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbRing = new System.Windows.Forms.Label();
            this.nudRing = new System.Windows.Forms.NumericUpDown();
            this.lbNeatness = new System.Windows.Forms.Label();
            this.cbNeatness = new System.Windows.Forms.ComboBox();
            this.lbFRSValue = new System.Windows.Forms.Label();
            this.cbFRSValue = new System.Windows.Forms.ComboBox();
            this.lbCutGrade = new System.Windows.Forms.Label();
            this.cbCutGrade = new System.Windows.Forms.ComboBox();
            this.lbSymmetric = new System.Windows.Forms.Label();
            this.cbSymmetric = new System.Windows.Forms.ComboBox();
            this.lbPolishing = new System.Windows.Forms.Label();
            this.cbPolishing = new System.Windows.Forms.ComboBox();
            this.chbIsShare = new System.Windows.Forms.CheckBox();
            this.lbLabelPrice = new System.Windows.Forms.Label();
            this.tbLabelPrice = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbBuyPrice = new System.Windows.Forms.Label();
            this.tbBuyPrice = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.lbSharePrice = new System.Windows.Forms.Label();
            this.tbSharePrice = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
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
            this.gbInfo.Controls.Add(this.tbSharePrice);
            this.gbInfo.Controls.Add(this.lbSharePrice);
            this.gbInfo.Controls.Add(this.tbBuyPrice);
            this.gbInfo.Controls.Add(this.lbBuyPrice);
            this.gbInfo.Controls.Add(this.tbLabelPrice);
            this.gbInfo.Controls.Add(this.lbLabelPrice);
            this.gbInfo.Controls.Add(this.chbIsShare);
            this.gbInfo.Controls.Add(this.cbPolishing);
            this.gbInfo.Controls.Add(this.lbPolishing);
            this.gbInfo.Controls.Add(this.cbSymmetric);
            this.gbInfo.Controls.Add(this.lbSymmetric);
            this.gbInfo.Controls.Add(this.cbCutGrade);
            this.gbInfo.Controls.Add(this.lbCutGrade);
            this.gbInfo.Controls.Add(this.cbFRSValue);
            this.gbInfo.Controls.Add(this.lbFRSValue);
            this.gbInfo.Controls.Add(this.cbNeatness);
            this.gbInfo.Controls.Add(this.lbNeatness);
            this.gbInfo.Controls.Add(this.nudRing);
            this.gbInfo.Controls.Add(this.lbRing);
            this.gbInfo.Controls.Add(this.tbMetalWeight);
            this.gbInfo.Controls.Add(this.lbMetalWeight);
            this.gbInfo.Controls.Add(this.tbMateGemWeight);
            this.gbInfo.Controls.Add(this.lbMateGemWeight);
            this.gbInfo.Controls.Add(this.tbMateGem);
            this.gbInfo.Controls.Add(this.lbMateGem);
            this.gbInfo.Controls.Add(this.cbColor);
            this.gbInfo.Controls.Add(this.lbColor);
            this.gbInfo.Controls.Add(this.tbMainGemWeight);
            this.gbInfo.Controls.Add(this.lbMainGemWeight);
            this.gbInfo.Controls.Add(this.cbShape);
            this.gbInfo.Controls.Add(this.lbShape);
            this.gbInfo.Controls.Add(this.cbMainMetal);
            this.gbInfo.Controls.Add(this.lbMainMetal);
            this.gbInfo.Controls.Add(this.tbCerNumber);
            this.gbInfo.Controls.Add(this.lbCerNumber);
            this.gbInfo.Controls.Add(this.tbName);
            this.gbInfo.Controls.Add(this.lbName);
            this.gbInfo.Controls.Add(this.tbNumber);
            this.gbInfo.Controls.Add(this.lbPrefix);
            this.gbInfo.Controls.Add(this.lbNumber);
            this.gbInfo.Controls.Add(this.cbStyle);
            this.gbInfo.Controls.Add(this.lbStyle);
            this.gbInfo.Location = new System.Drawing.Point(0, 0);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(466, 380);
            this.gbInfo.TabIndex = 0;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "钻石信息";
            // 
            // lbStyle
            // 
            this.lbStyle.AutoSize = true;
            this.lbStyle.Location = new System.Drawing.Point(8, 24);
            this.lbStyle.Name = "lbStyle";
            this.lbStyle.Size = new System.Drawing.Size(41, 12);
            this.lbStyle.TabIndex = 1;
            this.lbStyle.Text = "款式";
            // 
            // cbStyle
            // 
            this.cbStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStyle.FormattingEnabled = true;
            this.cbStyle.Location = new System.Drawing.Point(54, 20);
            this.cbStyle.Name = "cbStyle";
            this.cbStyle.Size = new System.Drawing.Size(170, 20);
            this.cbStyle.TabIndex = 2;
            this.cbStyle.SelectedIndexChanged += new System.EventHandler(this.cbStyle_SelectedIndexChanged);
            // 
            // lbNumber
            // 
            this.lbNumber.AutoSize = true;
            this.lbNumber.Location = new System.Drawing.Point(236, 24);
            this.lbNumber.Name = "lbNumber";
            this.lbNumber.Size = new System.Drawing.Size(41, 12);
            this.lbNumber.TabIndex = 3;
            this.lbNumber.Text = "编号";
            // 
            // lbPrefix
            // 
            this.lbPrefix.AutoSize = true;
            this.lbPrefix.Location = new System.Drawing.Point(282, 24);
            this.lbPrefix.Name = "lbPrefix";
            this.lbPrefix.Size = new System.Drawing.Size(5, 12);
            this.lbPrefix.TabIndex = 4;
            this.lbPrefix.Text = "";
            // 
            // tbNumber
            // 
            this.tbNumber.Location = new System.Drawing.Point(336, 20);
            this.tbNumber.MaxLength = 16;
            this.tbNumber.MustInteger = true;
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(116, 21);
            this.tbNumber.TabIndex = 5;
            this.tbNumber.TextChanged += new System.EventHandler(this.tbNumber_TextChanged);
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(8, 51);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(41, 12);
            this.lbName.TabIndex = 6;
            this.lbName.Text = "名称";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(54, 47);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(170, 21);
            this.tbName.TabIndex = 7;
            this.tbName.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbCerNumber
            // 
            this.lbCerNumber.AutoSize = true;
            this.lbCerNumber.Location = new System.Drawing.Point(236, 51);
            this.lbCerNumber.Name = "lbCerNumber";
            this.lbCerNumber.Size = new System.Drawing.Size(41, 12);
            this.lbCerNumber.TabIndex = 8;
            this.lbCerNumber.Text = "证书";
            // 
            // tbCerNumber
            // 
            this.tbCerNumber.Location = new System.Drawing.Point(282, 47);
            this.tbCerNumber.Name = "tbCerNumber";
            this.tbCerNumber.Size = new System.Drawing.Size(170, 21);
            this.tbCerNumber.TabIndex = 9;
            this.tbCerNumber.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbMainMetal
            // 
            this.lbMainMetal.AutoSize = true;
            this.lbMainMetal.Location = new System.Drawing.Point(8, 78);
            this.lbMainMetal.Name = "lbMainMetal";
            this.lbMainMetal.Size = new System.Drawing.Size(41, 12);
            this.lbMainMetal.TabIndex = 10;
            this.lbMainMetal.Text = "主金属";
            // 
            // cbMainMetal
            // 
            this.cbMainMetal.FormattingEnabled = true;
            this.cbMainMetal.Location = new System.Drawing.Point(54, 74);
            this.cbMainMetal.Name = "cbMainMetal";
            this.cbMainMetal.Size = new System.Drawing.Size(170, 20);
            this.cbMainMetal.TabIndex = 11;
            this.cbMainMetal.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbShape
            // 
            this.lbShape.AutoSize = true;
            this.lbShape.Location = new System.Drawing.Point(236, 78);
            this.lbShape.Name = "lbShape";
            this.lbShape.Size = new System.Drawing.Size(41, 12);
            this.lbShape.TabIndex = 12;
            this.lbShape.Text = "形状";
            // 
            // cbShape
            // 
            this.cbShape.FormattingEnabled = true;
            this.cbShape.Location = new System.Drawing.Point(282, 74);
            this.cbShape.Name = "cbShape";
            this.cbShape.Size = new System.Drawing.Size(170, 20);
            this.cbShape.TabIndex = 13;
            this.cbShape.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbMainGemWeight
            // 
            this.lbMainGemWeight.AutoSize = true;
            this.lbMainGemWeight.Location = new System.Drawing.Point(8, 105);
            this.lbMainGemWeight.Name = "lbMainGemWeight";
            this.lbMainGemWeight.Size = new System.Drawing.Size(41, 12);
            this.lbMainGemWeight.TabIndex = 14;
            this.lbMainGemWeight.Text = "主石重";
            // 
            // tbMainGemWeight
            // 
            this.tbMainGemWeight.Location = new System.Drawing.Point(54, 101);
            this.tbMainGemWeight.MaxLength = 8;
            this.tbMainGemWeight.MustInteger = false;
            this.tbMainGemWeight.Name = "tbMainGemWeight";
            this.tbMainGemWeight.Size = new System.Drawing.Size(170, 21);
            this.tbMainGemWeight.TabIndex = 15;
            this.tbMainGemWeight.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbColor
            // 
            this.lbColor.AutoSize = true;
            this.lbColor.Location = new System.Drawing.Point(236, 105);
            this.lbColor.Name = "lbColor";
            this.lbColor.Size = new System.Drawing.Size(41, 12);
            this.lbColor.TabIndex = 16;
            this.lbColor.Text = "颜色";
            // 
            // cbColor
            // 
            this.cbColor.FormattingEnabled = true;
            this.cbColor.Location = new System.Drawing.Point(282, 101);
            this.cbColor.Name = "cbColor";
            this.cbColor.Size = new System.Drawing.Size(170, 20);
            this.cbColor.TabIndex = 17;
            this.cbColor.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbMateGem
            // 
            this.lbMateGem.AutoSize = true;
            this.lbMateGem.Location = new System.Drawing.Point(8, 132);
            this.lbMateGem.Name = "lbMateGem";
            this.lbMateGem.Size = new System.Drawing.Size(41, 12);
            this.lbMateGem.TabIndex = 18;
            this.lbMateGem.Text = "副石";
            // 
            // tbMateGem
            // 
            this.tbMateGem.Location = new System.Drawing.Point(54, 128);
            this.tbMateGem.Name = "tbMateGem";
            this.tbMateGem.Size = new System.Drawing.Size(170, 21);
            this.tbMateGem.TabIndex = 19;
            this.tbMateGem.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbMateGemWeight
            // 
            this.lbMateGemWeight.AutoSize = true;
            this.lbMateGemWeight.Location = new System.Drawing.Point(236, 132);
            this.lbMateGemWeight.Name = "lbMateGemWeight";
            this.lbMateGemWeight.Size = new System.Drawing.Size(41, 12);
            this.lbMateGemWeight.TabIndex = 20;
            this.lbMateGemWeight.Text = "副石重";
            // 
            // tbMateGemWeight
            // 
            this.tbMateGemWeight.Location = new System.Drawing.Point(282, 128);
            this.tbMateGemWeight.MaxLength = 8;
            this.tbMateGemWeight.MustInteger = false;
            this.tbMateGemWeight.Name = "tbMateGemWeight";
            this.tbMateGemWeight.Size = new System.Drawing.Size(170, 21);
            this.tbMateGemWeight.TabIndex = 21;
            this.tbMateGemWeight.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbMetalWeight
            // 
            this.lbMetalWeight.AutoSize = true;
            this.lbMetalWeight.Location = new System.Drawing.Point(8, 159);
            this.lbMetalWeight.Name = "lbMetalWeight";
            this.lbMetalWeight.Size = new System.Drawing.Size(41, 12);
            this.lbMetalWeight.TabIndex = 22;
            this.lbMetalWeight.Text = "金重";
            // 
            // tbMetalWeight
            // 
            this.tbMetalWeight.Location = new System.Drawing.Point(54, 155);
            this.tbMetalWeight.MaxLength = 8;
            this.tbMetalWeight.MustInteger = false;
            this.tbMetalWeight.Name = "tbMetalWeight";
            this.tbMetalWeight.Size = new System.Drawing.Size(170, 21);
            this.tbMetalWeight.TabIndex = 23;
            this.tbMetalWeight.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbRing
            // 
            this.lbRing.AutoSize = true;
            this.lbRing.Location = new System.Drawing.Point(236, 159);
            this.lbRing.Name = "lbRing";
            this.lbRing.Size = new System.Drawing.Size(41, 12);
            this.lbRing.TabIndex = 24;
            this.lbRing.Text = "圈口";
            // 
            // nudRing
            // 
            this.nudRing.Location = new System.Drawing.Point(282, 155);
            this.nudRing.Name = "nudRing";
            this.nudRing.Size = new System.Drawing.Size(170, 21);
            this.nudRing.TabIndex = 25;
            this.nudRing.ValueChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbNeatness
            // 
            this.lbNeatness.AutoSize = true;
            this.lbNeatness.Location = new System.Drawing.Point(8, 186);
            this.lbNeatness.Name = "lbNeatness";
            this.lbNeatness.Size = new System.Drawing.Size(41, 12);
            this.lbNeatness.TabIndex = 26;
            this.lbNeatness.Text = "净度";
            // 
            // cbNeatness
            // 
            this.cbNeatness.FormattingEnabled = true;
            this.cbNeatness.Location = new System.Drawing.Point(54, 182);
            this.cbNeatness.Name = "cbNeatness";
            this.cbNeatness.Size = new System.Drawing.Size(170, 20);
            this.cbNeatness.TabIndex = 27;
            this.cbNeatness.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbFRSValue
            // 
            this.lbFRSValue.AutoSize = true;
            this.lbFRSValue.Location = new System.Drawing.Point(236, 186);
            this.lbFRSValue.Name = "lbFRSValue";
            this.lbFRSValue.Size = new System.Drawing.Size(41, 12);
            this.lbFRSValue.TabIndex = 28;
            this.lbFRSValue.Text = "荧光";
            // 
            // cbFRSValue
            // 
            this.cbFRSValue.FormattingEnabled = true;
            this.cbFRSValue.Location = new System.Drawing.Point(282, 182);
            this.cbFRSValue.Name = "cbFRSValue";
            this.cbFRSValue.Size = new System.Drawing.Size(170, 20);
            this.cbFRSValue.TabIndex = 29;
            this.cbFRSValue.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbCutGrade
            // 
            this.lbCutGrade.AutoSize = true;
            this.lbCutGrade.Location = new System.Drawing.Point(8, 213);
            this.lbCutGrade.Name = "lbCutGrade";
            this.lbCutGrade.Size = new System.Drawing.Size(41, 12);
            this.lbCutGrade.TabIndex = 30;
            this.lbCutGrade.Text = "切工";
            // 
            // cbCutGrade
            // 
            this.cbCutGrade.FormattingEnabled = true;
            this.cbCutGrade.Location = new System.Drawing.Point(54, 209);
            this.cbCutGrade.Name = "cbCutGrade";
            this.cbCutGrade.Size = new System.Drawing.Size(170, 20);
            this.cbCutGrade.TabIndex = 31;
            this.cbCutGrade.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbSymmetric
            // 
            this.lbSymmetric.AutoSize = true;
            this.lbSymmetric.Location = new System.Drawing.Point(236, 213);
            this.lbSymmetric.Name = "lbSymmetric";
            this.lbSymmetric.Size = new System.Drawing.Size(41, 12);
            this.lbSymmetric.TabIndex = 32;
            this.lbSymmetric.Text = "对称";
            // 
            // cbSymmetric
            // 
            this.cbSymmetric.FormattingEnabled = true;
            this.cbSymmetric.Location = new System.Drawing.Point(282, 209);
            this.cbSymmetric.Name = "cbSymmetric";
            this.cbSymmetric.Size = new System.Drawing.Size(170, 20);
            this.cbSymmetric.TabIndex = 33;
            this.cbSymmetric.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbPolishing
            // 
            this.lbPolishing.AutoSize = true;
            this.lbPolishing.Location = new System.Drawing.Point(8, 240);
            this.lbPolishing.Name = "lbPolishing";
            this.lbPolishing.Size = new System.Drawing.Size(41, 12);
            this.lbPolishing.TabIndex = 34;
            this.lbPolishing.Text = "抛光";
            // 
            // cbPolishing
            // 
            this.cbPolishing.FormattingEnabled = true;
            this.cbPolishing.Location = new System.Drawing.Point(54, 236);
            this.cbPolishing.Name = "cbPolishing";
            this.cbPolishing.Size = new System.Drawing.Size(170, 20);
            this.cbPolishing.TabIndex = 35;
            this.cbPolishing.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // chbIsShare
            // 
            this.chbIsShare.AutoSize = true;
            this.chbIsShare.Location = new System.Drawing.Point(282, 236);
            this.chbIsShare.Name = "chbIsShare";
            this.chbIsShare.Size = new System.Drawing.Size(170, 21);
            this.chbIsShare.TabIndex = 36;
            this.chbIsShare.Text = "共享";
            this.chbIsShare.UseVisualStyleBackColor = true;
            this.chbIsShare.CheckedChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbLabelPrice
            // 
            this.lbLabelPrice.AutoSize = true;
            this.lbLabelPrice.Location = new System.Drawing.Point(8, 267);
            this.lbLabelPrice.Name = "lbLabelPrice";
            this.lbLabelPrice.Size = new System.Drawing.Size(41, 12);
            this.lbLabelPrice.TabIndex = 37;
            this.lbLabelPrice.Text = "标价";
            // 
            // tbLabelPrice
            // 
            this.tbLabelPrice.Location = new System.Drawing.Point(54, 263);
            this.tbLabelPrice.MaxLength = 8;
            this.tbLabelPrice.MustInteger = true;
            this.tbLabelPrice.Name = "tbLabelPrice";
            this.tbLabelPrice.Size = new System.Drawing.Size(170, 21);
            this.tbLabelPrice.TabIndex = 38;
            this.tbLabelPrice.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbBuyPrice
            // 
            this.lbBuyPrice.AutoSize = true;
            this.lbBuyPrice.Location = new System.Drawing.Point(236, 267);
            this.lbBuyPrice.Name = "lbBuyPrice";
            this.lbBuyPrice.Size = new System.Drawing.Size(41, 12);
            this.lbBuyPrice.TabIndex = 39;
            this.lbBuyPrice.Text = "进价";
            // 
            // tbBuyPrice
            // 
            this.tbBuyPrice.Location = new System.Drawing.Point(282, 263);
            this.tbBuyPrice.MaxLength = 8;
            this.tbBuyPrice.MustInteger = true;
            this.tbBuyPrice.Name = "tbBuyPrice";
            this.tbBuyPrice.Size = new System.Drawing.Size(170, 21);
            this.tbBuyPrice.TabIndex = 40;
            this.tbBuyPrice.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbSharePrice
            // 
            this.lbSharePrice.AutoSize = true;
            this.lbSharePrice.Location = new System.Drawing.Point(8, 294);
            this.lbSharePrice.Name = "lbSharePrice";
            this.lbSharePrice.Size = new System.Drawing.Size(41, 12);
            this.lbSharePrice.TabIndex = 41;
            this.lbSharePrice.Text = "共享价";
            // 
            // tbSharePrice
            // 
            this.tbSharePrice.Location = new System.Drawing.Point(54, 290);
            this.tbSharePrice.MaxLength = 8;
            this.tbSharePrice.MustInteger = true;
            this.tbSharePrice.Name = "tbSharePrice";
            this.tbSharePrice.Size = new System.Drawing.Size(170, 21);
            this.tbSharePrice.TabIndex = 42;
            this.tbSharePrice.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbSource
            // 
            this.lbSource.AutoSize = true;
            this.lbSource.Location = new System.Drawing.Point(236, 294);
            this.lbSource.Name = "lbSource";
            this.lbSource.Size = new System.Drawing.Size(41, 12);
            this.lbSource.TabIndex = 43;
            this.lbSource.Text = "货源";
            // 
            // cbSource
            // 
            this.cbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSource.FormattingEnabled = true;
            this.cbSource.Location = new System.Drawing.Point(282, 290);
            this.cbSource.Name = "cbSource";
            this.cbSource.Size = new System.Drawing.Size(170, 20);
            this.cbSource.TabIndex = 44;
            this.cbSource.SelectedIndexChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbSourcePerson
            // 
            this.lbSourcePerson.AutoSize = true;
            this.lbSourcePerson.Location = new System.Drawing.Point(8, 321);
            this.lbSourcePerson.Name = "lbSourcePerson";
            this.lbSourcePerson.Size = new System.Drawing.Size(41, 12);
            this.lbSourcePerson.TabIndex = 45;
            this.lbSourcePerson.Text = "货源人";
            // 
            // tbSourcePerson
            // 
            this.tbSourcePerson.Location = new System.Drawing.Point(54, 317);
            this.tbSourcePerson.Name = "tbSourcePerson";
            this.tbSourcePerson.Size = new System.Drawing.Size(170, 21);
            this.tbSourcePerson.TabIndex = 46;
            this.tbSourcePerson.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // lbDescription
            // 
            this.lbDescription.AutoSize = true;
            this.lbDescription.Location = new System.Drawing.Point(8, 348);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(41, 12);
            this.lbDescription.TabIndex = 47;
            this.lbDescription.Text = "描述";
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(54, 344);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(398, 21);
            this.tbDescription.TabIndex = 48;
            this.tbDescription.TextChanged += new System.EventHandler(this.value_Changed);
            // 
            // DiamondsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gbInfo);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "DiamondsControl";
            this.Size = new System.Drawing.Size(466, 382);
            ((System.ComponentModel.ISupportInitialize)(this.nudRing)).EndInit();
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbInfo;
        private System.Windows.Forms.Label lbStyle;
        private System.Windows.Forms.ComboBox cbStyle;
        private System.Windows.Forms.Label lbNumber;
        private System.Windows.Forms.Label lbPrefix;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbNumber;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lbCerNumber;
        private System.Windows.Forms.TextBox tbCerNumber;
        private System.Windows.Forms.Label lbMainMetal;
        private System.Windows.Forms.ComboBox cbMainMetal;
        private System.Windows.Forms.Label lbShape;
        private System.Windows.Forms.ComboBox cbShape;
        private System.Windows.Forms.Label lbMainGemWeight;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbMainGemWeight;
        private System.Windows.Forms.Label lbColor;
        private System.Windows.Forms.ComboBox cbColor;
        private System.Windows.Forms.Label lbMateGem;
        private System.Windows.Forms.TextBox tbMateGem;
        private System.Windows.Forms.Label lbMateGemWeight;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbMateGemWeight;
        private System.Windows.Forms.Label lbMetalWeight;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbMetalWeight;
        private System.Windows.Forms.Label lbRing;
        private System.Windows.Forms.NumericUpDown nudRing;
        private System.Windows.Forms.Label lbNeatness;
        private System.Windows.Forms.ComboBox cbNeatness;
        private System.Windows.Forms.Label lbFRSValue;
        private System.Windows.Forms.ComboBox cbFRSValue;
        private System.Windows.Forms.Label lbCutGrade;
        private System.Windows.Forms.ComboBox cbCutGrade;
        private System.Windows.Forms.Label lbSymmetric;
        private System.Windows.Forms.ComboBox cbSymmetric;
        private System.Windows.Forms.Label lbPolishing;
        private System.Windows.Forms.ComboBox cbPolishing;
        private System.Windows.Forms.CheckBox chbIsShare;
        private System.Windows.Forms.Label lbLabelPrice;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbLabelPrice;
        private System.Windows.Forms.Label lbBuyPrice;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbBuyPrice;
        private System.Windows.Forms.Label lbSharePrice;
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbSharePrice;
        private System.Windows.Forms.Label lbSource;
        private System.Windows.Forms.ComboBox cbSource;
        private System.Windows.Forms.Label lbSourcePerson;
        private System.Windows.Forms.TextBox tbSourcePerson;
        private System.Windows.Forms.Label lbDescription;
        private System.Windows.Forms.TextBox tbDescription;
    }
}
