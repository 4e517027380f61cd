/*
 * Subclasses the WinForms ComboBox but adds no fields, overrides or constructor logic.
 */
namespace Prisalia.ShareProduct.BLL.UI
{
    public class MyCombox : System.Windows.Forms.ComboBox
    {
        public MyCombox()
        {
        }

    }

}
