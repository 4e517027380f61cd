/*
 * Lets the user enter a goods item's specification: length, width, ring size, weight and
 * thickness. SetValues fills the inputs from an ELRANOGoods object, GetValues writes them back
 * into the object it is given, and ResetControl zeroes them. Each text box's TextChanged and the
 * spinner's ValueChanged lead to tbLength_TextChanged, which raises the public ValueChanged flag,
 * so callers can tell whether the user edited anything since the last load or reset.
 */
using System;
using MireLin;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 规格数据输入
    /// </summary>
    public partial class DataInforControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 数据更改
        /// </summary>
        public bool ValueChanged = false;

        GetWeight getWeight;

        /// <summary>
        /// 数据信息更改
        /// </summary>
        public bool DataInfoChanged = false;

        public DataInforControl()
        {
            InitializeComponent();
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            getWeight = new GetWeight();
        }

        private void btMeter_Click(object sender, EventArgs e)
        {
            float fitem = 0.0f;
            try
            {
                // GetW fills fitem by reference; if it throws, the exception is logged and the
                // reading counts as zero.
                getWeight.GetW(ref fitem);
            }
            catch (Exception ex)
            {
                fitem = 0.0f;
                PriviTra.LogHelper.WriteLog(typeof(DataInforControl), ex);
            }
            // A reading of zero or below shows "0"; a reading of 12.5 shows "12.5". Length and
            // width are then set to zero as well.
            if (fitem <= 0)
            {
                tbWeight.Text = "0";
            }
            else
            {
                tbWeight.Text = fitem.ToString();
            }
            tbLength.Text = "0";
            tbWidth.Text = "0";
        }

        #region references
        /// <summary>
        /// 设置指定控件的内容
        /// </summary>
        /// <param name="prodcut">控件的对象</param>
        public void SetValues(ELRANO.Model.ELRANOModel.ELRANOGoods prodcut)
        {
            tbLength.Text = prodcut.GoodsLength.ToString();
            tbWidth.Text = prodcut.GoodsWidth.ToString();
            // The designer keeps NumericUpDown's default range of 0 to 100, so a ring value
            // outside it throws ArgumentOutOfRangeException.
            UpDown.Value = (decimal)prodcut.GoodsRing;
            tbWeight.Text = prodcut.GoodsWeight.ToString();
            tbHeight.Text = prodcut.GoodsThickness.ToString();
            // This must come last, because each assignment above raises a change event that sets
            // the flag to true.
            ValueChanged = false;
        }

        /// <summary>
        /// 更新指定的对象
        /// </summary>
        /// <param name="prodcut">待更新的对象</param>
        public ELRANO.Model.ELRANOModel.ELRANOGoods GetValues(ELRANO.Model.ELRANOModel.ELRANOGoods prodcut)
        {
            prodcut.GoodsLength = tbLength.GetFloatValue();
            prodcut.GoodsWidth = tbWidth.GetFloatValue();
            // The cast drops any fractional part of the spinner value.
            prodcut.GoodsRing = (int)UpDown.Value;
            prodcut.GoodsWeight = tbWeight.GetFloatValue();
            prodcut.GoodsThickness = tbHeight.GetFloatValue();
            return prodcut;
        }
        /// <summary>
        /// 清空数据
        /// </summary>
        public void ResetControl()
        {
            tbLength.Text = "0";
            tbWidth.Text = "0";
            UpDown.Value = 0;
            tbWeight.Text = "0";
            tbHeight.Text = "0";
            ValueChanged = false;
        } 
        #endregion

        private void tbLength_TextChanged(object sender, EventArgs e)
        {
            ValueChanged = true;
        }
    }
}
