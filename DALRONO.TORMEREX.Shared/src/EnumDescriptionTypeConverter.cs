/*
 * Lets a type-converter-based display show an enum member's Description text instead of its name,
 * falling back to EnumConverter's text otherwise.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace DALRONO.TORMEREX.Shared
{
    /// <summary>Shows an enum member as the text of its Description attribute, where it has one.</summary>
    public class EnumDescriptionTypeConverter : EnumConverter
    {
        public EnumDescriptionTypeConverter(Type type) : base(type)
        {
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value != null)
            {
                // GetField finds nothing for an undefined value or a flag combination, whose
                // ToString gives a number or a comma list, so those fall back to the base text.
                // ConvertFrom is not overridden, so text is parsed back by member name only.
                FieldInfo field = value.GetType().GetField(value.ToString());
                var description = field?.GetCustomAttribute<DescriptionAttribute>();
                if (description != null && !string.IsNullOrEmpty(description.Description))
                {
                    return description.Description;
                }
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
