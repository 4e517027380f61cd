/*
 * Shows a product's QR code, built by PriviTra.QRCode from the product ID, in a picture box that
 * fills the control and zooms the image. ResetControl clears the picture.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 显示产品的二维码
    /// </summary>
    public partial class CodeBarControl : UserControl
    {
        public CodeBarControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示产品编号的二维码
        /// </summary>
        public void ShowQRCode(string productID)
        {
            ShowPic(new PriviTra.QRCode().GetProductQRCode(productID));
        }

        public void ShowPic(Image image)
        {
            pbCode.Image = image;
        }

        public void ResetControl()
        {
            pbCode.Image = null;
        }
    }
}
