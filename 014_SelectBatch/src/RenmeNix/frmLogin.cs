/*
 * A WinForms login dialog that signs a user in, either through a remote service when the machine
 * is online or against a locally stored password hash when it is offline, and keeps the resulting
 * name, GUID and role in static fields that the rest of the program reads. The Connect button
 * stores the typed username and calls Login, which probes connectivity and then either checks the
 * stored hash or calls OnlineLogin; a successful online sign-in writes a fresh salted hash to the
 * local dictionary. OnlineLogin fetches the user GUID, role, symmetric key and IV, saves the key
 * and IV to files, requires terms acceptance and asks for a country when the server has none. The
 * constructor also loads embedded fonts into a shared static collection and rescales control fonts
 * by the window's DPI.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DC = SelectBatch.Properties.Resources;
using KeyingToolUtilities;
using KeyingToolUtilities.SelnorixService;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using SelectBatch;

namespace RenmeNix
{
	public class frmLogin : Form
	{
		/// <summary>
		/// Per-dialog results set by btnConnect_Click and read by the caller through IsValidLogin,
		/// HadLoginError and LoginErrorMessage after the dialog closes.
		/// </summary>
		bool m_loginSuccessful = false;
		bool m_loginError = false;
		string m_loginErrMessage = string.Empty;
		/// <summary>
		/// Static, so the role outlives the dialog; written by OnlineLogin or SetArbitratorRole,
		/// never by the offline path.
		/// </summary>
		static private batchRole s_Role;

        
        /// <summary>
        /// Replaced by a new collection each time a frmLogin is constructed; CreateFont reads
        /// Families[0], so it needs InitCustomFonts to have run and loaded at least one font.
        /// </summary>
        private static PrivateFontCollection _privateFonts;

        /// <summary>
        /// Stays 0 until GetDisplayScaleFactor runs, which the constructor does only when fonts
        /// loaded.
        /// </summary>
        private static float _scaleFactor;
        /// <summary>
        /// On Windows versions without this export the call throws, and GetDisplayScaleFactor falls
        /// back to the screen DPI.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int GetDpiForWindow(IntPtr hWnd);


        public frmLogin()
		{
		    InitializeComponent();

            txtPassword.Padding = new Padding(txtPassword.Padding.Left, 5,txtPassword.Padding.Right, txtPassword.Padding.Bottom);
		    // Must run before the font loop below, which calls CreateFont and so needs the
		    // collection filled.
		    InitCustomFonts();

            // btn_EnabledChanged only fires on a change, so the starting colours are set here:
            // green when enabled, light grey when disabled.
            var buttons = new Button[] {btnConnect, btnCreateFreeAcc, btnStartTrial, btnBuyDna};
		    foreach (var button in buttons)
		    {
		        button.BackColor = button.Enabled ? Color.FromArgb(255, 107, 164, 16) : Color.FromArgb(255, 222, 222, 222);
		    }

            // Skipped when no family loaded, since CreateFont would otherwise index an empty
            // Families array.
            if (_privateFonts.Families.Length > 0)
            {
                var controls = new Control[]
                {
                    welcomeTitleLabel, welcomeDescriptionLabel, 
                    cannotLoginLinkLabel, connectAccountDescriptionLabel, 
                    connectAccountLabel, createGuestAccLabel, 
                    lblBuyDna, lblStartTrial, 
                    emailLabel, passwordLabel, 
                    btnBuyDna, btnConnect, 
                    btnCreateFreeAcc, btnStartTrial, 
                    txtUserName, txtPassword, 
                    cannotLoginLinkLabel, passwordLabel, 
                    emailLabel, poweredByLabel, chkRememberMe
                };

                // Each font keeps its numeric size but is rebuilt in pixels times the factor; at
                // 144 DPI the factor is 1.5, so a size of 12 becomes 18 px.
                var scaleFactor = GetDisplayScaleFactor(this.Handle);
                foreach (var control in controls)
                {
                    control.Font = CreateFont(control.Font.Size * scaleFactor, control.Font.Style, GraphicsUnit.Pixel);
                }

            }
        }



        /// <summary>
        /// AddMemoryFont takes a pointer to unmanaged memory, so the managed byte array is first
        /// copied into a CoTaskMem block of the same length.
        /// </summary>
        private static void LoadFont(byte[] font)
        {
            IntPtr fontPtr = Marshal.AllocCoTaskMem(font.Length);
            Marshal.Copy(font, 0, fontPtr, font.Length);
            _privateFonts.AddMemoryFont(fontPtr, font.Length);
        }

        /// <summary>
        /// Always uses the first loaded family; the style argument picks among the regular, bold,
        /// italic and bold-italic faces loaded by InitCustomFonts.
        /// </summary>
        public static Font CreateFont(float emSize, FontStyle style = FontStyle.Regular, GraphicsUnit unit = GraphicsUnit.Pixel)
        {
            return new Font(_privateFonts.Families[0], emSize, style, unit);
        }

        private void InitCustomFonts()
        {
            _privateFonts = new PrivateFontCollection();

            var fonts = new[]
            {
               global::SelectBatch.Properties.Resources.SourceSansPro_Regular,
               global::SelectBatch.Properties.Resources.SourceSansPro_Bold, 
               global::SelectBatch.Properties.Resources.SourceSansPro_Italic,
               global::SelectBatch.Properties.Resources.SourceSansPro_BoldItalic
            };

            foreach (var font in fonts)
            {
               LoadFont(font);
            }
        }

        public static float ScaleFactor => _scaleFactor;

        /// <summary>
        /// Divides the window DPI by 96, the 100% baseline: 120 DPI gives 1.25. The result is also
        /// kept in the static _scaleFactor behind ScaleFactor.
        /// </summary>
        public float GetDisplayScaleFactor(IntPtr windowHandle)
        {
            try
            {
                _scaleFactor = GetDpiForWindow(windowHandle) / 96f;
                return _scaleFactor;
            }
            catch (Exception)
            {
                // Graphics.FromHwnd with a zero handle measures the screen; only the vertical DPI
                // feeds the factor.
                float dpiX, dpiY;
                using (var graphics = Graphics.FromHwnd(IntPtr.Zero))
                {
                    dpiX = graphics.DpiX;
                    dpiY = graphics.DpiY;
                }

                _scaleFactor = dpiY / 96f;
                return _scaleFactor;
            }
        }
        public static batchRole UserRole 
		{
			get { return s_Role; }
			set { s_Role = value; }
		}
		public static bool IsArbiter { get { return UserRole == batchRole.arbiter; } }
		public bool IsValidLogin { get { return m_loginSuccessful; } }
		public bool HadLoginError { get { return m_loginError; } }
		public string LoginErrorMessage { get { return m_loginErrMessage; } }
		static string s_userName = string.Empty;
		public static string Username
		{
			get { return s_userName; }
			set { s_userName = value; }
		}
		public string Password
		{
			get { return txtPassword.Text; }
		}
		/// <summary>
		/// Only reports the checkbox state; nothing in this form stores it.
		/// </summary>
		public bool RemmemberMe
		{
			get { return this.chkRememberMe.Checked; }
		}
		static Guid s_Guid = Guid.Empty;
		public static Guid UserID
		{
			get { return s_Guid; }
			// The setter keeps MainForm.UserId in step; OnlineLogin writes s_Guid and
			// MainForm.UserId directly for the same effect.
			set { s_Guid = value; MainForm.UserId = s_Guid; }
		}



		private void btnConnect_Click(object sender, EventArgs e)
		{
			// The finally block hides the wait form on every path, including the terms-rejection
			// path.
			WaitHandler.ShowForm(global::SelectBatch.Properties.Resources.LoggingIn);

			try
			{
         		// Login reads the static s_userName rather than the text box, so it must be set
         		// before the call.
         		s_userName = txtUserName.Text;
				MainForm.UserName = s_userName;
				m_loginSuccessful = Login(txtPassword.Text, out m_loginError, out m_loginErrMessage);
				// The dialog closes with OK whether or not the login succeeded; the caller decides
				// using IsValidLogin and HadLoginError. Only a terms rejection closes with Cancel.
				DialogResult = DialogResult.OK;
				this.Close();
			}
			catch (TermsRejectedException)
			{
				m_loginSuccessful = false;
				DialogResult = DialogResult.Cancel;
				this.Close();
			}
			finally
			{
				WaitHandler.HideForm();
			}
		}

		/// <summary>
		/// Determines if we are connected to the Internet
		/// </summary>
		/// <returns>True if we are connected to the Internet; otherwise, false</returns>
		public static bool IsConnectedToInternet()
		{
			var isConnected = false;
            try
			{
				// Probes the configured service endpoint on port 443; any failure other than the
				// socket errors below counts as offline.
				isConnected = KeyingToolUtilities.ConnectionDetector.CanGoOnline(MainForm.Instance.Server.Endpoint.Address.Uri.AbsoluteUri, 443, 10);
			}
			catch (System.Net.Sockets.SocketException sockex)
			{
				if (sockex.SocketErrorCode == System.Net.Sockets.SocketError.NotConnected ||
					sockex.SocketErrorCode == System.Net.Sockets.SocketError.NotInitialized ||
					sockex.SocketErrorCode == System.Net.Sockets.SocketError.NoRecovery)
				{
					// no Internet connection
					isConnected = false;
				}
				else
				{
					// any other socket error (e.g. DNS failure or time-out): assume we are online
					isConnected = true;
				}
			}
			catch
			{
				// we assume that we're not online
				isConnected = false;
			}

			return isConnected;
		}


		/// <summary>
		/// Uses the current username and the given password to login; when online
		/// this also sets <see cref="s_Role"/>.
		/// bError is set to true if an error occurred.
		/// ErrMessage is set to the exception message if an error occurred.
		/// </summary>
		/// <param name="password"></param>
		/// <param name="bError">Out parameter</param>
		/// <param name="errMessage"></param>
		/// <returns>True if the login was successful; otherwise, false.</returns>
		static internal bool Login(string password, out bool bError, out string errMessage)
		{
			bool isValid = false;
			errMessage = string.Empty;
			bError = false;

			try
			{
				// The unsalted SHA-1 form is what earlier versions stored. It still signs in offline,
				// and the next online sign-in replaces it with a salted hash.
				string user = s_userName;
				string currentPwdHashed = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(password, "sha1");
				string storedPwdHashed = string.Empty;

				// The indexer is wrapped so that a missing user leaves storedPwdHashed empty. An
				// empty value matches neither the salted nor the SHA-1 form, so that user cannot
				// sign in offline.
				var dict = new UserDictionary();
				try
				{
					storedPwdHashed = dict[user];
				}
				catch
				{
					// ignore exception;
				}

				if (!IsConnectedToInternet())
				{
					// if we're offline then make sure we have a matching stored password for this user
					if (IsSaltedHashOf(storedPwdHashed, password) || storedPwdHashed.Equals(currentPwdHashed))
						isValid = true;
				}
				else
				{
					// if we're online then login to the SELNORIX server
					isValid = OnlineLogin(user, password);
					// Runs only after a successful online login: adds a salted hash for a new
					// user, or replaces an entry that is not a salted hash of this password, such
					// as the SHA-1 form or the hash of a changed password.
					if (isValid && !dict.ContainsKey(user))
						dict.Add(user, HashPassword(password));
					else if (isValid && !IsSaltedHashOf(storedPwdHashed, password))
						dict.TrySetValue(user, HashPassword(password));
				}
			}
			catch (TermsRejectedException)
			{
				// Rethrown so btnConnect_Click can close the dialog with Cancel; every other
				// exception, including the ApplicationException and WebException from OnlineLogin,
				// becomes bError plus its message and a false result.
				throw;
			}
			catch (Exception except)
			{
				isValid = false;
				bError = true;
				errMessage = except.Message;
			}

			return isValid;
		}

		/// <summary>
		/// Shared by HashPassword and IsSaltedHashOf and not stored with the hash, so changing it
		/// makes every existing salted hash fail to verify.
		/// </summary>
		const int PasswordHashIterations = 100000;

		/// <summary>
		/// A new salted hash of the password to sign in with offline: a random salt and the
		/// PBKDF2 (SHA-256) hash of the password, both Base64, joined by ':'.
		/// </summary>
		static string HashPassword(string password)
		{
			// A 16-byte salt is 24 Base64 characters and the 32-byte key 44, so a stored value is
			// 69 characters with ':' at index 24.
			byte[] salt = new byte[16];
			using (var random = new System.Security.Cryptography.RNGCryptoServiceProvider())
			{
				random.GetBytes(salt);
			}
			using (var pbkdf2 = new System.Security.Cryptography.Rfc2898DeriveBytes(password, salt, PasswordHashIterations, System.Security.Cryptography.HashAlgorithmName.SHA256))
			{
				return Convert.ToBase64String(salt) + ":" + Convert.ToBase64String(pbkdf2.GetBytes(32));
			}
		}

		/// <summary>
		/// True when storedHash was made by HashPassword from this password.
		/// </summary>
		static bool IsSaltedHashOf(string storedHash, string password)
		{
			// Base64 never contains ':', so a HashPassword value splits into exactly two parts,
			// while a SHA-1 hex string gives one part and returns false. A first part that is not
			// valid Base64 throws FormatException to the caller.
			string[] parts = storedHash.Split(':');
			if (parts.Length != 2)
				return false;
			using (var pbkdf2 = new System.Security.Cryptography.Rfc2898DeriveBytes(password, Convert.FromBase64String(parts[0]), PasswordHashIterations, System.Security.Cryptography.HashAlgorithmName.SHA256))
			{
				// The same salt, iteration count and algorithm reproduce the key only for the same
				// password; both sides are compared as Base64 text.
				return Convert.ToBase64String(pbkdf2.GetBytes(32)) == parts[1];
			}
		}


		/// <summary>
		/// Once an online login succeeds, later OnlineLogin calls return true right after the
		/// connectivity check, before any server call; the public setter lets callers reset it.
		/// </summary>
		public static bool OnlineLoginProcessed { get { return s_OnlineLoginProcessed; } set { s_OnlineLoginProcessed = value; } }
		static bool s_OnlineLoginProcessed = false;
		/// <summary>
		/// Carries a declined terms dialog from OnlineLogin through Login to btnConnect_Click,
		/// which is the only place that catches it.
		/// </summary>
		public class TermsRejectedException : ApplicationException
		{
			public TermsRejectedException() { }
		}

		/// <summary>
		/// Logins in in online mode through the SELNORIX web service and sets the Session ID.
		/// </summary>
		/// <param name="username">username (String)</param>
		/// <param name="password">password (String)</param>
		/// <returns>Boolean indicating if login was successful</returns>
		public static bool OnlineLogin(string username, string password)
		{
			bool isSuccessful = false;

			// Checked even when a login was already processed, so a repeat call while offline
			// throws.
			if (!IsConnectedToInternet())
			{
				throw new ApplicationException(DC.NoInternet);
			}
			if (s_OnlineLoginProcessed)
			{
				return true;
			}

			try
			{
				var server = MainForm.Instance.Server;
				if (null != server)
				{
					var creds = server.ClientCredentials;
					if (null != creds)
					{
						// Credentials are only reassigned when they differ from the ones already
						// on the client.
						if (creds.UserName.UserName != username ||
							creds.UserName.Password != password)
						{
							creds.UserName.UserName = username;
							creds.UserName.Password = password;
						}
					}
				}

				s_Guid = server.GetUserGuid();
				MainForm.UserId = s_Guid;
				int roleEntry;
				s_Role = MainForm.Instance.Server.GetUserRole(out roleEntry);

				// The key and IV are kept in the static Security fields and written to their
				// files, replacing earlier contents, before the terms check, so they are saved
				// even if the terms are later declined.
				KeyingToolUtilities.Security.Key = MainForm.Instance.Server.GetSymKey();
				KeyingToolUtilities.Security.IV = MainForm.Instance.Server.GetInitVector();

				// save keys locally
				System.IO.File.WriteAllBytes(KeyingToolUtilities.Security.KeyFile, KeyingToolUtilities.Security.Key);
				System.IO.File.WriteAllBytes(KeyingToolUtilities.Security.IVFile, KeyingToolUtilities.Security.IV);

				// check to see if the user agreed to the T&C
				if (!TCAcceptance())
				{
					// message to the user
					MessageBox.Show(DC.TCDeclinedExit, DC.TCDeclined, MessageBoxButtons.OK, MessageBoxIcon.Information);
					throw new TermsRejectedException();
				}

				int bEntry = 0;
				var userCountryCode = MainForm.Instance.Server.GetCountryCode(out bEntry);
				// The country dialog appears only when the server returns an empty code with
				// bEntry 0; whatever frm.Country holds after the dialog closes is sent back to the
				// server.
				if (0 == bEntry && String.IsNullOrEmpty(userCountryCode))
				{
					using (frmUserCountry frm = new frmUserCountry())
					{
						frm.ShowDialog();
						userCountryCode = frm.Country;
					}
					MainForm.Instance.Server.SetCountryCode(userCountryCode);
				}

				// Reached only after every server call and both prompts succeed, so the survey
				// credentials are set only for a complete login.
				SelectBatch.SurveyResultsManager.SetCredentials(username, password);
				isSuccessful = true;
			}
			catch (TermsRejectedException)
			{
				throw;
			}
			catch (Exception _x) when (_x is System.Web.Services.Protocols.SoapException ||
									  _x is System.ServiceModel.CommunicationException)
			{
				// if it looks like the server is not accessible, throw a more graceful message
				try // prevent an exception when we try to close a second time
				{
					// Abort is wrapped because the channel may already be closed or faulted; the
					// wrapper keeps the original exception as its inner exception.
					MainForm.Instance.Server.Abort();
				}
				catch { }
				throw (new ApplicationException(DC.WsErr, _x));
			}
			catch (WebException)
			{
				throw;
			}
			catch (Exception)
			{
				// Any other failure yields false without an error, so Login reports an invalid
				// login with no message.
				isSuccessful = false;
			}
			finally
			{
				// Records the outcome for the shortcut above; any failure or throw inside the try
				// resets the flag to false.
				s_OnlineLoginProcessed = isSuccessful;
			}
			return isSuccessful;
		}


		/// <summary>
		/// Checks if the user accepted the T&Cs; if they didn't then we display the T&Cs form for them to read/accept.
		/// </summary>
		/// <returns></returns>
		private static bool TCAcceptance()
		{
			// Only an OK result from the terms dialog counts; the participation answers and
			// country are then recorded with SetTCAcceptedDate3. Any other result returns false,
			// and OnlineLogin then shows a message and throws.
			bool accepted = false;

			int bEntry;
			var tcAccepted = MainForm.Instance.Server.TCAccepted(out bEntry);

			if (!tcAccepted)
			{
				// user has not accepted T&Cs yet
				using (var frm = new frmTerms())
				{
					// get T&C content..
					string appLanguage = (string)MainForm.Instance.AppSettings["ApplicationLanguage"];
					// The terms text comes from a separate stats server, localized by the
					// ApplicationLanguage setting.
					frm.LocalizedStrings = MainForm.StatsServer.GetLocalizedStrings(appLanguage, "AWAP Keying Tool", "Signup Source");
					frm.StartPosition = FormStartPosition.CenterParent;
					var result = frm.ShowDialog(); // show the T&Cs form to the user
					if (result == DialogResult.OK)
					{
						MainForm.Instance.Server.SetTCAcceptedDate3(frm.ParticipationQuestion, frm.ParticipationDescription, frm.Country);
						accepted = true;
					}
				}
			}
			else // user has accepted T&Cs previously (either a new or renewed T&C -- and they were asked to accept)
				accepted = true;

			return accepted;
		}	// end:TCAcceptance()

		#region Forgot Password Link Events
		private void link_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The URL is read from the LinkLabel's Tag, so each link using this handler needs a
			// string Tag.
			LinkLabel link = sender as LinkLabel;
			string url = link.Tag as string;
			MainForm.Instance.LaunchLinkURL(url);
		}
		#endregion


		#region Event Handlers
		private void txt_TextChanged(object sender, EventArgs e)
		{
			// Enabling here also recolours the button through btn_EnabledChanged; since btnConnect
			// is the AcceptButton, Enter only submits once both fields hold text.
			this.btnConnect.Enabled = 0 < txtUserName.Text.Length &&
									  0 < txtPassword.Text.Length;
		}
		#endregion

		
		/// <summary>
		/// Used by the Identify Needed program to login an arbitrator
		/// </summary>
		internal static void SetArbitratorRole()
		{
			// Sets the role without any login, which makes IsArbiter true.
			s_Role = batchRole.arbiter;
		}

		private void frmLogin_Load(object sender, EventArgs e)
        {
        }

        private void txtUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key handled keeps a typed space out of the username box.
            if (e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color lineColor = Color.FromArgb(255, 217, 217, 217);

            // An inset 3 px line drawn from the top of the left panel's right edge to 15 px above
            // its bottom separates the two columns.
            var separatorPen = new Pen(lineColor, 3f)
            {
                Alignment = PenAlignment.Inset
            };

            var graphics = e.Graphics;

            graphics.DrawLine(separatorPen, leftTableLayoutPanel.Right, leftTableLayoutPanel.Top,
                leftTableLayoutPanel.Right, leftTableLayoutPanel.Bottom - 15);

            base.OnPaint(e);
        }

        private void btn_EnabledChanged(object sender, EventArgs e)
        {
            var button = sender as Button;
            if (button == null) return;

            // Uses the same two colours as the constructor so enabled and disabled buttons look
            // alike wherever the state was set.
            button.BackColor = button.Enabled ? Color.FromArgb(255, 107, 164, 16) : Color.FromArgb(255, 222, 222, 222);
        }

        private void btnCreateFreeAcc_Click(object sender, EventArgs e)
        {
            // Each of these three buttons opens a URL kept in the resources through
            // MainForm.LaunchUrl; the two link labels below start their URLs with Process.Start
            // instead.
            MainForm.LaunchUrl(global::SelectBatch.Properties.Resources.CreateFreeAccountUrl);
        }

        private void btnStartTrial_Click(object sender, EventArgs e)
        {
            MainForm.LaunchUrl(global::SelectBatch.Properties.Resources.StartFreeTrialUrl);
        }

        private void btnBuyDna_Click(object sender, EventArgs e)
        {
            MainForm.LaunchUrl(global::SelectBatch.Properties.Resources.BuyDNAKitUrl);
        }

        private void welcomeDescriptionLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(global::SelectBatch.Properties.Resources.LearnMoreUrl);
        }

        private void cannotLoginLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(global::SelectBatch.Properties.Resources.HavingTroubleLoggingInUrl);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Text, sizes and positions come from the form's resource file through ApplyResources; the
        /// code here adds the colours, table cells and event wiring.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.poweredByLabel = new System.Windows.Forms.Label();
            this.rightTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.btnBuyDna = new System.Windows.Forms.Button();
            this.lblBuyDna = new System.Windows.Forms.Label();
            this.btnStartTrial = new System.Windows.Forms.Button();
            this.btnCreateFreeAcc = new System.Windows.Forms.Button();
            this.createGuestAccLabel = new System.Windows.Forms.Label();
            this.lblStartTrial = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.welcomeDescriptionLabel = new System.Windows.Forms.LinkLabel();
            this.welcomeTitleLabel = new System.Windows.Forms.Label();
            this.leftTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.cannotLoginLinkLabel = new System.Windows.Forms.LinkLabel();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.connectAccountDescriptionLabel = new System.Windows.Forms.Label();
            this.emailLabel = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.connectAccountLabel = new System.Windows.Forms.Label();
            this.btnConnect = new System.Windows.Forms.Button();
            this.chkRememberMe = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.rightTableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.leftTableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 250;
            this.toolTip1.AutoPopDelay = 7500;
            this.toolTip1.InitialDelay = 250;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 50;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Remember Me";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = global::SelectBatch.Properties.Resources.FTM_Logo_RegDialog_2x;
            this.panel1.Name = "panel1";
            // 
            // poweredByLabel
            // 
            resources.ApplyResources(this.poweredByLabel, "poweredByLabel");
            this.poweredByLabel.ForeColor = System.Drawing.Color.FromArgb(1, 107, 164, 16);
            this.poweredByLabel.Name = "poweredByLabel";
            this.poweredByLabel.UseCompatibleTextRendering = true;
            // 
            // rightTableLayoutPanel
            // 
            resources.ApplyResources(this.rightTableLayoutPanel, "rightTableLayoutPanel");
            this.rightTableLayoutPanel.Controls.Add(this.btnBuyDna, 0, 7);
            this.rightTableLayoutPanel.Controls.Add(this.lblBuyDna, 0, 6);
            this.rightTableLayoutPanel.Controls.Add(this.btnStartTrial, 0, 4);
            this.rightTableLayoutPanel.Controls.Add(this.btnCreateFreeAcc, 0, 1);
            this.rightTableLayoutPanel.Controls.Add(this.createGuestAccLabel, 0, 0);
            this.rightTableLayoutPanel.Controls.Add(this.lblStartTrial, 0, 3);
            this.rightTableLayoutPanel.Controls.Add(this.tableLayoutPanel1, 0, 8);
            this.rightTableLayoutPanel.Name = "rightTableLayoutPanel";
            // 
            // btnBuyDna
            // 
            resources.ApplyResources(this.btnBuyDna, "btnBuyDna");
            this.btnBuyDna.BackColor = System.Drawing.Color.FromArgb(107, 164, 16);
            this.btnBuyDna.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.btnBuyDna.ForeColor = System.Drawing.Color.White;
            this.btnBuyDna.Name = "btnBuyDna";
            this.btnBuyDna.UseVisualStyleBackColor = false;
            this.btnBuyDna.EnabledChanged += new System.EventHandler(this.btn_EnabledChanged);
            this.btnBuyDna.Click += new System.EventHandler(this.btnBuyDna_Click);
            // 
            // lblBuyDna
            // 
            resources.ApplyResources(this.lblBuyDna, "lblBuyDna");
            this.lblBuyDna.ForeColor = System.Drawing.Color.FromArgb(1, 107, 164, 16);
            this.lblBuyDna.Name = "lblBuyDna";
            this.lblBuyDna.UseCompatibleTextRendering = true;
            // 
            // btnStartTrial
            // 
            resources.ApplyResources(this.btnStartTrial, "btnStartTrial");
            this.btnStartTrial.BackColor = System.Drawing.Color.FromArgb(107, 164, 16);
            this.btnStartTrial.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.btnStartTrial.ForeColor = System.Drawing.Color.White;
            this.btnStartTrial.Name = "btnStartTrial";
            this.btnStartTrial.UseVisualStyleBackColor = false;
            this.btnStartTrial.EnabledChanged += new System.EventHandler(this.btn_EnabledChanged);
            this.btnStartTrial.Click += new System.EventHandler(this.btnStartTrial_Click);
            // 
            // btnCreateFreeAcc
            // 
            resources.ApplyResources(this.btnCreateFreeAcc, "btnCreateFreeAcc");
            this.btnCreateFreeAcc.BackColor = System.Drawing.Color.FromArgb(107, 164, 16);
            this.btnCreateFreeAcc.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.btnCreateFreeAcc.ForeColor = System.Drawing.Color.White;
            this.btnCreateFreeAcc.Name = "btnCreateFreeAcc";
            this.btnCreateFreeAcc.UseVisualStyleBackColor = false;
            this.btnCreateFreeAcc.EnabledChanged += new System.EventHandler(this.btn_EnabledChanged);
            this.btnCreateFreeAcc.Click += new System.EventHandler(this.btnCreateFreeAcc_Click);
            // 
            // createGuestAccLabel
            // 
            resources.ApplyResources(this.createGuestAccLabel, "createGuestAccLabel");
            this.createGuestAccLabel.ForeColor = System.Drawing.Color.FromArgb(1, 107, 164, 16);
            this.createGuestAccLabel.Name = "createGuestAccLabel";
            this.createGuestAccLabel.UseCompatibleTextRendering = true;
            // 
            // lblStartTrial
            // 
            resources.ApplyResources(this.lblStartTrial, "lblStartTrial");
            this.lblStartTrial.ForeColor = System.Drawing.Color.FromArgb(1, 107, 164, 16);
            this.lblStartTrial.Name = "lblStartTrial";
            this.lblStartTrial.UseCompatibleTextRendering = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.poweredByLabel, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // welcomeDescriptionLabel
            // 
            resources.ApplyResources(this.welcomeDescriptionLabel, "welcomeDescriptionLabel");
            this.welcomeDescriptionLabel.ForeColor = System.Drawing.Color.Black;
            this.welcomeDescriptionLabel.LinkColor = System.Drawing.Color.FromArgb(107, 164, 16);
            this.welcomeDescriptionLabel.Name = "welcomeDescriptionLabel";
            this.welcomeDescriptionLabel.TabStop = true;
            this.welcomeDescriptionLabel.UseCompatibleTextRendering = true;
            this.welcomeDescriptionLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.welcomeDescriptionLabel_LinkClicked);
            // 
            // welcomeTitleLabel
            // 
            resources.ApplyResources(this.welcomeTitleLabel, "welcomeTitleLabel");
            this.welcomeTitleLabel.ForeColor = System.Drawing.Color.FromArgb(1, 107, 164, 16);
            this.welcomeTitleLabel.Name = "welcomeTitleLabel";
            this.welcomeTitleLabel.UseCompatibleTextRendering = true;
            // 
            // leftTableLayoutPanel
            // 
            resources.ApplyResources(this.leftTableLayoutPanel, "leftTableLayoutPanel");
            this.leftTableLayoutPanel.Controls.Add(this.tableLayoutPanel2, 0, 3);
            this.leftTableLayoutPanel.Controls.Add(this.connectAccountDescriptionLabel, 0, 1);
            this.leftTableLayoutPanel.Controls.Add(this.connectAccountLabel, 0, 0);
            this.leftTableLayoutPanel.Controls.Add(this.btnConnect, 0, 6);
            this.leftTableLayoutPanel.Controls.Add(this.chkRememberMe, 0, 7);
            this.leftTableLayoutPanel.Name = "leftTableLayoutPanel";
            // 
            // cannotLoginLinkLabel
            // 
            resources.ApplyResources(this.cannotLoginLinkLabel, "cannotLoginLinkLabel");
            this.tableLayoutPanel2.SetColumnSpan(this.cannotLoginLinkLabel, 2);
            this.cannotLoginLinkLabel.ForeColor = System.Drawing.Color.Black;
            this.cannotLoginLinkLabel.LinkColor = System.Drawing.Color.FromArgb(107, 164, 16);
            this.cannotLoginLinkLabel.Name = "cannotLoginLinkLabel";
            this.cannotLoginLinkLabel.TabStop = true;
            this.cannotLoginLinkLabel.UseCompatibleTextRendering = true;
            this.cannotLoginLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cannotLoginLinkLabel_LinkClicked);
            // 
            // passwordLabel
            // 
            resources.ApplyResources(this.passwordLabel, "passwordLabel");
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.UseCompatibleTextRendering = true;
            // 
            // txtUserName
            // 
            resources.ApplyResources(this.txtUserName, "txtUserName");
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.txtUserName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUserName_KeyPress);
            // 
            // connectAccountDescriptionLabel
            // 
            resources.ApplyResources(this.connectAccountDescriptionLabel, "connectAccountDescriptionLabel");
            this.leftTableLayoutPanel.SetColumnSpan(this.connectAccountDescriptionLabel, 2);
            this.connectAccountDescriptionLabel.Name = "connectAccountDescriptionLabel";
            this.connectAccountDescriptionLabel.UseCompatibleTextRendering = true;
            // 
            // emailLabel
            // 
            resources.ApplyResources(this.emailLabel, "emailLabel");
            this.emailLabel.Name = "emailLabel";
            this.emailLabel.UseCompatibleTextRendering = true;
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // connectAccountLabel
            // 
            resources.ApplyResources(this.connectAccountLabel, "connectAccountLabel");
            this.leftTableLayoutPanel.SetColumnSpan(this.connectAccountLabel, 2);
            this.connectAccountLabel.ForeColor = System.Drawing.Color.FromArgb(1, 107, 164, 16);
            this.connectAccountLabel.Name = "connectAccountLabel";
            this.connectAccountLabel.UseCompatibleTextRendering = true;
            // 
            // btnConnect
            // 
            resources.ApplyResources(this.btnConnect, "btnConnect");
            this.btnConnect.BackColor = System.Drawing.Color.FromArgb(107, 164, 16);
            this.leftTableLayoutPanel.SetColumnSpan(this.btnConnect, 2);
            this.btnConnect.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.btnConnect.ForeColor = System.Drawing.Color.White;
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.UseVisualStyleBackColor = false;
            this.btnConnect.EnabledChanged += new System.EventHandler(this.btn_EnabledChanged);
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // chkRememberMe
            // 
            resources.ApplyResources(this.chkRememberMe, "chkRememberMe");
            this.leftTableLayoutPanel.SetColumnSpan(this.chkRememberMe, 2);
            this.chkRememberMe.Name = "chkRememberMe";
            this.chkRememberMe.UseCompatibleTextRendering = true;
            this.chkRememberMe.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.leftTableLayoutPanel.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.Controls.Add(this.emailLabel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.passwordLabel, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtPassword, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtUserName, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.cannotLoginLinkLabel, 0, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.leftTableLayoutPanel.SetRowSpan(this.tableLayoutPanel2, 3);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnConnect;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rightTableLayoutPanel);
            this.Controls.Add(this.welcomeDescriptionLabel);
            this.Controls.Add(this.welcomeTitleLabel);
            this.Controls.Add(this.leftTableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.rightTableLayoutPanel.ResumeLayout(false);
            this.rightTableLayoutPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.leftTableLayoutPanel.ResumeLayout(false);
            this.leftTableLayoutPanel.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Holds toolTip1, so disposing it in Dispose also releases the tooltip.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label poweredByLabel;
        private System.Windows.Forms.TableLayoutPanel rightTableLayoutPanel;
        private System.Windows.Forms.Button btnBuyDna;
        private System.Windows.Forms.Label lblBuyDna;
        private System.Windows.Forms.Button btnStartTrial;
        private System.Windows.Forms.Button btnCreateFreeAcc;
        private System.Windows.Forms.Label createGuestAccLabel;
        private System.Windows.Forms.Label lblStartTrial;
        private System.Windows.Forms.LinkLabel welcomeDescriptionLabel;
        private System.Windows.Forms.Label welcomeTitleLabel;
        private System.Windows.Forms.TableLayoutPanel leftTableLayoutPanel;
        private System.Windows.Forms.LinkLabel cannotLoginLinkLabel;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label connectAccountDescriptionLabel;
        private System.Windows.Forms.Label emailLabel;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label connectAccountLabel;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.CheckBox chkRememberMe;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    }
}
