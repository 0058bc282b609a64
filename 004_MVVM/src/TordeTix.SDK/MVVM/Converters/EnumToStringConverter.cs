/*
 * A markup-extension converter that turns an enum value into its member name using EnumType, and
 * parses the name back.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace TordeTix.SDK.MVVM.Converters
{
    public class EnumToStringConverter : MarkupExtension, IValueConverter
    {
        public Type EnumType { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // A value that matches no named member yields null.
            return Enum.GetName(EnumType, value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            // Parsing is case-sensitive and throws for an unknown name.
            return Enum.Parse(EnumType, (string)value);
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
