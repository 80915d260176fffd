/*
 * A modal dialog that hosts an embedded Chromium browser and drives an AuthFlow. The flow loads
 * URLs into the browser, is told about each navigation and reports success or failure, and either
 * result hides the dialog. DoLogin shows the dialog and passes the outcome to a callback once it
 * returns. When the window is hidden, the flow is cleaned up and dropped.
 */
using KeyingToolUtilities;
using System;
using CefSharp;
using CefSharp.WinForms;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using NavigatingEventArgs = System.Windows.Navigation.NavigatingCancelEventArgs;
using System.Threading.Tasks;
using System.Windows.Navigation;

namespace SelectBatch
{
    /// <summary>
    /// Interaction logic for LoginWebForm.xaml
    /// </summary>
    public partial class LoginWebForm : Window
    {
        private CefCallbacksWrapper          _cefWrappers;
        private ChromiumWebBrowser           _browser;
        
        // Properties

        public AuthFlow Flow {
            get { return (AuthFlow) GetValue(FlowProperty); }
            set { SetValue(FlowProperty, value);            }
        }

        // Using a DependencyProperty as the backing store for Flow.
        public static readonly DependencyProperty FlowProperty =
            DependencyProperty.Register("Flow", typeof(AuthFlow),
                                        typeof(LoginWebForm), null);

        // Methods

        public static void DoLogin(Window parent, System.Action<bool> cb)
        {
            LoginWebForm wnd = new LoginWebForm();
            wnd.Owner = parent;
            // OnSucceeded and OnFailed call Hide, which ends this modal call, so Succeeded holds
            // the final result here.
            wnd.ShowDialog();
            cb?.Invoke(wnd.Succeeded);
        }


        public bool Succeeded { get; private set; }

        public LoginWebForm()
        {
            InitializeComponent();
            Succeeded = false;

            // The loader lambda reads _browser when it runs, and _browser is only created in
            // OnWindowLoaded, so the flow must not load a URL before then.
            Flow = new AuthFlow(s =>
            {
                _browser.Load(s);
            }, 
            OnSucceeded, OnFailed);
        }
        
        private void OnSucceeded()
        {
            Succeeded = true;
            Hide();
        }

        private void OnFailed()
        {
            Succeeded = false;
            Hide();
        }

        private async void OnWindowLoaded(object sender, RoutedEventArgs e)
        {
            // Resets the flow state each time the window loads, before any browser events arrive.
            Flow.State = AuthFlowState.Default;

            // This loads about:blank
            _browser = new ChromiumWebBrowser("", null);

            // Setting browser to null before the embedded browser is completely initialized causes a crash, 
            // so keep the reference around explicitly
            _cefWrappers = new CefCallbacksWrapper(_browser);

            _cefWrappers.Navigating += (b, u) =>
            {
                // The null check is needed because Flow is set to null when the window is hidden,
                // while the browser may still raise events.
                Flow?.OnNavigating(u);
               
            };

            _cefWrappers.Navigated += (b) =>
            {
                Flow?.OnNavigated();
            };

            WindowsFormsHost host = new WindowsFormsHost();
            host.Child = _browser;
            BrowserHost.Children.Add(host);

            // Wait for browser to show about:blank and release the view
            await Task.Delay(200);

            // Starts the login only after the delay, once the browser has shown its blank page.
            Flow?.TryLogin();
        }

        private void OnBrowserNavigating(object sender, NavigatingEventArgs e)
        {
            // When the flow returns true, it has handled the URL itself, so this navigation is
            // cancelled.
            if (Flow.OnNavigating(e.Uri))
            {
                e.Cancel = true;
            }
        }

        private void OnBrowserNavigated(object sender, NavigationEventArgs e)
        {
            Flow.OnNavigated();
        }

        private void OnVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Hiding ends the flow, whether from success, from failure or from the user closing
            // the window.
            if (IsVisible == false)
            {
                Flow?.Cleanup();
                // With Flow null, any later browser callbacks do nothing.
                Flow = null;
            }
        }
    }
}
