/*
 * Converts a multi-binding into Visible when the first value is non-null and the second is true,
 * and into Hidden otherwise, which keeps the element's layout space. ConvertBack throws, so the
 * binding must be one-way.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;



namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
   public class PasswordConfirmVisibilityConverter : IMultiValueConverter
    {

        #region IMultiValueConverter Members

        object IMultiValueConverter.Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // If values[1] is not a bool, the cast throws.
            return (values[0] != null) && ((bool)values[1]) ? Visibility.Visible : Visibility.Hidden; 
        }

        object[] IMultiValueConverter.ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
