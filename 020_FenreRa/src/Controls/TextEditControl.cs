using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace FenreRa.Controls
{
    /// <summary>
    /// A text box that tells when an edit is done: EditEnd is raised when it loses the keyboard
    /// focus with a text other than the one it had when it got the focus.
    /// </summary>
    public class TextEditControl : TextBox
    {
        public static readonly RoutedEvent EditEndRoutedEvent = EventManager.RegisterRoutedEvent(
            "EditEnd", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(TextEditControl));

        public event RoutedEventHandler EditEnd
        {
            add { AddHandler(EditEndRoutedEvent, value); }
            remove { RemoveHandler(EditEndRoutedEvent, value); }
        }

        private string textAtFocus;

        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnGotKeyboardFocus(e);
            textAtFocus = this.Text;
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            if (this.Text != textAtFocus)
            {
                this.RaiseEvent(new RoutedEventArgs(EditEndRoutedEvent, this));
            }
        }
    }
}
