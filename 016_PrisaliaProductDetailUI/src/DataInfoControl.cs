/*
 * Shows a product's measurements in a fixed-size group box. SetValues loads the product into its
 * own ELRANOGoodsBaseToOne adapter and writes each numeric value's ToString into a box. It then
 * shows the 珠径 pair only for 彩宝 materials.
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
    public class DataInfoControl : UserControl
    {
        private IContainer components;
        private GroupBox gbDataInfo;
        private TextBox tbDiameterSize;
        private Label lbLength;
        private TextBox tbWeight;
        private Label lbWidth;
        private Label lbDiameterSize;
        private Label lbHeight;
        private TextBox tbLength;
        private Label lbWeight;
        private TextBox tbHeight;
        private TextBox tbWidth;
        private Label lblZhuJing;
        private TextBox tbZhuJing;

        ELRANOGoodsBaseToOne toOne = new ELRANOGoodsBaseToOne();

        public DataInfoControl()
        {
            InitializeComponent();

            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
        }

        public void SetValues(ELRANOGoodsBase product)
        {
            toOne.SetELRANOGoodsBase(product);

            tbLength.Text = toOne.GoodsLength.ToString();
            tbWidth.Text = toOne.GoodsWidth.ToString();
            // The 厚度 box shows GoodsThickness, and the 圈口 box shows GoodsRing.
            tbHeight.Text = toOne.GoodsThickness.ToString();
            tbWeight.Text = toOne.GoodsWeight.ToString();
            tbDiameterSize.Text = toOne.GoodsRing.ToString();

            // Uses the same Contains test as BasicInfoControl's description prefix, so 彩宝 items
            // show 珠径 here and gem weights there.
            if (toOne.GoodsMaterial.Contains("彩宝"))
            {
                lblZhuJing.Visible = true;
                tbZhuJing.Visible = true;
                tbZhuJing.Text = toOne.GemDiameter.ToString();
            }
            else
            {
                // Hiding leaves any earlier 珠径 text in place until the next 彩宝 product overwrites
                // it.
                lblZhuJing.Visible = false;
                tbZhuJing.Visible = false;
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
        /// Positions are fixed pixels with AutoScaleMode None; the 珠径 pair sits in the third column
        /// of the second row.
        /// </summary>
        private void InitializeComponent()
        {
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.gbDataInfo = new GroupBox();
            this.tbZhuJing = new TextBox();
            this.lblZhuJing = new Label();
            this.tbDiameterSize = new TextBox();
            this.lbLength = new Label();
            this.tbWeight = new TextBox();
            this.lbWidth = new Label();
            this.lbDiameterSize = new Label();
            this.lbHeight = new Label();
            this.tbLength = new TextBox();
            this.lbWeight = new Label();
            this.tbHeight = new TextBox();
            this.tbWidth = new TextBox();
            this.gbDataInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDataInfo
            // 
            this.gbDataInfo.Controls.Add(this.tbZhuJing);
            this.gbDataInfo.Controls.Add(this.lblZhuJing);
            this.gbDataInfo.Controls.Add(this.tbDiameterSize);
            this.gbDataInfo.Controls.Add(this.lbLength);
            this.gbDataInfo.Controls.Add(this.tbWeight);
            this.gbDataInfo.Controls.Add(this.lbWidth);
            this.gbDataInfo.Controls.Add(this.lbDiameterSize);
            this.gbDataInfo.Controls.Add(this.lbHeight);
            this.gbDataInfo.Controls.Add(this.tbLength);
            this.gbDataInfo.Controls.Add(this.lbWeight);
            this.gbDataInfo.Controls.Add(this.tbHeight);
            this.gbDataInfo.Controls.Add(this.tbWidth);
            this.gbDataInfo.Location = new System.Drawing.Point(0, 0);
            this.gbDataInfo.Name = "gbDataInfo";
            this.gbDataInfo.Size = new System.Drawing.Size(424, 90);
            this.gbDataInfo.TabIndex = 64;
            this.gbDataInfo.TabStop = false;
            this.gbDataInfo.Text = "规格";
            // 
            // tbZhuJing
            // 
            this.tbZhuJing.BackColor = System.Drawing.SystemColors.Control;
            this.tbZhuJing.Location = new System.Drawing.Point(297, 55);
            this.tbZhuJing.Name = "tbZhuJing";
            this.tbZhuJing.Size = new System.Drawing.Size(82, 21);
            this.tbZhuJing.TabIndex = 46;
            // 
            // lblZhuJing
            // 
            this.lblZhuJing.AutoSize = true;
            this.lblZhuJing.Location = new System.Drawing.Point(265, 59);
            this.lblZhuJing.Name = "lblZhuJing";
            this.lblZhuJing.Size = new System.Drawing.Size(29, 12);
            this.lblZhuJing.TabIndex = 45;
            this.lblZhuJing.Text = "珠径";
            // 
            // tbDiameterSize
            // 
            this.tbDiameterSize.Location = new System.Drawing.Point(173, 55);
            this.tbDiameterSize.Name = "tbDiameterSize";
            this.tbDiameterSize.ReadOnly = true;
            this.tbDiameterSize.Size = new System.Drawing.Size(82, 21);
            this.tbDiameterSize.TabIndex = 44;
            // 
            // lbLength
            // 
            this.lbLength.AutoSize = true;
            this.lbLength.Location = new System.Drawing.Point(16, 29);
            this.lbLength.Name = "lbLength";
            this.lbLength.Size = new System.Drawing.Size(29, 12);
            this.lbLength.TabIndex = 21;
            this.lbLength.Text = "长度";
            // 
            // tbWeight
            // 
            this.tbWeight.Location = new System.Drawing.Point(52, 55);
            this.tbWeight.Name = "tbWeight";
            this.tbWeight.ReadOnly = true;
            this.tbWeight.Size = new System.Drawing.Size(80, 21);
            this.tbWeight.TabIndex = 42;
            // 
            // lbWidth
            // 
            this.lbWidth.AutoSize = true;
            this.lbWidth.Location = new System.Drawing.Point(138, 29);
            this.lbWidth.Name = "lbWidth";
            this.lbWidth.Size = new System.Drawing.Size(29, 12);
            this.lbWidth.TabIndex = 22;
            this.lbWidth.Text = "宽度";
            // 
            // lbDiameterSize
            // 
            this.lbDiameterSize.AutoSize = true;
            this.lbDiameterSize.Location = new System.Drawing.Point(138, 59);
            this.lbDiameterSize.Name = "lbDiameterSize";
            this.lbDiameterSize.Size = new System.Drawing.Size(29, 12);
            this.lbDiameterSize.TabIndex = 26;
            this.lbDiameterSize.Text = "圈口";
            // 
            // lbHeight
            // 
            this.lbHeight.AutoSize = true;
            this.lbHeight.Location = new System.Drawing.Point(263, 29);
            this.lbHeight.Name = "lbHeight";
            this.lbHeight.Size = new System.Drawing.Size(29, 12);
            this.lbHeight.TabIndex = 23;
            this.lbHeight.Text = "厚度";
            // 
            // tbLength
            // 
            this.tbLength.Location = new System.Drawing.Point(52, 25);
            this.tbLength.Name = "tbLength";
            this.tbLength.ReadOnly = true;
            this.tbLength.Size = new System.Drawing.Size(80, 21);
            this.tbLength.TabIndex = 39;
            // 
            // lbWeight
            // 
            this.lbWeight.AutoSize = true;
            this.lbWeight.Location = new System.Drawing.Point(16, 59);
            this.lbWeight.Name = "lbWeight";
            this.lbWeight.Size = new System.Drawing.Size(29, 12);
            this.lbWeight.TabIndex = 24;
            this.lbWeight.Text = "重量";
            // 
            // tbHeight
            // 
            this.tbHeight.Location = new System.Drawing.Point(297, 25);
            this.tbHeight.Name = "tbHeight";
            this.tbHeight.ReadOnly = true;
            this.tbHeight.Size = new System.Drawing.Size(82, 21);
            this.tbHeight.TabIndex = 41;
            // 
            // tbWidth
            // 
            this.tbWidth.Location = new System.Drawing.Point(173, 25);
            this.tbWidth.Name = "tbWidth";
            this.tbWidth.ReadOnly = true;
            this.tbWidth.Size = new System.Drawing.Size(82, 21);
            this.tbWidth.TabIndex = 40;
            // 
            // DataInfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gbDataInfo);
            this.Name = "DataInfoControl";
            this.Size = new System.Drawing.Size(430, 95);
            this.gbDataInfo.ResumeLayout(false);
            this.gbDataInfo.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
