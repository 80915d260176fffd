/*
 * Maps an authentication flow state to the visibility of one part of the login UI. The binding's
 * converter parameter string picks the part, and conversion only works in one direction.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace SelectBatch
{
    public class LoginUIConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, 
                              object parameter, CultureInfo culture)
        {
            // The bound value must be an AuthFlowState, because this cast throws for any other
            // value.
            AuthFlowState state = (AuthFlowState) value;
            object parm = parameter;
            if (parm != null)
            {
                string s;
                if ((s = parm as string) != null)
                {
                    switch (s)
                    {
                        case "login_bt_vis":
                            // Hidden, unlike Collapsed, keeps the element's layout space, so
                            // swapping parts does not shift the rest of the window.
                            return state == AuthFlowState.Default ? Visibility.Visible : Visibility.Hidden;                            

                        case "progress_vis":
                            // The progress indicator shows during any of the four busy states.
                            return state == AuthFlowState.CheckingSession ||
                                state == AuthFlowState.InitiatingLogin ||
                                state == AuthFlowState.ExchangingCode ||
                                state == AuthFlowState.LoggingOut ? Visibility.Visible : Visibility.Hidden;

                        case "web_vis":
                            return state == AuthFlowState.PresentingWebLoginUI  ? Visibility.Visible : Visibility.Hidden;
                    }
                }
            }
            // A missing or unknown parameter returns UnsetValue, so the binding falls back to its
            // default value.
            return DependencyProperty.UnsetValue;
        }

        public object ConvertBack(object value, Type targetType,
                                  object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
