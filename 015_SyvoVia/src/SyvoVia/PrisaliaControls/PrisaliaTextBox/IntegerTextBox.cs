/*
 * A TextBox that filters keystrokes down to digits, control keys and at most one decimal
 * separator. It reads its text back as numbers, and text that does not parse reads as 0.
 */
using System.Globalization;
using System.Windows.Forms;

namespace SyvoVia.PrisaliaControls.PrisaliaTextBox
{
    /// <summary>
    /// 数字输入框：只接受数字（MustInteger为false时还接受一个小数点）
    /// </summary>
    public class IntegerTextBox : TextBox
    {
        /// <summary>
        /// 只能输入整数
        /// </summary>
        public bool MustInteger { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            string point = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            // A separator is accepted only when decimals are allowed, the culture's separator is a
            // single character, and the text does not already contain one.
            bool isPoint = !MustInteger && point.Length == 1 && c == point[0] && !Text.Contains(point);
            if (!char.IsControl(c) && !char.IsDigit(c) && !isPoint)
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        public int GetIntValue()
        {
            // The cast truncates toward zero, so 3.9 gives 3 and -3.9 gives -3.
            return (int)GetDoubleValue();
        }

        public float GetFloatValue()
        {
            return (float)GetDoubleValue();
        }

        /// <summary>
        /// 不是数字时为0
        /// </summary>
        public double GetDoubleValue()
        {
            double value;
            // Parses with the current culture; empty or unparseable text yields 0, so an entered 0
            // cannot be told apart from no input.
            return double.TryParse(Text, out value) ? value : 0;
        }
    }
}
