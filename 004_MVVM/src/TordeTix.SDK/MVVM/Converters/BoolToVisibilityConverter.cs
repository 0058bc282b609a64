/*
 * A markup-extension value converter that maps a boolean to Visibility for bindings. Normally true
 * gives Visible and anything else gives Hidden, or Collapsed when CollapsedIfNotVisible is set.
 * With Invert, true gives Collapsed and anything else gives Visible. ConvertBack returns the value
 * unchanged.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace TordeTix.SDK.MVVM.Converters
{
    public class BoolToVisibilityConverter : MarkupExtension, IValueConverter
    {
        public bool Invert { get; set; }

        public bool CollapsedIfNotVisible { get; set; }

    
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            if (Invert)
                return InvertLogic(value);

            return StandardLogic(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            return value;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        /// <summary>
        /// CollapsedIfNotVisible plays no part in inverted mode.
        /// </summary>
        private object InvertLogic(object value)
        {
            if (value != null && typeof(bool).IsAssignableFrom(value.GetType()))
                if ((bool)value == true)
                    return Visibility.Collapsed;

            return Visibility.Visible;
        }

        private object StandardLogic(object value) {
            // Null or non-boolean input counts as not true, so the string "True" falls through to
            // Hidden or Collapsed.
            if (value != null && typeof(bool).IsAssignableFrom(value.GetType()))
                if ((bool)value == true)
                    return Visibility.Visible;

            if (CollapsedIfNotVisible)
                return Visibility.Collapsed;

            return Visibility.Hidden;
        }
    }
}
