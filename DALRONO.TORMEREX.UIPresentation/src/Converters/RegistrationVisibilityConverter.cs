/*
 * Returns true only when all eight bound values are filled and valid. values 0 and 2 to 6 must
 * have non-blank text, values 1 and 7 must unbox to non-zero ints, and values[6] must be letters
 * and digits only, at least four long.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Data;

namespace DALRONO.TORMEREX.UIPresentation.Converters
{
    public class RegistrationVisibilityConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (!string.IsNullOrWhiteSpace(values[0].ToString())
                && (int)values[1] != 0
                && !string.IsNullOrWhiteSpace(values[2].ToString())
                && !string.IsNullOrWhiteSpace(values[3].ToString())
                && !string.IsNullOrWhiteSpace(values[4].ToString())
                && !string.IsNullOrWhiteSpace(values[5].ToString())
                && !string.IsNullOrWhiteSpace(values[6].ToString())
                && (int)values[7] != 0
                )
            {
                string cbuID = values[6].ToString();

                // For values[6], "AB12" gives true, while "AB1" (too short) and "AB-12" (hyphen)
                // give false. The regex alone would accept empty text, but the earlier checks
                // already exclude it.
                if (!string.IsNullOrWhiteSpace(values[6].ToString()) && Regex.IsMatch(cbuID, @"^[A-Za-z0-9]*$"))
                {
                    if (!string.IsNullOrWhiteSpace(cbuID) && cbuID.Length >= 4)
                        return true;
                    else
                        return false;
                }
                else
                    return false;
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
