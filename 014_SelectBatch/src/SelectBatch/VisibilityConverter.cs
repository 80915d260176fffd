/*
 * Maps a bound value to a WPF Visibility: a truthy value gives Visible, anything else gives
 * InvisibleState, which defaults to Hidden and can be set to Collapsed. A converter parameter of
 * "inv" flips the result, and any other non-null parameter switches to an equality test against
 * the value. Only the forward direction is supported.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Color = System.Windows.Media.Color;

namespace SelectBatch
{
    public class VisibilityConverter : System.Windows.Data.IValueConverter
    {
        public Visibility InvisibleState { get; set; }

        public VisibilityConverter()
        {
            InvisibleState = Visibility.Hidden;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool inverse = (parameter != null) ? parameter.Equals("inv") : false;

            bool collapsed = false;
            
            if (parameter != null && !inverse)
            {
                // Any non-null parameter other than "inv" skips the type checks: parameter "Done"
                // with value "Done" gives Visible, but parameter "1" with int 1 does not, since
                // Equals compares across types.
                collapsed = parameter.Equals(value);
            }
            else if (value is bool)
            {
                collapsed = (bool)value;
            }
            else
            if (value is int)
            {
                collapsed = ((int)value != 0);
            }
            else
            if (value is long)
            {
                collapsed = ((long)value != 0);
            }
            else if (value is string)
            {
                collapsed = !string.IsNullOrEmpty((string)value);
            }
            else if (value is Visibility)
            {
                collapsed = ((Visibility)value == Visibility.Visible);
            }
            else
            {
                collapsed = (value != null);
            }

            // Here collapsed true means visible, and XOR with inverse flips it: value true with
            // "inv" gives InvisibleState.
            return ((collapsed ^ inverse) ? Visibility.Visible : InvisibleState);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
