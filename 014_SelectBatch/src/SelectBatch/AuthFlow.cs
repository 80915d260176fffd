using System;
using System.ComponentModel;
using System.Web;
using KeyingToolUtilities;

namespace SelectBatch
{
    /// <summary>
    /// Drives the web sign-in of LoginWebForm: it opens the service's sign-in page in the embedded
    /// browser and watches the navigation for the return address, whose query carries the user
    /// name and the sign-in code. The code then signs the user in on the web service through Auth.
    /// </summary>
    public class AuthFlow : INotifyPropertyChanged
    {
        private const string SignInPath = "signin";
        private const string ReturnPath = "signin/complete";

        private readonly Action<string> m_navigate;
        private readonly Action m_onSucceeded;
        private readonly Action m_onFailed;
        private AuthFlowState m_state = AuthFlowState.Default;

        public event PropertyChangedEventHandler PropertyChanged;

        public AuthFlow(Action<string> navigate, Action onSucceeded, Action onFailed)
        {
            m_navigate = navigate;
            m_onSucceeded = onSucceeded;
            m_onFailed = onFailed;
        }

        public AuthFlowState State
        {
            get { return m_state; }
            set
            {
                if (m_state != value)
                {
                    m_state = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(State)));
                }
            }
        }

        /// <summary>
        /// Signs in with the session there is, or opens the sign-in page.
        /// </summary>
        public void TryLogin()
        {
            State = AuthFlowState.CheckingSession;
            if (Auth.Singleton.IsLoggedIn && Auth.Singleton.EnsureUserIsOnline())
            {
                Succeed();
                return;
            }

            State = AuthFlowState.InitiatingLogin;
            m_navigate(SignInUri.AbsoluteUri);
        }

        /// <summary>
        /// True when the address is the sign-in's return address, which the flow takes over (the
        /// browser must not load it).
        /// </summary>
        public bool OnNavigating(Uri uri)
        {
            if (uri == null || !uri.AbsoluteUri.StartsWith(ReturnUri.AbsoluteUri, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            State = AuthFlowState.ExchangingCode;
            var query = HttpUtility.ParseQueryString(uri.Query);
            string user = query["user"];
            string code = query["code"];
            if (!string.IsNullOrEmpty(user) && !string.IsNullOrEmpty(code) && Auth.Singleton.TryRestoreConnection(user, code))
            {
                Succeed();
            }
            else
            {
                State = AuthFlowState.Failed;
                m_onFailed?.Invoke();
            }
            return true;
        }

        /// <summary>
        /// The sign-in page has loaded: it is shown.
        /// </summary>
        public void OnNavigated()
        {
            if (State == AuthFlowState.InitiatingLogin)
            {
                State = AuthFlowState.PresentingWebLoginUI;
            }
        }

        /// <summary>
        /// The window closes: an unfinished sign-in ends.
        /// </summary>
        public void Cleanup()
        {
            if (State != AuthFlowState.Succeeded)
            {
                State = AuthFlowState.Default;
            }
        }

        private void Succeed()
        {
            State = AuthFlowState.Succeeded;
            m_onSucceeded?.Invoke();
        }

        private static Uri ServiceRoot
        {
            get { return new Uri(MainForm.Instance.Server.Endpoint.Address.Uri.GetLeftPart(UriPartial.Authority) + "/"); }
        }

        private static Uri ReturnUri
        {
            get { return new Uri(ServiceRoot, ReturnPath); }
        }

        private static Uri SignInUri
        {
            get { return new Uri(ServiceRoot, SignInPath + "?return=" + HttpUtility.UrlEncode(ReturnUri.AbsoluteUri)); }
        }
    }
}
