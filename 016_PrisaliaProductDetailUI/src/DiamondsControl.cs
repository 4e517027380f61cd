/*
 * Shows a diamond goods' fields in read-only boxes that ReadOnlyFields lays out on a three-column
 * grid inside one group box. The constructor builds the boxes once. SetValues copies the goods'
 * values into them, text fields as they are and numbers through ToString.
 */
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;

namespace Prisalia.ProductDetail.UI
{
    /// <summary>
    /// Read-only properties of a diamond goods in ShowDiamonds: basic data, stones, metal and the
    /// grading.
    /// </summary>
    public class DiamondsControl : UserControl
    {
        /// <summary>
        /// Each box holds one field, and SetValues is the only code here that writes their text.
        /// </summary>
        TextBox tbMaterial, tbStyle, tbNumber, tbName, tbRing, tbMainMetal, tbMetalWeight, tbMainGemWeight,
            tbMateGem, tbMateGemWeight, tbShape, tbColor, tbNeatness, tbFRS, tbCutGrade, tbSymmetric, tbPolishing,
            tbCerNumber, tbDescription;

        public DiamondsControl()
        {
            // Add takes column, row and an optional column span. A row's top is 25 + 30 × row, so
            // row 6 sits at 205 pixels.
            GroupBox gbDiamond = ReadOnlyFields.Group(this, "属性");
            tbMaterial = ReadOnlyFields.Add(gbDiamond, "材质", 0, 0);
            tbStyle = ReadOnlyFields.Add(gbDiamond, "款式", 1, 0);
            tbNumber = ReadOnlyFields.Add(gbDiamond, "编号", 2, 0);
            // Spanning two columns from column 0, the name box is 297 − 52 − 41 = 204 pixels wide
            // and ends before the ring caption.
            tbName = ReadOnlyFields.Add(gbDiamond, "名称", 0, 1, 2);
            tbRing = ReadOnlyFields.Add(gbDiamond, "圈口", 2, 1);
            tbMainMetal = ReadOnlyFields.Add(gbDiamond, "金属", 0, 2);
            tbMetalWeight = ReadOnlyFields.Add(gbDiamond, "金重", 1, 2);
            tbMainGemWeight = ReadOnlyFields.Add(gbDiamond, "主石", 2, 2);
            tbMateGem = ReadOnlyFields.Add(gbDiamond, "副石", 0, 3);
            tbMateGemWeight = ReadOnlyFields.Add(gbDiamond, "副重", 1, 3);
            tbShape = ReadOnlyFields.Add(gbDiamond, "形状", 2, 3);
            tbColor = ReadOnlyFields.Add(gbDiamond, "颜色", 0, 4);
            tbNeatness = ReadOnlyFields.Add(gbDiamond, "净度", 1, 4);
            tbFRS = ReadOnlyFields.Add(gbDiamond, "荧光", 2, 4);
            tbCutGrade = ReadOnlyFields.Add(gbDiamond, "切工", 0, 5);
            tbSymmetric = ReadOnlyFields.Add(gbDiamond, "对称", 1, 5);
            tbPolishing = ReadOnlyFields.Add(gbDiamond, "抛光", 2, 5);
            tbCerNumber = ReadOnlyFields.Add(gbDiamond, "证书", 0, 6);
            // Starting at column 1 and reaching the last column, the description box stretches to
            // 392, making it 392 − 173 = 219 pixels wide.
            tbDescription = ReadOnlyFields.Add(gbDiamond, "描述", 1, 6, 2);
        }

        /// <summary>
        /// The diamond must not be null; a null text field shows as an empty box.
        /// </summary>
        public void SetValues(ELRANODiamond diamond)
        {
            tbMaterial.Text = diamond.GoodsMaterial;
            tbStyle.Text = diamond.GoodsStyle;
            tbNumber.Text = diamond.GoodsNumber;
            tbName.Text = diamond.GoodsName;
            tbRing.Text = diamond.GoodsRing.ToString();
            tbMainMetal.Text = diamond.GoodsMainMetal;
            tbMetalWeight.Text = diamond.MetalWeight.ToString();
            tbMainGemWeight.Text = diamond.MainGemWeight.ToString();
            tbMateGem.Text = diamond.MateGem;
            tbMateGemWeight.Text = diamond.MateGemWeight.ToString();
            tbShape.Text = diamond.GemShape;
            tbColor.Text = diamond.GemColor;
            tbNeatness.Text = diamond.GemNeatness;
            tbFRS.Text = diamond.GemFRSValue;
            tbCutGrade.Text = diamond.GemCutGrade;
            tbSymmetric.Text = diamond.GemSymmetric;
            tbPolishing.Text = diamond.GemPolishing;
            tbCerNumber.Text = diamond.GoodsCerNumber;
            tbDescription.Text = diamond.GoodsDescription;
        }
    }
}
