using System.ComponentModel;
using System.Windows.Forms;

namespace Prisalia.ShareProduct.BLL.UI
{
    partial class ShareShowMetal
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.zhongliang = new System.Windows.Forms.TextBox();
            this.lbmt = new System.Windows.Forms.Label();
            this.quankou = new System.Windows.Forms.TextBox();
            this.lbhome = new System.Windows.Forms.Label();
            this.bianhao = new System.Windows.Forms.TextBox();
            this.lbNumber = new System.Windows.Forms.Label();
            this.kuanshi = new System.Windows.Forms.TextBox();
            this.lbStyle = new System.Windows.Forms.Label();
            this.caizhi = new System.Windows.Forms.TextBox();
            this.lbMaterial = new System.Windows.Forms.Label();
            this.pbShowPic = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gbContactInfo = new System.Windows.Forms.GroupBox();
            this.tbShopAddress = new System.Windows.Forms.TextBox();
            this.lbShopAddress = new System.Windows.Forms.Label();
            this.tbShopKeeperPhone = new System.Windows.Forms.TextBox();
            this.lbShopKeeperPhone = new System.Windows.Forms.Label();
            this.tbShopKeeperName = new System.Windows.Forms.TextBox();
            this.lbShopKeeperName = new System.Windows.Forms.Label();
            this.tbShopName = new System.Windows.Forms.TextBox();
            this.lbShopName = new System.Windows.Forms.Label();
            this.tbCompanyName = new System.Windows.Forms.TextBox();
            this.lbCompanyName = new System.Windows.Forms.Label();
            this.gbPrice = new System.Windows.Forms.GroupBox();
            this.changdu = new System.Windows.Forms.TextBox();
            this.lbLength = new System.Windows.Forms.Label();
            this.zaiku = new System.Windows.Forms.TextBox();
            this.lbWidth = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.kuandu = new System.Windows.Forms.TextBox();
            this.gongxiang = new System.Windows.Forms.TextBox();
            this.lbSharePrice = new System.Windows.Forms.Label();
            this.gbBasicInfo = new System.Windows.Forms.GroupBox();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lbName = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.lbDescription = new System.Windows.Forms.Label();
            this.gbBarCode = new System.Windows.Forms.GroupBox();
            this.pbBarCode = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btGetContactInfo = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbShowPic)).BeginInit();
            this.gbContactInfo.SuspendLayout();
            this.gbPrice.SuspendLayout();
            this.gbBasicInfo.SuspendLayout();
            this.gbBarCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBarCode)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.zhongliang);
            this.groupBox1.Controls.Add(this.lbmt);
            this.groupBox1.Controls.Add(this.quankou);
            this.groupBox1.Controls.Add(this.lbhome);
            this.groupBox1.Controls.Add(this.bianhao);
            this.groupBox1.Controls.Add(this.lbNumber);
            this.groupBox1.Controls.Add(this.kuanshi);
            this.groupBox1.Controls.Add(this.lbStyle);
            this.groupBox1.Controls.Add(this.caizhi);
            this.groupBox1.Controls.Add(this.lbMaterial);
            this.groupBox1.Location = new System.Drawing.Point(557, 206);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(442, 83);
            this.groupBox1.TabIndex = 144;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "属性";
            // 
            // zhongliang
            // 
            this.zhongliang.Location = new System.Drawing.Point(199, 51);
            this.zhongliang.Name = "zhongliang";
            this.zhongliang.ReadOnly = true;
            this.zhongliang.Size = new System.Drawing.Size(94, 21);
            this.zhongliang.TabIndex = 99;
            // 
            // lbmt
            // 
            this.lbmt.AutoSize = true;
            this.lbmt.Location = new System.Drawing.Point(157, 55);
            this.lbmt.Name = "lbmt";
            this.lbmt.Size = new System.Drawing.Size(29, 12);
            this.lbmt.TabIndex = 98;
            this.lbmt.Text = "重量";
            // 
            // quankou
            // 
            this.quankou.Location = new System.Drawing.Point(55, 51);
            this.quankou.Name = "quankou";
            this.quankou.ReadOnly = true;
            this.quankou.Size = new System.Drawing.Size(94, 21);
            this.quankou.TabIndex = 97;
            // 
            // lbhome
            // 
            this.lbhome.AutoSize = true;
            this.lbhome.Location = new System.Drawing.Point(12, 55);
            this.lbhome.Name = "lbhome";
            this.lbhome.Size = new System.Drawing.Size(29, 12);
            this.lbhome.TabIndex = 96;
            this.lbhome.Text = "圈口";
            // 
            // bianhao
            // 
            this.bianhao.Location = new System.Drawing.Point(335, 20);
            this.bianhao.Name = "bianhao";
            this.bianhao.ReadOnly = true;
            this.bianhao.Size = new System.Drawing.Size(94, 21);
            this.bianhao.TabIndex = 91;
            // 
            // lbNumber
            // 
            this.lbNumber.AutoSize = true;
            this.lbNumber.Location = new System.Drawing.Point(299, 24);
            this.lbNumber.Name = "lbNumber";
            this.lbNumber.Size = new System.Drawing.Size(29, 12);
            this.lbNumber.TabIndex = 90;
            this.lbNumber.Text = "编号";
            // 
            // kuanshi
            // 
            this.kuanshi.Location = new System.Drawing.Point(199, 20);
            this.kuanshi.Name = "kuanshi";
            this.kuanshi.ReadOnly = true;
            this.kuanshi.Size = new System.Drawing.Size(94, 21);
            this.kuanshi.TabIndex = 89;
            // 
            // lbStyle
            // 
            this.lbStyle.AutoSize = true;
            this.lbStyle.Location = new System.Drawing.Point(157, 24);
            this.lbStyle.Name = "lbStyle";
            this.lbStyle.Size = new System.Drawing.Size(29, 12);
            this.lbStyle.TabIndex = 88;
            this.lbStyle.Text = "款式";
            // 
            // caizhi
            // 
            this.caizhi.Location = new System.Drawing.Point(55, 20);
            this.caizhi.Name = "caizhi";
            this.caizhi.ReadOnly = true;
            this.caizhi.Size = new System.Drawing.Size(94, 21);
            this.caizhi.TabIndex = 87;
            // 
            // lbMaterial
            // 
            this.lbMaterial.AutoSize = true;
            this.lbMaterial.Location = new System.Drawing.Point(12, 24);
            this.lbMaterial.Name = "lbMaterial";
            this.lbMaterial.Size = new System.Drawing.Size(29, 12);
            this.lbMaterial.TabIndex = 86;
            this.lbMaterial.Text = "材质";
            // 
            // pbShowPic
            // 
            this.pbShowPic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbShowPic.Location = new System.Drawing.Point(18, 2);
            this.pbShowPic.Name = "pbShowPic";
            this.pbShowPic.Size = new System.Drawing.Size(500, 500);
            this.pbShowPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbShowPic.TabIndex = 135;
            this.pbShowPic.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Location = new System.Drawing.Point(11, 508);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(512, 53);
            this.flowLayoutPanel1.TabIndex = 143;
            // 
            // gbContactInfo
            // 
            this.gbContactInfo.Controls.Add(this.tbShopAddress);
            this.gbContactInfo.Controls.Add(this.lbShopAddress);
            this.gbContactInfo.Controls.Add(this.tbShopKeeperPhone);
            this.gbContactInfo.Controls.Add(this.lbShopKeeperPhone);
            this.gbContactInfo.Controls.Add(this.tbShopKeeperName);
            this.gbContactInfo.Controls.Add(this.lbShopKeeperName);
            this.gbContactInfo.Controls.Add(this.tbShopName);
            this.gbContactInfo.Controls.Add(this.lbShopName);
            this.gbContactInfo.Controls.Add(this.tbCompanyName);
            this.gbContactInfo.Controls.Add(this.lbCompanyName);
            this.gbContactInfo.Location = new System.Drawing.Point(557, 408);
            this.gbContactInfo.Name = "gbContactInfo";
            this.gbContactInfo.Size = new System.Drawing.Size(442, 76);
            this.gbContactInfo.TabIndex = 141;
            this.gbContactInfo.TabStop = false;
            this.gbContactInfo.Text = "联系方式";
            // 
            // tbShopAddress
            // 
            this.tbShopAddress.Location = new System.Drawing.Point(199, 48);
            this.tbShopAddress.Name = "tbShopAddress";
            this.tbShopAddress.ReadOnly = true;
            this.tbShopAddress.Size = new System.Drawing.Size(230, 21);
            this.tbShopAddress.TabIndex = 9;
            // 
            // lbShopAddress
            // 
            this.lbShopAddress.AutoSize = true;
            this.lbShopAddress.Location = new System.Drawing.Point(157, 52);
            this.lbShopAddress.Name = "lbShopAddress";
            this.lbShopAddress.Size = new System.Drawing.Size(29, 12);
            this.lbShopAddress.TabIndex = 8;
            this.lbShopAddress.Text = "地址";
            // 
            // tbShopKeeperPhone
            // 
            this.tbShopKeeperPhone.Location = new System.Drawing.Point(336, 22);
            this.tbShopKeeperPhone.Name = "tbShopKeeperPhone";
            this.tbShopKeeperPhone.ReadOnly = true;
            this.tbShopKeeperPhone.Size = new System.Drawing.Size(93, 21);
            this.tbShopKeeperPhone.TabIndex = 7;
            // 
            // lbShopKeeperPhone
            // 
            this.lbShopKeeperPhone.AutoSize = true;
            this.lbShopKeeperPhone.Location = new System.Drawing.Point(299, 26);
            this.lbShopKeeperPhone.Name = "lbShopKeeperPhone";
            this.lbShopKeeperPhone.Size = new System.Drawing.Size(29, 12);
            this.lbShopKeeperPhone.TabIndex = 6;
            this.lbShopKeeperPhone.Text = "电话";
            // 
            // tbShopKeeperName
            // 
            this.tbShopKeeperName.Location = new System.Drawing.Point(199, 22);
            this.tbShopKeeperName.Name = "tbShopKeeperName";
            this.tbShopKeeperName.ReadOnly = true;
            this.tbShopKeeperName.Size = new System.Drawing.Size(94, 21);
            this.tbShopKeeperName.TabIndex = 5;
            // 
            // lbShopKeeperName
            // 
            this.lbShopKeeperName.AutoSize = true;
            this.lbShopKeeperName.Location = new System.Drawing.Point(157, 26);
            this.lbShopKeeperName.Name = "lbShopKeeperName";
            this.lbShopKeeperName.Size = new System.Drawing.Size(29, 12);
            this.lbShopKeeperName.TabIndex = 4;
            this.lbShopKeeperName.Text = "姓名";
            // 
            // tbShopName
            // 
            this.tbShopName.Location = new System.Drawing.Point(55, 48);
            this.tbShopName.Name = "tbShopName";
            this.tbShopName.ReadOnly = true;
            this.tbShopName.Size = new System.Drawing.Size(94, 21);
            this.tbShopName.TabIndex = 3;
            // 
            // lbShopName
            // 
            this.lbShopName.AutoSize = true;
            this.lbShopName.Location = new System.Drawing.Point(12, 52);
            this.lbShopName.Name = "lbShopName";
            this.lbShopName.Size = new System.Drawing.Size(29, 12);
            this.lbShopName.TabIndex = 2;
            this.lbShopName.Text = "店铺";
            // 
            // tbCompanyName
            // 
            this.tbCompanyName.Location = new System.Drawing.Point(55, 22);
            this.tbCompanyName.Name = "tbCompanyName";
            this.tbCompanyName.ReadOnly = true;
            this.tbCompanyName.Size = new System.Drawing.Size(94, 21);
            this.tbCompanyName.TabIndex = 1;
            // 
            // lbCompanyName
            // 
            this.lbCompanyName.AutoSize = true;
            this.lbCompanyName.Location = new System.Drawing.Point(12, 26);
            this.lbCompanyName.Name = "lbCompanyName";
            this.lbCompanyName.Size = new System.Drawing.Size(29, 12);
            this.lbCompanyName.TabIndex = 0;
            this.lbCompanyName.Text = "公司";
            // 
            // gbPrice
            // 
            this.gbPrice.Controls.Add(this.changdu);
            this.gbPrice.Controls.Add(this.lbLength);
            this.gbPrice.Controls.Add(this.zaiku);
            this.gbPrice.Controls.Add(this.lbWidth);
            this.gbPrice.Controls.Add(this.label1);
            this.gbPrice.Controls.Add(this.kuandu);
            this.gbPrice.Controls.Add(this.gongxiang);
            this.gbPrice.Controls.Add(this.lbSharePrice);
            this.gbPrice.Location = new System.Drawing.Point(557, 312);
            this.gbPrice.Name = "gbPrice";
            this.gbPrice.Size = new System.Drawing.Size(442, 66);
            this.gbPrice.TabIndex = 140;
            this.gbPrice.TabStop = false;
            this.gbPrice.Text = "参数";
            // 
            // changdu
            // 
            this.changdu.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.changdu.Location = new System.Drawing.Point(268, 27);
            this.changdu.Name = "changdu";
            this.changdu.ReadOnly = true;
            this.changdu.Size = new System.Drawing.Size(56, 21);
            this.changdu.TabIndex = 52;
            // 
            // lbLength
            // 
            this.lbLength.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.lbLength.AutoSize = true;
            this.lbLength.Location = new System.Drawing.Point(230, 31);
            this.lbLength.Name = "lbLength";
            this.lbLength.Size = new System.Drawing.Size(29, 12);
            this.lbLength.TabIndex = 47;
            this.lbLength.Text = "长度";
            this.lbLength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // zaiku
            // 
            this.zaiku.Location = new System.Drawing.Point(165, 27);
            this.zaiku.Name = "zaiku";
            this.zaiku.ReadOnly = true;
            this.zaiku.Size = new System.Drawing.Size(56, 21);
            this.zaiku.TabIndex = 50;
            // 
            // lbWidth
            // 
            this.lbWidth.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.lbWidth.AutoSize = true;
            this.lbWidth.Location = new System.Drawing.Point(333, 31);
            this.lbWidth.Name = "lbWidth";
            this.lbWidth.Size = new System.Drawing.Size(29, 12);
            this.lbWidth.TabIndex = 48;
            this.lbWidth.Text = "宽度";
            this.lbWidth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(127, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 49;
            this.label1.Text = "在库";
            // 
            // kuandu
            // 
            this.kuandu.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.kuandu.Location = new System.Drawing.Point(371, 27);
            this.kuandu.Name = "kuandu";
            this.kuandu.ReadOnly = true;
            this.kuandu.Size = new System.Drawing.Size(56, 21);
            this.kuandu.TabIndex = 53;
            // 
            // gongxiang
            // 
            this.gongxiang.Location = new System.Drawing.Point(62, 27);
            this.gongxiang.Name = "gongxiang";
            this.gongxiang.ReadOnly = true;
            this.gongxiang.Size = new System.Drawing.Size(56, 21);
            this.gongxiang.TabIndex = 45;
            // 
            // lbSharePrice
            // 
            this.lbSharePrice.AutoSize = true;
            this.lbSharePrice.Location = new System.Drawing.Point(12, 31);
            this.lbSharePrice.Name = "lbSharePrice";
            this.lbSharePrice.Size = new System.Drawing.Size(41, 12);
            this.lbSharePrice.TabIndex = 29;
            this.lbSharePrice.Text = "共享价";
            // 
            // gbBasicInfo
            // 
            this.gbBasicInfo.Controls.Add(this.tbName);
            this.gbBasicInfo.Controls.Add(this.lbName);
            this.gbBasicInfo.Controls.Add(this.tbDescription);
            this.gbBasicInfo.Controls.Add(this.lbDescription);
            this.gbBasicInfo.Controls.Add(this.gbBarCode);
            this.gbBasicInfo.Location = new System.Drawing.Point(557, 34);
            this.gbBasicInfo.Name = "gbBasicInfo";
            this.gbBasicInfo.Size = new System.Drawing.Size(455, 155);
            this.gbBasicInfo.TabIndex = 137;
            this.gbBasicInfo.TabStop = false;
            this.gbBasicInfo.Text = "基本信息";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(55, 22);
            this.tbName.Name = "tbName";
            this.tbName.ReadOnly = true;
            this.tbName.Size = new System.Drawing.Size(238, 21);
            this.tbName.TabIndex = 69;
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(12, 25);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(29, 12);
            this.lbName.TabIndex = 68;
            this.lbName.Text = "名称";
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(55, 49);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.ReadOnly = true;
            this.tbDescription.Size = new System.Drawing.Size(238, 91);
            this.tbDescription.TabIndex = 61;
            // 
            // lbDescription
            // 
            this.lbDescription.AutoSize = true;
            this.lbDescription.Location = new System.Drawing.Point(12, 52);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(29, 12);
            this.lbDescription.TabIndex = 60;
            this.lbDescription.Text = "描述";
            // 
            // gbBarCode
            // 
            this.gbBarCode.Controls.Add(this.pbBarCode);
            this.gbBarCode.Location = new System.Drawing.Point(316, 20);
            this.gbBarCode.Name = "gbBarCode";
            this.gbBarCode.Size = new System.Drawing.Size(114, 120);
            this.gbBarCode.TabIndex = 126;
            this.gbBarCode.TabStop = false;
            this.gbBarCode.Text = "二维码";
            // 
            // pbBarCode
            // 
            this.pbBarCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbBarCode.Location = new System.Drawing.Point(3, 17);
            this.pbBarCode.Name = "pbBarCode";
            this.pbBarCode.Size = new System.Drawing.Size(108, 100);
            this.pbBarCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBarCode.TabIndex = 0;
            this.pbBarCode.TabStop = false;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Gray;
            this.label10.Location = new System.Drawing.Point(540, 2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 560);
            this.label10.TabIndex = 139;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(-10, 504);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1031, 1);
            this.label6.TabIndex = 138;
            this.label6.Text = "___________________________________________________________________________________________________________________________________________________________________________";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(895, 519);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 23);
            this.btnClose.TabIndex = 136;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btGetContactInfo
            // 
            this.btGetContactInfo.Location = new System.Drawing.Point(747, 519);
            this.btGetContactInfo.Name = "btGetContactInfo";
            this.btGetContactInfo.Size = new System.Drawing.Size(103, 23);
            this.btGetContactInfo.TabIndex = 142;
            this.btGetContactInfo.Text = "查看联系方式";
            this.btGetContactInfo.UseVisualStyleBackColor = true;
            this.btGetContactInfo.Click += new System.EventHandler(this.btGetContactInfo_Click);
            // 
            // ShareShowMetal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1011, 564);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pbShowPic);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.gbContactInfo);
            this.Controls.Add(this.gbPrice);
            this.Controls.Add(this.gbBasicInfo);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btGetContactInfo);
            this.Name = "ShareShowMetal";
            this.Text = "ShareShowMetal";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbShowPic)).EndInit();
            this.gbContactInfo.ResumeLayout(false);
            this.gbContactInfo.PerformLayout();
            this.gbPrice.ResumeLayout(false);
            this.gbPrice.PerformLayout();
            this.gbBasicInfo.ResumeLayout(false);
            this.gbBasicInfo.PerformLayout();
            this.gbBarCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbBarCode)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private TextBox tbName;
        private TextBox tbDescription;
        private Label lbDescription;
        private GroupBox gbBarCode;
        private PictureBox pbBarCode;
        private GroupBox groupBox1;
        private TextBox zhongliang;
        private Label lbmt;
        private TextBox quankou;
        private Label lbhome;
        private TextBox bianhao;
        private Label lbNumber;
        private TextBox kuanshi;
        private Label lbStyle;
        private TextBox caizhi;
        private Label lbMaterial;
        private PictureBox pbShowPic;
        private Label lbName;
        private FlowLayoutPanel flowLayoutPanel1;
        private GroupBox gbContactInfo;
        private TextBox tbShopAddress;
        private Label lbShopAddress;
        private TextBox tbShopKeeperPhone;
        private Label lbShopKeeperPhone;
        private TextBox tbShopKeeperName;
        private Label lbShopKeeperName;
        private TextBox tbShopName;
        private Label lbShopName;
        private TextBox tbCompanyName;
        private Label lbCompanyName;
        private GroupBox gbPrice;
        private Label lbLength;
        private TextBox zaiku;
        private Label lbWidth;
        private Label label1;
        private TextBox kuandu;
        private TextBox gongxiang;
        private Label lbSharePrice;
        private GroupBox gbBasicInfo;
        private Label label10;
        private Label label6;
        private Button btnClose;
        private Button btGetContactInfo;
        private TextBox changdu;
    }
}
