/*
 * Picks a brush for a utilization value: black by default, and red above 100 for the three
 * progress-bar kinds handled. Any other ProgressBarParameters member stays black.
 */
using DALRONO.TORMEREX.Shared;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace DALRONO.TORMEREX.UIPresentation.Converters
{
    public class ResultSectionColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed double and is rounded to two places first. So 100.004
            // becomes 100.00 and stays black, while 100.006 becomes 100.01 and turns red.
            var val = Math.Round((double)value, 2);
            BrushConverter bc = new BrushConverter();
            Brush brush = (Brush)bc.ConvertFrom("#000000");

            // The parameter must name a ProgressBarParameters member. Enum.Parse throws
            // ArgumentException for any other text, and a null parameter throws at ToString.
            var type = (ProgressBarParameters)Enum.Parse(typeof(ProgressBarParameters), parameter.ToString());

            switch (type)
            {
                case (ProgressBarParameters.TensionUtilizationBar):
                    var roundSteel = Math.Round(2 * (val / 100));

                    if (val > 100)
                        brush = (Brush)bc.ConvertFrom("#FF0000");

                    break;
                case (ProgressBarParameters.ShearUtilizationBar):
                    var roundShear = Math.Round(2 * (val / 100));

                    if (val > 100)
                        brush = (Brush)bc.ConvertFrom("#FF0000");

                    break;
                case (ProgressBarParameters.InteractionUtilizationBar):
                    var roundConcrete = Math.Round(2 * (val / 100));

                    if (val > 100)
                        brush = (Brush)bc.ConvertFrom("#FF0000");

                    break;
            }
            return brush;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
