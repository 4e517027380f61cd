/*
 * Shows a metal goods' fields in read-only boxes on the same grid as DiamondsControl; the
 * constructor builds them once and SetValues fills them.
 */
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;

namespace Prisalia.ProductDetail.UI
{
    /// <summary>
    /// Read-only properties of a precious-metal goods in ShowMetal.
    /// </summary>
    public class MetalControl : UserControl
    {
        TextBox tbMaterial, tbStyle, tbNumber, tbName, tbRing, tbWeight, tbLength, tbWidth, tbHeight, tbCerNumber, tbDescription;

        public MetalControl()
        {
            GroupBox gbMetal = ReadOnlyFields.Group(this, "属性");
            tbMaterial = ReadOnlyFields.Add(gbMetal, "材质", 0, 0);
            tbStyle = ReadOnlyFields.Add(gbMetal, "款式", 1, 0);
            tbNumber = ReadOnlyFields.Add(gbMetal, "编号", 2, 0);
            tbName = ReadOnlyFields.Add(gbMetal, "名称", 0, 1, 2);
            tbRing = ReadOnlyFields.Add(gbMetal, "圈口", 2, 1);
            tbWeight = ReadOnlyFields.Add(gbMetal, "重量", 0, 2);
            tbLength = ReadOnlyFields.Add(gbMetal, "长度", 1, 2);
            tbWidth = ReadOnlyFields.Add(gbMetal, "宽度", 2, 2);
            tbHeight = ReadOnlyFields.Add(gbMetal, "高度", 0, 3);
            // The certificate spans columns 1 and 2, so it reaches the last column and ends at
            // 392, making it 219 pixels wide.
            tbCerNumber = ReadOnlyFields.Add(gbMetal, "证书", 1, 3, 2);
            // The description alone fills row 4 across all three columns, 392 − 52 = 340 pixels
            // wide.
            tbDescription = ReadOnlyFields.Add(gbMetal, "描述", 0, 4, 3);
        }

        /// <summary>
        /// Numbers are shown through ToString in the current culture's format; the metal must not
        /// be null.
        /// </summary>
        public void SetValues(ELRANOMetal metal)
        {
            tbMaterial.Text = metal.GoodsMaterial;
            tbStyle.Text = metal.GoodsStyle;
            tbNumber.Text = metal.GoodsNumber;
            tbName.Text = metal.GoodsName;
            tbRing.Text = metal.GoodsRing.ToString();
            tbWeight.Text = metal.GoodsWeight.ToString();
            tbLength.Text = metal.GoodsLength.ToString();
            tbWidth.Text = metal.GoodsWidth.ToString();
            tbHeight.Text = metal.GoodsHeight.ToString();
            tbCerNumber.Text = metal.GoodsCerNumber;
            tbDescription.Text = metal.GoodsDescription;
        }
    }
}
