/*
 * A converter that negates numbers for bindings whose target type is double, in both directions.
 * Other target types and null values pass through unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace TordeTix.SDK.MVVM.Converters
{
    public class ToInverseNumberConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Accepts any convertible value, so the int 5 becomes -5.0, and strings are parsed
            // with the given culture.
            if (typeof(double).IsAssignableFrom(targetType) && value != null)
                return -System.Convert.ToDouble(value, culture);

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unboxes directly, so the value must already be a boxed double.
            if (typeof(double).IsAssignableFrom(targetType) && value != null)
                return -(double)value;

            return value;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
