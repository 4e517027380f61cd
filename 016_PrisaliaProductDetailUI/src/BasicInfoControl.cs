/*
 * Shows one product's basic details in read-only text boxes inside a fixed-size group box.
 * SetValues loads the product into a shared ELRANOGoodsBaseToOne adapter and copies its fields to
 * the boxes. It then calls SetSpecial, which reloads the same adapter and relabels three gem
 * fields by material. The shop box is filled from ShopInf, not from the product.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELRANO.Model;
using ELRANO.Model.ELRANOModel;
using static ELRANO.Model.PrisaliaEnum;
using SyvoVia.PrisaliaSimpleClass;
using System.Drawing.Printing;
using PriviTra;

#endregion

namespace Prisalia.ProductDetail.UI
{
    public class BasicInfoControl : UserControl
    {
        private IContainer components;
        private GroupBox gbBasicInfo;
        private TextBox tbZhengshu;
        private Label lbZhengshu;
        private TextBox tbSe;
        private Label lbSe;
        private TextBox tbShui;
        private Label lbShui;
        private TextBox tbZhong;
        private Label lbZhong;
        private TextBox tbName;
        private Label lbName;
        private TextBox tbNumber;
        private Label lbNumber;
        private TextBox tbStyle;
        private Label lbStyle;
        private TextBox tbMaterial;
        private Label lbMaterial;
        private TextBox tbSource;
        private Label lbTheme;
        private TextBox tbTheme;
        private TextBox tbDescription;
        private Label lbDescription;
        private TextBox tbShopName;
        private Label lbSource;
        private Label lbShopName;

        /// <summary>
        /// Adapter reused for every product; each method reloads it with SetELRANOGoodsBase before
        /// reading it, so values are not taken from an earlier product.
        /// </summary>
        ELRANOGoodsBaseToOne toOne = new ELRANOGoodsBaseToOne();

        public BasicInfoControl()
        {
            InitializeComponent();
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
        }


        public void SetValues(ELRANOGoodsBase product)
        {
            // A null product leaves every box showing what the previous call put there.
            if (product == null) return;
            toOne.SetELRANOGoodsBase(product);
            tbMaterial.Text = toOne.GoodsMaterial;
            tbStyle.Text = toOne.GoodsStyle;
            tbNumber.Text = toOne.GoodsNumber;

            // SetSpecial reloads toOne with the same product, so the fields read after it match
            // those read before it.
            SetSpecial(product);

            // A Source of 0 shows 经销; any other value shows 代销.
            tbSource.Text = toOne.Source == 0 ? GoodsSource.经销.ToString() : GoodsSource.代销.ToString();
            // The shop name comes from the shared ShopInf setting.
            tbShopName.Text = ShopInf.ShopName;
            tbTheme.Text = toOne.GoodsTheme;
            tbName.Text = toOne.GoodsName;
            tbZhengshu.Text = toOne.GoodsCertificateNumber;
            tbDescription.Text = toOne.GoodsDescription;

            // Materials containing 彩宝 get gem figures prefixed to the description. For example,
            // grade A, main 1.2, side 0.3, gold 2.5 and description xyz give A主1.2副0.3金2.5xyz.
            if (toOne.GoodsMaterial.Contains("彩宝"))
            {
                tbDescription.Text = toOne.GemCutGrade + "主" + toOne.GemMainWeight + "副" + toOne.GemMateWeight + "金" + toOne.GemGoldenWeight + tbDescription.Text;
            }
        }

        /// <summary>
        /// 设置不同材质对应的属性
        /// </summary>
        public void SetSpecial(ELRANOGoodsBase product)
        {
            // Reloads the adapter itself so it can also be called without SetValues.
            toOne.SetELRANOGoodsBase(product);

            // Resets all three pairs first, so a material not matched below shows blank boxes
            // under the default 种/水/色 captions rather than the last product's values.
            lbZhong.Text = "种";
            tbZhong.Text = string.Empty;
            lbShui.Text = "水";
            tbShui.Text = string.Empty;
            lbSe.Text = "色";
            tbSe.Text = string.Empty;

            // Materials are compared exactly here, unlike the Contains check in SetValues. 翡翠
            // returns at once, and the later branches are independent ifs that at most one value
            // can satisfy.
            if (toOne.GoodsMaterial == "翡翠")
            {
                lbZhong.Text = "种";
                tbZhong.Text = toOne.GemSpecies;
                lbShui.Text = "水";
                tbShui.Text = toOne.GemTransparent;
                lbSe.Text = "色";
                tbSe.Text = toOne.GemColor;
                return;
            }
            else if (toOne.GoodsMaterial == "和田玉")
            {
                lbZhong.Text = "产地";
                tbZhong.Text = toOne.GemOriginalPlace;
                lbShui.Text = "料型";
                tbShui.Text = toOne.GemMaterialType;
                lbSe.Text = "色";
                tbSe.Text = toOne.GemColor;
            }
            if (toOne.GoodsMaterial == "其它")
            {
                lbZhong.Text = "产地";
                tbZhong.Text = toOne.GemOriginalPlace;
                lbShui.Text = "透明度";
                tbShui.Text = toOne.GemTransparent;
                lbSe.Text = "色";
                tbSe.Text = toOne.GemColor;
            }
            if (toOne.GoodsMaterial == "彩宝")
            {
                lbZhong.Text = "净度";
                tbZhong.Text = toOne.GemNeatness;
                lbShui.Text = "透明度";
                tbShui.Text = toOne.GemTransparent;
                lbSe.Text = "色";
                tbSe.Text = toOne.GemColor;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Lays out fixed pixel positions with AutoScaleMode None, so sizes do not scale with
        /// system DPI; every text box is read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.gbBasicInfo = new GroupBox();
            this.tbZhengshu = new TextBox();
            this.lbZhengshu = new Label();
            this.tbSe = new TextBox();
            this.lbSe = new Label();
            this.tbShui = new TextBox();
            this.lbShui = new Label();
            this.tbZhong = new TextBox();
            this.lbZhong = new Label();
            this.tbName = new TextBox();
            this.lbName = new Label();
            this.tbNumber = new TextBox();
            this.lbNumber = new Label();
            this.tbStyle = new TextBox();
            this.lbStyle = new Label();
            this.tbMaterial = new TextBox();
            this.lbMaterial = new Label();
            this.tbSource = new TextBox();
            this.lbTheme = new Label();
            this.tbTheme = new TextBox();
            this.tbDescription = new TextBox();
            this.lbDescription = new Label();
            this.tbShopName = new TextBox();
            this.lbSource = new Label();
            this.lbShopName = new Label();
            this.gbBasicInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbBasicInfo
            // 
            this.gbBasicInfo.Controls.Add(this.tbZhengshu);
            this.gbBasicInfo.Controls.Add(this.lbZhengshu);
            this.gbBasicInfo.Controls.Add(this.tbSe);
            this.gbBasicInfo.Controls.Add(this.lbSe);
            this.gbBasicInfo.Controls.Add(this.tbShui);
            this.gbBasicInfo.Controls.Add(this.lbShui);
            this.gbBasicInfo.Controls.Add(this.tbZhong);
            this.gbBasicInfo.Controls.Add(this.lbZhong);
            this.gbBasicInfo.Controls.Add(this.tbName);
            this.gbBasicInfo.Controls.Add(this.lbName);
            this.gbBasicInfo.Controls.Add(this.tbNumber);
            this.gbBasicInfo.Controls.Add(this.lbNumber);
            this.gbBasicInfo.Controls.Add(this.tbStyle);
            this.gbBasicInfo.Controls.Add(this.lbStyle);
            this.gbBasicInfo.Controls.Add(this.tbMaterial);
            this.gbBasicInfo.Controls.Add(this.lbMaterial);
            this.gbBasicInfo.Controls.Add(this.tbSource);
            this.gbBasicInfo.Controls.Add(this.lbTheme);
            this.gbBasicInfo.Controls.Add(this.tbTheme);
            this.gbBasicInfo.Controls.Add(this.tbDescription);
            this.gbBasicInfo.Controls.Add(this.lbDescription);
            this.gbBasicInfo.Controls.Add(this.tbShopName);
            this.gbBasicInfo.Controls.Add(this.lbSource);
            this.gbBasicInfo.Controls.Add(this.lbShopName);
            this.gbBasicInfo.Location = new System.Drawing.Point(0, 0);
            this.gbBasicInfo.Name = "gbBasicInfo";
            this.gbBasicInfo.Size = new System.Drawing.Size(424, 175);
            this.gbBasicInfo.TabIndex = 65;
            this.gbBasicInfo.TabStop = false;
            this.gbBasicInfo.Text = "基本信息";
            // 
            // tbZhengshu
            // 
            this.tbZhengshu.Location = new System.Drawing.Point(52, 145);
            this.tbZhengshu.Name = "tbZhengshu";
            this.tbZhengshu.ReadOnly = true;
            this.tbZhengshu.Size = new System.Drawing.Size(80, 21);
            this.tbZhengshu.TabIndex = 53;
            // 
            // lbZhengshu
            // 
            this.lbZhengshu.AutoSize = true;
            this.lbZhengshu.Location = new System.Drawing.Point(16, 149);
            this.lbZhengshu.Name = "lbZhengshu";
            this.lbZhengshu.Size = new System.Drawing.Size(29, 12);
            this.lbZhengshu.TabIndex = 52;
            this.lbZhengshu.Text = "证书";
            // 
            // tbSe
            // 
            this.tbSe.Location = new System.Drawing.Point(297, 55);
            this.tbSe.Name = "tbSe";
            this.tbSe.ReadOnly = true;
            this.tbSe.Size = new System.Drawing.Size(95, 21);
            this.tbSe.TabIndex = 51;
            // 
            // lbSe
            // 
            this.lbSe.AutoSize = true;
            this.lbSe.Location = new System.Drawing.Point(263, 59);
            this.lbSe.Name = "lbSe";
            this.lbSe.Size = new System.Drawing.Size(17, 12);
            this.lbSe.TabIndex = 50;
            this.lbSe.Text = "色";
            // 
            // tbShui
            // 
            this.tbShui.Location = new System.Drawing.Point(173, 55);
            this.tbShui.Name = "tbShui";
            this.tbShui.ReadOnly = true;
            this.tbShui.Size = new System.Drawing.Size(80, 21);
            this.tbShui.TabIndex = 49;
            // 
            // lbShui
            // 
            this.lbShui.AutoSize = true;
            this.lbShui.Location = new System.Drawing.Point(138, 59);
            this.lbShui.Name = "lbShui";
            this.lbShui.Size = new System.Drawing.Size(17, 12);
            this.lbShui.TabIndex = 48;
            this.lbShui.Text = "水";
            // 
            // tbZhong
            // 
            this.tbZhong.Location = new System.Drawing.Point(52, 55);
            this.tbZhong.Name = "tbZhong";
            this.tbZhong.ReadOnly = true;
            this.tbZhong.Size = new System.Drawing.Size(80, 21);
            this.tbZhong.TabIndex = 47;
            // 
            // lbZhong
            // 
            this.lbZhong.AutoSize = true;
            this.lbZhong.Location = new System.Drawing.Point(16, 59);
            this.lbZhong.Name = "lbZhong";
            this.lbZhong.Size = new System.Drawing.Size(17, 12);
            this.lbZhong.TabIndex = 46;
            this.lbZhong.Text = "种";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(173, 115);
            this.tbName.Name = "tbName";
            this.tbName.ReadOnly = true;
            this.tbName.Size = new System.Drawing.Size(219, 21);
            this.tbName.TabIndex = 45;
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(138, 119);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(29, 12);
            this.lbName.TabIndex = 44;
            this.lbName.Text = "名称";
            // 
            // tbNumber
            // 
            this.tbNumber.Location = new System.Drawing.Point(297, 25);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.ReadOnly = true;
            this.tbNumber.Size = new System.Drawing.Size(95, 21);
            this.tbNumber.TabIndex = 43;
            // 
            // lbNumber
            // 
            this.lbNumber.AutoSize = true;
            this.lbNumber.Location = new System.Drawing.Point(263, 29);
            this.lbNumber.Name = "lbNumber";
            this.lbNumber.Size = new System.Drawing.Size(29, 12);
            this.lbNumber.TabIndex = 42;
            this.lbNumber.Text = "编号";
            // 
            // tbStyle
            // 
            this.tbStyle.Location = new System.Drawing.Point(173, 25);
            this.tbStyle.Name = "tbStyle";
            this.tbStyle.ReadOnly = true;
            this.tbStyle.Size = new System.Drawing.Size(80, 21);
            this.tbStyle.TabIndex = 41;
            // 
            // lbStyle
            // 
            this.lbStyle.AutoSize = true;
            this.lbStyle.Location = new System.Drawing.Point(138, 29);
            this.lbStyle.Name = "lbStyle";
            this.lbStyle.Size = new System.Drawing.Size(29, 12);
            this.lbStyle.TabIndex = 40;
            this.lbStyle.Text = "款式";
            // 
            // tbMaterial
            // 
            this.tbMaterial.Location = new System.Drawing.Point(52, 25);
            this.tbMaterial.Name = "tbMaterial";
            this.tbMaterial.ReadOnly = true;
            this.tbMaterial.Size = new System.Drawing.Size(80, 21);
            this.tbMaterial.TabIndex = 39;
            // 
            // lbMaterial
            // 
            this.lbMaterial.AutoSize = true;
            this.lbMaterial.Location = new System.Drawing.Point(16, 29);
            this.lbMaterial.Name = "lbMaterial";
            this.lbMaterial.Size = new System.Drawing.Size(29, 12);
            this.lbMaterial.TabIndex = 38;
            this.lbMaterial.Text = "材质";
            // 
            // tbSource
            // 
            this.tbSource.Location = new System.Drawing.Point(52, 85);
            this.tbSource.Name = "tbSource";
            this.tbSource.ReadOnly = true;
            this.tbSource.Size = new System.Drawing.Size(80, 21);
            this.tbSource.TabIndex = 5;
            // 
            // lbTheme
            // 
            this.lbTheme.AutoSize = true;
            this.lbTheme.Location = new System.Drawing.Point(16, 119);
            this.lbTheme.Name = "lbTheme";
            this.lbTheme.Size = new System.Drawing.Size(29, 12);
            this.lbTheme.TabIndex = 6;
            this.lbTheme.Text = "题材";
            // 
            // tbTheme
            // 
            this.tbTheme.Location = new System.Drawing.Point(52, 115);
            this.tbTheme.Name = "tbTheme";
            this.tbTheme.ReadOnly = true;
            this.tbTheme.Size = new System.Drawing.Size(80, 21);
            this.tbTheme.TabIndex = 8;
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(173, 145);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.ReadOnly = true;
            this.tbDescription.Size = new System.Drawing.Size(219, 21);
            this.tbDescription.TabIndex = 32;
            // 
            // lbDescription
            // 
            this.lbDescription.AutoSize = true;
            this.lbDescription.Location = new System.Drawing.Point(138, 149);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(29, 12);
            this.lbDescription.TabIndex = 20;
            this.lbDescription.Text = "描述";
            // 
            // tbShopName
            // 
            this.tbShopName.Location = new System.Drawing.Point(173, 85);
            this.tbShopName.Name = "tbShopName";
            this.tbShopName.ReadOnly = true;
            this.tbShopName.Size = new System.Drawing.Size(219, 21);
            this.tbShopName.TabIndex = 11;
            // 
            // lbSource
            // 
            this.lbSource.AutoSize = true;
            this.lbSource.Location = new System.Drawing.Point(16, 89);
            this.lbSource.Name = "lbSource";
            this.lbSource.Size = new System.Drawing.Size(29, 12);
            this.lbSource.TabIndex = 17;
            this.lbSource.Text = "来源";
            // 
            // lbShopName
            // 
            this.lbShopName.AutoSize = true;
            this.lbShopName.Location = new System.Drawing.Point(138, 89);
            this.lbShopName.Name = "lbShopName";
            this.lbShopName.Size = new System.Drawing.Size(29, 12);
            this.lbShopName.TabIndex = 10;
            this.lbShopName.Text = "店铺";
            // 
            // BasicInfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gbBasicInfo);
            this.Name = "BasicInfoControl";
            this.Size = new System.Drawing.Size(430, 179);
            this.gbBasicInfo.ResumeLayout(false);
            this.gbBasicInfo.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
