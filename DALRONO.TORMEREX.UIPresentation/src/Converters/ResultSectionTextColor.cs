/*
 * Turns a boxed double and a ProgressBarParameters name into a text brush for a WPF binding:
 * Convert rounds the value, parses the name, then picks a brush in a switch.
 */
using DALRONO.TORMEREX.Shared;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace DALRONO.TORMEREX.UIPresentation.Converters
{
    public class ResultSectionTextColor : IValueConverter
    {
        /// <summary>
        /// Black for any value or parameter kind, since both branches pick the same colour.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // value must be a boxed double and parameter a ProgressBarParameters name, or the
            // conversion throws.
            var val = Math.Round((double)value, 0);
            BrushConverter bc = new BrushConverter();
            Brush brush = (Brush)bc.ConvertFrom("#000000");

            // Enum.Parse here is case-sensitive, so a parameter such as "tensionutilizationbar"
            // throws instead of matching.
            var type = (ProgressBarParameters)Enum.Parse(typeof(ProgressBarParameters), parameter.ToString());

            // A parsed name outside these three cases skips the switch and keeps the default
            // brush.
            switch (type)
            {
                case (ProgressBarParameters.TensionUtilizationBar):
                    var roundSteel = Math.Round(2 * (val / 100), 2);

                    // val was rounded to whole numbers with midpoint-to-even, so 100.5 becomes 100
                    // and fails this test, while 100.6 becomes 101 and passes.
                    if (val > 100)
                        brush = (Brush)bc.ConvertFrom("#000000");

                    break;
                case (ProgressBarParameters.ShearUtilizationBar):
                    var roundShear = Math.Round(2 * (val / 100), 2);

                    if (val > 100)
                        brush = (Brush)bc.ConvertFrom("#000000");

                    break;
                case (ProgressBarParameters.InteractionUtilizationBar):
                    var roundConcrete = Math.Round(2 * (val / 100), 2);

                    if (val > 100)
                        brush = (Brush)bc.ConvertFrom("#000000");

                    break;
            }

            return brush;
        }

        /// <summary>
        /// Any binding that writes a value back through this converter throws here.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
