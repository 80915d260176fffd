using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Forms;
using Interfaces;
using KeyingToolUtilities;
using KeyingToolUtilities.SelnorixService;
using ObvaLio;
using RenmeNix;
using SelectBatch;
using Xunit;
using DC = SelectBatch.Properties.Resources;

/// <summary>
/// Sign-in, download, cancel and submit through the select-batch view against the running
/// stand-in services (stubs/start-standin.sh). Each test signs in a new user.
/// </summary>
[Collection("SelectBatchServiceTests")]
public class SelectBatchServiceTests : IDisposable
{
    private readonly string m_user = "kt" + Guid.NewGuid().ToString("N").Substring(0, 12);
    private readonly List<EventHandler> m_answers = new List<EventHandler>();
    private Form m_window;

    public SelectBatchServiceTests()
    {
        Auth.Singleton.Logout();
    }

    public void Dispose()
    {
        foreach (EventHandler answer in m_answers)
        {
            Application.Idle -= answer;
        }
        Auth.Singleton.Logout();
        m_window?.Dispose();
        foreach (string project in Directory.GetDirectories(clsOBTETORDirectories.ProjectRootPath))
        {
            if (Directory.Exists(Path.Combine(project, m_user)))
            {
                Directory.Delete(Path.Combine(project, m_user), true);
            }
        }
    }

    /// <summary>The web service client as MainForm.GenerateSelnorixService makes it.</summary>
    private static SelnorixWebServiceClient Client(string address = null)
    {
        var server = address == null ? new SelnorixWebServiceClient("SelnorixAmazon") : new SelnorixWebServiceClient("SelnorixAmazon", address);
        BindingElementCollection elements = server.Endpoint.Binding.CreateBindingElements();
        elements.Find<MessageEncodingBindingElement>().MessageVersion = MessageVersion.Soap12;
        server.Endpoint.Binding = new CustomBinding(elements);
        return server;
    }

    private static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    /// <summary>Does what the user does in the next modal dialog of type T when it shows.</summary>
    private void Answer<T>(Action<T> answer) where T : Form
    {
        EventHandler onIdle = null;
        onIdle = (s, e) =>
        {
            T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
            if (dialog != null)
            {
                Application.Idle -= onIdle;
                answer(dialog);
            }
        };
        m_answers.Add(onIdle);
        Application.Idle += onIdle;
    }

    private SelectBatchControl ShowView(IMainForm main)
    {
        var view = new SelectBatchControl
        {
            AppSettings = main.AppSettings,
            Batch = new BatchInfo(),
            MainMenu = MainWindowDouble.Menu(),
            ImageViewer = new ImageViewerControl(),
            Dock = DockStyle.Fill
        };
        // The main window holds the batch list above the view and shows both.
        view.TopPanelControl.Visible = true;
        var split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
        split.Panel1.Controls.Add(view.TopPanelControl);
        view.TopPanelControl.Dock = DockStyle.Fill;
        split.Panel2.Controls.Add(view);
        m_window = new Form { Size = new System.Drawing.Size(1000, 700) };
        m_window.Controls.Add(split);
        m_window.Show();
        Application.DoEvents();
        return view;
    }

    [Fact]
    public void SignInThroughTheLoginDialogAsksForTheTermsOnce()
    {
        var main = new MainWindowDouble(Client());
        MainForm.Instance = main;
        Answer<frmLogin>(dialog =>
        {
            Field<TextBox>(dialog, "txtUserName").Text = m_user;
            Field<TextBox>(dialog, "txtPassword").Text = "secret";
            Field<Button>(dialog, "btnConnect").PerformClick();
        });
        Answer<frmTerms>(dialog =>
        {
            Field<ComboBox>(dialog, "cboQuestion").SelectedIndex = 0;
            ComboBox country = Field<ComboBox>(dialog, "cboCountry");
            country.SelectedItem = country.Items.Cast<CountryCombo.CountryWithCode>().First(c => c.Code == "SE");
            Field<Button>(dialog, "btnAccept").PerformClick();
        });
        SelectBatchControl view = ShowView(main);

        bool exit;
        view.LoadForm(out exit);

        Assert.False(exit);
        Assert.True(Auth.Singleton.IsLoggedIn);
        Assert.Equal(m_user, Auth.Singleton.UserName);
        Assert.Equal(m_user, SecurityHelper.DecryptString((string)main.AppSettings["UserName"]));
        int entry;
        Assert.True(main.Server.TCAccepted(out entry));
        Assert.Equal("SE", main.Server.GetCountryCode(out entry));
    }

    [Fact]
    public void UnreachableServiceGivesTheLoginErrors()
    {
        // No such host: offline.
        MainForm.Instance = new MainWindowDouble(Client("http://selnorix.invalid:18731/svc/Selnorix.svc"));
        Assert.False(Auth.Singleton.IsConnectedToInternet());
        Assert.Equal(DC.NoInternet, Assert.Throws<ApplicationException>(() => frmLogin.OnlineLogin(m_user, "secret")).Message);

        // The host answers but the service does not.
        MainForm.Instance = new MainWindowDouble(Client("http://127.0.0.1:18739/svc/Selnorix.svc"));
        Assert.True(Auth.Singleton.IsConnectedToInternet());
        ApplicationException error = Assert.Throws<ApplicationException>(() => frmLogin.OnlineLogin(m_user, "secret"));
        Assert.Equal(DC.WsErr, error.Message);
        Assert.IsAssignableFrom<CommunicationException>(error.InnerException);
        Assert.False(frmLogin.OnlineLoginProcessed);
    }
}
