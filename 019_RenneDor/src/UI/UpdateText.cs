/*
 * Shows one ELRANOGoods for editing in a fixed dialog, saves the edits and reports the result to
 * its caller through events. The constructor stores the goods and sets the basic control's
 * material. On Load, ShowValuesOnControls fills the controls and sets the show flags from
 * GoodsMaterial, and those flags later steer SpecialValueChanged and GetSpecialValue. Pressing
 * update applies only the changed panels to an object rebuilt through GZip, writes it with
 * OperateELRANOGoods, queues an Update upload entry if the item was uploaded before, raises
 * ReturnValue and closes with OK. Cancel closes and raises SetNull(true).
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenneDor.BLL;
using RaldaRa;
using ELRANO.Model.ELRANOModel;
using SyvoVia.PrisaliaControls;

namespace RenneDor.UI
{
    /// <summary>
    /// A modal dialog that edits one ELRANOGoods, saves it, and queues an upload update if the item
    /// was already uploaded.
    /// </summary>
    public class UpdateText : Form
    {
        /// <summary>
        /// The goods passed in; it is never edited, and it is the baseline stored as OldGoods when
        /// an upload update is queued.
        /// </summary>
        ELRANOGoods product;
        public UpdateText(ELRANOGoods p)
        {
            InitializeComponent();
            // Sets the same font that InitializeComponent already sets.
            this.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            product = p;
            // Replaces the designer's placeholder material before Load fills the controls.
            basicInfoControl1.Material = product.GoodsMaterial;
            basicInfoControl1.WantLetter(false);//不要字母
        }

        /// <summary>
        /// 根据类型展示控件
        /// </summary>
        /// <param name="p"></param>
        private void ShowValuesOnControls(ELRANOGoods p)
        {
            basicInfoControl1.SetValues(p);                    
            // A material matching no case sets no flag, so only the basic and price panels are
            // filled, and the colored-stone data panel is shown because showGeneralDataInfo stays
            // false.
            switch (p.GoodsMaterial) { 
                case "翡翠":
                {
                    showJadeite = true;
                    showGeneralDataInfo = true;
                    jadeiteInfoControl1.SetValues(p);
                    break;   
                }
                case "和田玉":
                {
                    showJade = true;
                    showGeneralDataInfo = true;
                    jadeInfoControl1.SetValues(p);
                    break;   
                }
                case "其它":
                {
                    showOther = true;
                    showGeneralDataInfo = true;
                    otherInfoControl1.SetValues(p);
                    break;   
                }
                case "彩宝":
                {
                    showColorStone = true;
                    showGeneralDataInfo = false;
                    coloredStoneControl1.SetValues(p);
                    break;
                }
            }            
            // Every special control whose flag is false is hidden, because they all share one
            // position.
            SetVisible(showJadeite, showJade, showOther, showColorStone);
            if(showGeneralDataInfo)
            {
                dataInforControl1.Visible = true;
                coloredStoneDataInfoControl1.Visible = false;
                dataInforControl1.SetValues(p);
            }
            else
            {
                dataInforControl1.Visible = false;
                coloredStoneDataInfoControl1.Visible = true;
                coloredStoneDataInfoControl1.SetValues(p);
            }
            priceControl1.SetValues(p);
        }

        /// <summary>
        /// 根据类型判断值是否修改
        /// </summary>
        /// <returns></returns>
        private bool SpecialValueChanged() {
            // At most one flag is set per dialog, so at most one branch below decides the result;
            // with no flag set, the result is false.
            bool re=false;
            if (showJadeite) {
                re = (jadeiteInfoControl1.ValueChanged || dataInforControl1.ValueChanged);
            }
            if (showJade) {
                re = (jadeInfoControl1.ValueChanged || dataInforControl1.ValueChanged);
            }
            if (showOther) {
                re = (otherInfoControl1.ValueChanged || dataInforControl1.ValueChanged);
            }
            if (showColorStone) {
                re = (coloredStoneControl1.ValueChanded || coloredStoneDataInfoControl1.ValueChanged);
            }
            return re;
        }
        
        /// <summary>
        /// 根据类型提取值
        /// </summary>
        /// <returns></returns>
        private ELRANOGoods GetSpecialValue(ELRANOGoods p) {
            // Each GetValues call returns the goods it is given to the next call, so the data
            // panel's values are applied after the material panel's values.
            if (showJadeite) {
                p=jadeiteInfoControl1.GetValues(p);
                p = dataInforControl1.GetValues(p);
            }
            if (showJade) {
                p = jadeInfoControl1.GetValues(p);
                p = dataInforControl1.GetValues(p);
            }
            if (showOther) {
                p = otherInfoControl1.GetValues(p);
                p = dataInforControl1.GetValues(p);
            }
            if (showColorStone)
            {
                p = coloredStoneControl1.GetValues(p);
                p = coloredStoneDataInfoControl1.GetValues(p);
            }
            return p;
        }

        /// <summary>
        /// 设置控件可见
        /// </summary>
        /// <param name="_showJadeite"></param>
        /// <param name="_showJade"></param>
        /// <param name="_showOther"></param>
        /// <param name="_showColorStone"></param>
        private void SetVisible(bool _showJadeite, bool _showJade, bool _showOther, bool _showColorStone) {
            this.jadeiteInfoControl1.Visible = _showJadeite;
            this.jadeInfoControl1.Visible = _showJade;
            this.otherInfoControl1.Visible = _showOther;
            this.coloredStoneControl1.Visible = _showColorStone;    
        }

        /// <summary>
        /// Set only by ShowValuesOnControls and read by SpecialValueChanged and GetSpecialValue, so
        /// those two give correct results only after Load has run.
        /// </summary>
        private bool showJadeite = false;
        private bool showJade = false;
        private bool showOther = false;
        private bool showColorStone = false;
        private bool showGeneralDataInfo = false;//显示通用数据信息控件

        public delegate void MyDelegate(bool setNull);
        /// <summary>
        /// Raised with true when the user cancels.
        /// </summary>
        public event MyDelegate SetNull;

        private void UpdateText_Load(object sender, EventArgs e)
        {
            ShowValuesOnControls(product);
        }

        public delegate void MyDelegate2(ELRANOGoods goods);
        /// <summary>
        /// Receives the saved goods after a successful update.
        /// </summary>
        public event MyDelegate2 ReturnValue;

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // If nothing changed, nothing is saved, no event is raised and the dialog stays open.
            if (basicInfoControl1.ValueChanged || priceControl1.ValueChanged || SpecialValueChanged())
            {
                //修改属性值
                //克隆对比物
                ELRANOGoods product1;
                // Round-trips product through GZip.ZipObject and UZipObject, so the edits go to
                // product1 while product stays as the comparison object.
                byte[] b = GZip.ZipObject<ELRANOGoods>(product);
                product1 = (ELRANOGoods)GZip.UZipObject<ELRANOGoods>(product, b);

                // Only panels that report a change write into product1, so fields in unchanged
                // panels keep the values from product.
                if (basicInfoControl1.ValueChanged)
                {                        
                    product1 = basicInfoControl1.GetValues(product1);
                }
                if (dataInforControl1.ValueChanged)
                {
                    product1 = dataInforControl1.GetValues(product1);
                }
                if (priceControl1.ValueChanged)
                {                        
                    product1 = priceControl1.GetValues(product1);
                }
                if (SpecialValueChanged()) {
                    product1 = GetSpecialValue(product1);
                }
                //保存修改
                OperateELRANOGoods oHG = new OperateELRANOGoods();
                // Set after all GetValues calls, so the saved object always carries the original
                // ID and UpdateGoods targets the same record.
                product1.ID = product.ID;
                oHG.UpdateGoods(product1);

                #region 判断修改的产品是否需要上传，弹出相应的提示
                // Checked after saving. If the goods were uploaded before, an Update entry is
                // queued with the unedited goods as OldGoods. Otherwise only a success message is
                // shown.
                if (oHG.ELRANOGoodsWasUpLoad(product.ID))
                {
                    UploadEntity u = new UploadEntity(product.ID, ELRANO.Model.Request.enumModelType.ELRANOGoods);
                    //更新类型为修改
                    u.OldGoods = product;
                    u.UType = UploadType.Update;
                    GoodsUploadHelper.CurrentTask.Put(u);
                    MessageBox.Show(this, "已加入上传列表,等待上传", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(this, "修改成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                #endregion

                // Raised before DialogResult is set, because setting DialogResult on a modal form
                // closes it.
                ReturnValue(product1);
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(this, "请修改属性值后点击修改", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Only closes the dialog and raises SetNull(true): nothing is saved and ReturnValue is not
        /// raised.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            SetNull(true);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container when disposing, then lets Form dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The four material controls all sit at (0,160) and both data panels at
        /// (0,200), so only the Visible flags set in ShowValuesOnControls decide which ones the
        /// user sees.
        /// </summary>
        private void InitializeComponent()
        {
            this.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dataInforControl1 = new SyvoVia.PrisaliaControls.DataInforControl();
            this.priceControl1 = new SyvoVia.PrisaliaControls.PriceControl();
            this.basicInfoControl1 = new SyvoVia.PrisaliaControls.BasicInfoControl();
            this.jadeiteInfoControl1 = new SyvoVia.PrisaliaControls.JadeiteInfoControl();
            this.jadeInfoControl1 = new SyvoVia.PrisaliaControls.JadeInfoControl();
            this.otherInfoControl1 = new SyvoVia.PrisaliaControls.OtherInfoControl();
            this.coloredStoneControl1 = new SyvoVia.PrisaliaControls.ColoredStoneControl();
            this.coloredStoneDataInfoControl1 = new SyvoVia.PrisaliaControls.ColoredStoneDataInfoControl();
            this.SuspendLayout();
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(126, 397);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 137;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(252, 396);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 138;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dataInforControl1
            // 
            this.dataInforControl1.Location = new System.Drawing.Point(0, 200);
            this.dataInforControl1.Name = "dataInforControl1";
            this.dataInforControl1.Size = new System.Drawing.Size(462, 117);
            this.dataInforControl1.TabIndex = 133;
            // 
            // priceControl1
            // 
            this.priceControl1.Location = new System.Drawing.Point(0, 323);
            this.priceControl1.Name = "priceControl1";
            this.priceControl1.Size = new System.Drawing.Size(462, 48);
            this.priceControl1.TabIndex = 132;
            // 
            // basicInfoControl1
            // 
            this.basicInfoControl1.Location = new System.Drawing.Point(0, 9);
            this.basicInfoControl1.Material = "翡翠F";
            this.basicInfoControl1.Name = "basicInfoControl1";
            this.basicInfoControl1.Size = new System.Drawing.Size(462, 150);
            this.basicInfoControl1.TabIndex = 131;
            // 
            // jadeiteInfoControl1
            // 
            this.jadeiteInfoControl1.Location = new System.Drawing.Point(0, 160);
            this.jadeiteInfoControl1.Name = "jadeiteInfoControl1";
            this.jadeiteInfoControl1.Size = new System.Drawing.Size(462, 27);
            this.jadeiteInfoControl1.TabIndex = 135;
            // 
            // jadeInfoControl1
            // 
            this.jadeInfoControl1.Location = new System.Drawing.Point(0, 160);
            this.jadeInfoControl1.Name = "jadeInfoControl1";
            this.jadeInfoControl1.Size = new System.Drawing.Size(462, 27);
            this.jadeInfoControl1.TabIndex = 134;
            // 
            // otherInfoControl1
            // 
            this.otherInfoControl1.Location = new System.Drawing.Point(0, 160);
            this.otherInfoControl1.Name = "otherInfoControl1";
            this.otherInfoControl1.Size = new System.Drawing.Size(462, 27);
            this.otherInfoControl1.TabIndex = 136;
            // 
            // coloredStoneControl1
            // 
            this.coloredStoneControl1.Location = new System.Drawing.Point(0, 160);
            this.coloredStoneControl1.Name = "coloredStoneControl1";
            this.coloredStoneControl1.ShowAll = false;
            this.coloredStoneControl1.Size = new System.Drawing.Size(462, 27);
            this.coloredStoneControl1.TabIndex = 139;
            // 
            // coloredStoneDataInfoControl1
            // 
            this.coloredStoneDataInfoControl1.Location = new System.Drawing.Point(0, 200);
            this.coloredStoneDataInfoControl1.Name = "coloredStoneDataInfoControl1";
            this.coloredStoneDataInfoControl1.Size = new System.Drawing.Size(464, 119);
            this.coloredStoneDataInfoControl1.TabIndex = 140;
            // 
            // UpdateText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(469, 440);
            this.Controls.Add(this.jadeiteInfoControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.dataInforControl1);
            this.Controls.Add(this.priceControl1);
            this.Controls.Add(this.basicInfoControl1);
            this.Controls.Add(this.jadeInfoControl1);
            this.Controls.Add(this.otherInfoControl1);
            this.Controls.Add(this.coloredStoneControl1);
            this.Controls.Add(this.coloredStoneDataInfoControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateText";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改属性";
            this.Load += new System.EventHandler(this.UpdateText_Load);
            this.ResumeLayout(false);
        }

        private DataInforControl dataInforControl1;
        private PriceControl priceControl1;
        private BasicInfoControl basicInfoControl1;
        /// <summary>
        /// Only the control for the current material is visible, and only that control is read when
        /// saving.
        /// </summary>
        private JadeiteInfoControl jadeiteInfoControl1;
        private JadeInfoControl jadeInfoControl1;
        private OtherInfoControl otherInfoControl1;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnCancel;
        private ColoredStoneControl coloredStoneControl1;
        private ColoredStoneDataInfoControl coloredStoneDataInfoControl1;
    }
}
