/*
 * Collects how many pieces are being put into stock and whether each piece gets its own number.
 * The getters read the count box and check box directly. ResetControl puts back the designer's
 * starting values: one piece and one shared number.
 */
namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 入库件数和编号方式
    /// </summary>
    public partial class InputPatternControl : System.Windows.Forms.UserControl
    {
        public InputPatternControl()
        {
            InitializeComponent();
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
        }

        /// <summary>
        /// true: 每件一个编号，件数即记录数；false: 一个编号记下全部件数
        /// </summary>
        public bool GetInputPattern()
        {
            return cbEachNumber.Checked;
        }

        /// <summary>
        /// 件数，没有输入时为0
        /// </summary>
        public int GetWantCount()
        {
            return tbCount.GetIntValue();
        }

        /// <summary>
        /// 清空数据：一件，一个编号
        /// </summary>
        public void ResetControl()
        {
            tbCount.Text = "1";
            cbEachNumber.Checked = false;
        }
    }
}
