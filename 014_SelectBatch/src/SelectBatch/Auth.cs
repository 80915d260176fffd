using System;
using System.Windows.Forms;
using KeyingTool.Shared.Logger;
using KeyingToolUtilities;
using RenmeNix;

namespace SelectBatch
{
    /// <summary>
    /// The signed-in user of the program. Sign-in goes through the login dialog (frmLogin), which
    /// signs in on the web service when online (terms and country included) and against the
    /// stored password hash when offline. Stored credentials restore the session without the
    /// dialog.
    /// </summary>
    public class Auth
    {
        private static readonly Auth s_singleton = new Auth();

        private string m_userName = string.Empty;
        private string m_token = string.Empty;

        private Auth()
        {
        }

        public static Auth Singleton
        {
            get { return s_singleton; }
        }

        /// <summary>
        /// The user name; empty while nobody is signed in.
        /// </summary>
        public string UserName
        {
            get { return m_userName; }
        }

        /// <summary>
        /// The secret that signs the user in again (stored encrypted in the settings).
        /// </summary>
        public string Token
        {
            get { return m_token; }
        }

        public bool IsLoggedIn { get; private set; }

        public bool HasLoginError { get; private set; }

        public string LoginErrorString { get; private set; } = string.Empty;

        public Guid SelnorixUserID
        {
            get { return frmLogin.UserID; }
        }

        public bool IsArbiter
        {
            get { return frmLogin.IsArbiter; }
        }

        public bool IsConnectedToInternet()
        {
            return frmLogin.IsConnectedToInternet();
        }

        /// <summary>
        /// Shows the login dialog. Returns false when the user closed it without signing in;
        /// otherwise IsLoggedIn, HasLoginError and LoginErrorString tell the outcome.
        /// </summary>
        public bool LoginToApplication()
        {
            using (frmLogin form = new frmLogin())
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                IsLoggedIn = form.IsValidLogin;
                HasLoginError = form.HadLoginError;
                LoginErrorString = form.LoginErrorMessage;
                if (IsLoggedIn)
                {
                    m_userName = frmLogin.Username;
                    m_token = form.Password;
                }
                return true;
            }
        }

        /// <summary>
        /// Signs the stored user in again on the web service.
        /// </summary>
        public bool TryRestoreConnection(string userName, string token)
        {
            SetUser(userName);
            bool bError;
            string errMessage;
            IsLoggedIn = frmLogin.Login(token, out bError, out errMessage);
            HasLoginError = bError;
            LoginErrorString = errMessage;
            if (IsLoggedIn)
            {
                m_token = token;
            }
            else
            {
                m_userName = string.Empty;
            }
            return IsLoggedIn;
        }

        /// <summary>
        /// Takes the stored user as signed in while offline; the web service session is opened
        /// later by EnsureUserIsOnline.
        /// </summary>
        public void SetUserParametersOffline(string userName, string token)
        {
            SetUser(userName);
            m_token = token;
            IsLoggedIn = true;
            HasLoginError = false;
            LoginErrorString = string.Empty;
        }

        /// <summary>
        /// True when the signed-in user has a web service session, opening one first if the user
        /// signed in offline.
        /// </summary>
        public bool EnsureUserIsOnline()
        {
            if (!IsLoggedIn || !IsConnectedToInternet())
            {
                return false;
            }
            if (frmLogin.OnlineLoginProcessed)
            {
                return true;
            }

            try
            {
                return frmLogin.OnlineLogin(m_userName, m_token);
            }
            catch (Exception ex)
            {
                CompoundLogger.Log(ex);
                return false;
            }
        }

        public void SetArbitratorRole()
        {
            frmLogin.SetArbitratorRole();
        }

        /// <summary>
        /// Ends the session: the next web service call needs a new sign-in.
        /// </summary>
        public void Logout()
        {
            IsLoggedIn = false;
            HasLoginError = false;
            LoginErrorString = string.Empty;
            m_userName = string.Empty;
            m_token = string.Empty;
            frmLogin.Username = string.Empty;
            frmLogin.UserID = Guid.Empty;
            frmLogin.OnlineLoginProcessed = false;
            MainForm.UserName = string.Empty;
            SurveyResultsManager.SetCredentials(null, null);
        }

        private void SetUser(string userName)
        {
            m_userName = userName;
            frmLogin.Username = userName;
            MainForm.UserName = userName;
        }
    }
}
