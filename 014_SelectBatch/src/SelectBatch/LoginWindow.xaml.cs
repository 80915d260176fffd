/*
 * A login window that opens the web login dialog, records whether it succeeded and hides itself on
 * success. A static field holds the window while it is visible, so other code can bring it to the
 * front. The remaining buttons open external pages.
 */
using KeyingToolUtilities;
using Newtonsoft.Json;
using System.Windows;

namespace SelectBatch
{
    /// <summary>
    /// Interaction logic for LoginWindow.xaml
    /// </summary>
    public partial class LoginWindow : Window
    {
        public bool Succeeded { get; private set; }

        /// <summary>
        /// Set and cleared by OnVisibleChanged, so it refers to a window only while that window is
        /// shown.
        /// </summary>
        private static LoginWindow _visibleWnd;

        public static void ActivateIfVisible()
        {
            // Does nothing when no login window is visible.
            _visibleWnd?.Activate();
        }

        public LoginWindow()
        {
            InitializeComponent();
            Succeeded = false;
        }

        private void OnWindowLoaded(object sender, RoutedEventArgs e)
        {
        }

        private void OnLoginClick(object sender, RoutedEventArgs e)
        {
            // DoLogin blocks on a modal dialog and calls OnWebLoginCompleted only after that
            // dialog returns.
            LoginWebForm.DoLogin(this, OnWebLoginCompleted);
        }

        private void OnWebLoginCompleted(bool succeeded)
        {
            Succeeded = succeeded;
            // On failure the window stays open so the user can try again.
            if (Succeeded)
            {
                Hide();
            }
        }

        private void OnVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Clearing the field when hidden stops ActivateIfVisible from raising a hidden window.
            _visibleWnd = IsVisible == true ? this : null;
        }

        private void OnLearnMoreClick(object sender, RoutedEventArgs e)
        {
            MainForm.LaunchUrl(Properties.Resources.LearnMoreUrl);
        }

        private void OnCreateClick(object sender, RoutedEventArgs e)
        {
            MainForm.LaunchUrl(Properties.Resources.CreateFreeAccountUrl);
        }

        private void OnTrialClick(object sender, RoutedEventArgs e)
        {
            MainForm.LaunchUrl(Properties.Resources.StartFreeTrialUrl);
        }

        private void OnBuyDNAClick(object sender, RoutedEventArgs e)
        {
            MainForm.LaunchUrl(Properties.Resources.BuyDNAKitUrl);
        }
    }
}
