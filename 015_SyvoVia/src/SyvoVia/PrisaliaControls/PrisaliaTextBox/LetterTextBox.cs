/*
 * A TextBox whose ToUpper flag maps onto CharacterCasing, so the base control converts letters as
 * they are typed; the flag reads true only for Upper.
 */
using System.Windows.Forms;

namespace SyvoVia.PrisaliaControls.PrisaliaTextBox
{
    /// <summary>
    /// 编号输入框：ToUpper为true时字母转为大写
    /// </summary>
    public class LetterTextBox : TextBox
    {
        public bool ToUpper
        {
            get { return CharacterCasing == CharacterCasing.Upper; }
            set { CharacterCasing = value ? CharacterCasing.Upper : CharacterCasing.Normal; }
        }
    }
}
