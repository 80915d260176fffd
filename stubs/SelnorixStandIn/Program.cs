// Stand-in for the Selnorix web service and the Selnorix stats web service, which cannot be had.
// Hosts ISelnorixWebService over HTTP on 127.0.0.1 (SOAP 1.2) and ISelnorixStatsWebService over
// HTTPS on localhost (SOAP 1.2 with WS-Addressing: over Mono's HTTPS channel the action of plain
// SOAP 1.2 does not reach the service), with the program's own contract types. Sign-in: HTTP
// Basic on the main service; any user name with a non-empty password is accepted.
//   mono SelnorixStandIn.exe DATA_FOLDER OUTPUT_FOLDER
// stubs/start-standin.sh builds it, makes the HTTPS certificate and starts it in the background.
using System;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.Text;
using System.Threading;
using KeyingToolUtilities.SelnorixService;
using KeyingToolUtilities.SelnorixStatsService;

namespace SelnorixStandIn
{
    /// <summary>Accepts any user name with a non-empty password.</summary>
    public class PasswordValidator : UserNamePasswordValidator
    {
        public override void Validate(string userName, string password)
        {
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password))
            {
                throw new SecurityTokenException("A user name and a password are needed.");
            }
        }
    }

    public static class Program
    {
        public const string MainUrl = "http://127.0.0.1:18731/svc/Selnorix.svc";
        public const string StatsUrl = "https://localhost:443/stats/SelnorixStatsService.asmx";

        private static ServiceHost Host(object service, Type contract, string url, MessageVersion version, TransportBindingElement transport)
        {
            var host = new ServiceHost(service);
            var credentials = new ServiceCredentials();
            credentials.UserNameAuthentication.UserNamePasswordValidationMode = UserNamePasswordValidationMode.Custom;
            credentials.UserNameAuthentication.CustomUserNamePasswordValidator = new PasswordValidator();
            host.Description.Behaviors.Remove<ServiceCredentials>();
            host.Description.Behaviors.Add(credentials);
            host.AddServiceEndpoint(contract, new CustomBinding(new TextMessageEncodingBindingElement(version, Encoding.UTF8), transport), new Uri(url));
            host.Open();
            return host;
        }

        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: SelnorixStandIn.exe DATA_FOLDER OUTPUT_FOLDER");
                return 2;
            }
            var store = new Store(args[0], args[1]) { MainUrl = MainUrl };
            const long maxMessage = 64 * 1024 * 1024;
            ServiceHost main = Host(new MainService(store), typeof(ISelnorixWebService), MainUrl, MessageVersion.Soap12,
                new HttpTransportBindingElement { AuthenticationScheme = AuthenticationSchemes.Basic, MaxReceivedMessageSize = maxMessage, MaxBufferSize = (int)maxMessage });
            ServiceHost stats = Host(new Stats.StatsService(store), typeof(ISelnorixStatsWebService), StatsUrl, MessageVersion.Soap12WSAddressing10,
                new HttpsTransportBindingElement { MaxReceivedMessageSize = maxMessage, MaxBufferSize = (int)maxMessage });
            Console.WriteLine("Selnorix stand-in: {0} and {1}; data {2}, output {3}", MainUrl, StatsUrl, store.DataDir, store.OutDir);
            // Runs until the process is ended.
            Thread.Sleep(Timeout.Infinite);
            main.Close();
            stats.Close();
            return 0;
        }
    }
}
