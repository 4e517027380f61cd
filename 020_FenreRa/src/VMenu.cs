/*
 * TextBlock that carries a Popup through the PopupWin dependency property, so XAML, styles and
 * bindings can attach one.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace FenreRa
{
    public class VMenu : TextBlock
    {
        /// <summary>
        /// Registered without metadata, so PopupWin stays null until a Popup is assigned.
        /// </summary>
        public static readonly DependencyProperty PopupWinProperty =
            DependencyProperty.Register("PopupWin", typeof(Popup), typeof(VMenu));
        public Popup PopupWin
        {
            get
            {
                return (Popup)GetValue(PopupWinProperty);
            }
            set
            {
                SetValue(PopupWinProperty, value);
            }
        }
    }
}
