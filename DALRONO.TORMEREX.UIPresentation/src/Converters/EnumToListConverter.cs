/*
 * Turns a binding into the DesignPresets enum values, leaving out any whose name appears in the
 * comma-separated converter parameter. The bound value is only cast to an enumerable; the returned
 * presets come from the enum, not from it.
 */
using DALRONO.TORMEREX.Shared;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace DALRONO.TORMEREX.UIPresentation.Converters
{
    public class EnumToListConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var eValues = ((IEnumerable)value).Cast<object>();
            string removes = (parameter != null) ? parameter.ToString() : string.Empty;
            // A parameter of "A, B,,C" yields ["A","B","C"], because empty pieces are dropped and
            // each name is trimmed. A null parameter gives an empty list, so every preset is
            // returned.
            List<String> removalList = removes.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToList();
            Type enumType = typeof(DesignPresets);
            Array presetValues = Enum.GetValues(typeof(DesignPresets));

            IEnumerable allowedDesignPresets;

            try
            {
                // The query is lazy, so the catch blocks only guard building it; presets named in
                // removalList are left out.
                allowedDesignPresets = presetValues.Cast<object>().Where(enumVal => removalList.Contains(Enum.GetName(enumType, enumVal)) == false);
            }
            catch (ArgumentNullException) { allowedDesignPresets = presetValues; }
            catch (ArgumentException) { allowedDesignPresets = presetValues; }

            // Names are matched against Enum.GetName case-sensitively, so a name that differs only
            // in case removes nothing.
            return allowedDesignPresets;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
