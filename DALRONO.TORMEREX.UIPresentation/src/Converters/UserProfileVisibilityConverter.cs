/*
 * Returns whether a set of bound fields passes its checks, choosing one of two paths based on
 * values[2]. When values[2] is blank, values 0, 1, 3, 4 and 5 must be non-blank and values[6] must
 * be an int above zero. When values[2] has text, values 0 to 5 must be non-blank and values[2]
 * must be 10 to 12 digits. Both paths require values[5] to be letters and digits only, at least
 * four characters long.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Data;

namespace DALRONO.TORMEREX.UIPresentation.Converters
{
    public class UserProfileVisibilityConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var canLogin = false;
            // values[6] is unboxed only if the earlier tests pass. So when values[2] has text,
            // values[6] is never read and need not be an int.
            if (!string.IsNullOrWhiteSpace(values[0].ToString())
                && !string.IsNullOrWhiteSpace(values[1].ToString())
                && string.IsNullOrWhiteSpace(values[2].ToString())
                && !string.IsNullOrWhiteSpace(values[3].ToString())
                && !string.IsNullOrWhiteSpace(values[4].ToString())
                && !string.IsNullOrWhiteSpace(values[5].ToString())
                && (int)values[6] > 0)
            {
                string cbuId = values[5].ToString();
                if (!string.IsNullOrWhiteSpace(values[5].ToString()) && Regex.IsMatch(cbuId, @"^[A-Za-z0-9]*$"))
                {
                    if (!string.IsNullOrWhiteSpace(cbuId) && cbuId.Length >= 4)
                        canLogin = true;
                }
                else
                    canLogin = false;
                // If values[2] is blank but values[6] is zero or less, control falls to the next
                // branch. That branch needs values[2] filled, so the result is false.
                return canLogin;
            }
            else if (!string.IsNullOrWhiteSpace(values[0].ToString())
                && !string.IsNullOrWhiteSpace(values[1].ToString())
                && !string.IsNullOrWhiteSpace(values[2].ToString())
                && !string.IsNullOrWhiteSpace(values[3].ToString())
                && !string.IsNullOrWhiteSpace(values[4].ToString())
                && !string.IsNullOrWhiteSpace(values[5].ToString())
                )
            {
                string phoneNumber = values[2].ToString();
                string cbuId = values[5].ToString();
                if (!string.IsNullOrWhiteSpace(values[2].ToString())
                    && Regex.IsMatch(phoneNumber, @"^[0-9]{10,12}$")
                    && !string.IsNullOrWhiteSpace(values[5].ToString()) && Regex.IsMatch(cbuId, @"^[A-Za-z0-9]*$"))
                {
                    // "0123456789" is 10 digits and passes the regex above, while "012-345-6789"
                    // fails it. Once past the regex, the result depends on values[5] having at
                    // least four characters.
                    if ((!string.IsNullOrWhiteSpace(phoneNumber) || phoneNumber.Length > 0 && phoneNumber.Length < 12)
                        && (!string.IsNullOrWhiteSpace(cbuId) && cbuId.Length >= 4))
                        canLogin = true;
                }
                else
                    canLogin = false;
                return canLogin;
            }
            else
                return false;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
