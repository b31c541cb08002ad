using System;
using System.Globalization;

namespace Intersoft.Crosslight
{
    /// <summary>
    /// Converts values between the binding source and the binding target.
    /// </summary>
    public interface IValueConverter
    {
        /// <summary>
        /// Converts a source value into the value shown by the target.
        /// </summary>
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        /// <summary>
        /// Converts a target value back into the value stored in the source.
        /// </summary>
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }
}
