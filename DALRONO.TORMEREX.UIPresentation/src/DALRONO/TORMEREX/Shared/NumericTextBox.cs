/*
 * A TextBox that rejects typed text containing any non-digit character and trims surrounding
 * whitespace when it loses focus.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace DALRONO.TORMEREX.Shared
{
    public class NumericTextBox : TextBox
    {
        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            // Setting Handled blocks the whole input, so "1a" is dropped entirely rather than
            // inserting only "1".
            e.Handled = !AreAllValidNumericChars(e.Text);
            base.OnPreviewTextInput(e);
        }

        private bool AreAllValidNumericChars(string str)
        {
            bool ret = true;

            foreach (char c in str)
            {
                // Once a character fails, &= keeps the result false; an empty string returns true.
                ret &= char.IsDigit(c);
            }
            return ret;
        }

        protected override void OnLostFocus(System.Windows.RoutedEventArgs e)
        {
            string text = this.Text;

            text = text.Trim();
            this.Text = text;
            base.OnLostFocus(e);
        }
    }
}
