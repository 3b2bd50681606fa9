/*
 * Checks the About box, the licence wizard, the trial-period arithmetic and the error report
 * dialog, driving them through their private fields and handlers. All of them share the
 * LicenseManager singleton and Settings.Default, so anything a test changes is restored in a
 * finally block. The error report test runs a one-request HTTP server on a free loopback port and
 * decodes the form body that the dialog posts to it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using App;
using branolix.Common.OnlineFeedback;
using branolix.FeedWriter.Properties;
using branolix.LicenseManager;
using DevComponents.DotNetBar;
using Xunit;

namespace Tests.App3
{
    /// <summary>
    /// The About box, the licence (trial only; every key refused) and the error report dialog.
    /// </summary>
    [Collection("App3")]
    public class LicenceAndReportTests
    {
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Unlike the dialog tests' helper, this one lets exceptions arrive wrapped in
        /// TargetInvocationException and always passes EventArgs.Empty.
        /// </summary>
        static void Call(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void AboutShowsVersionAndTheTrialWithDaysLeft()
        {
            LicenseManager licence = LicenseManager.Instance;
            Assert.Equal(LicenseState.Allowed, licence.State);
            int daysLeft = licence.RemainingTrialPeriodLength;
            Assert.InRange(daysLeft, 1, licence.TrialPeriodLength);

            Form parent = new Form();
            parent.Icon = System.Drawing.SystemIcons.Application;
            AboutForm about = new AboutForm(parent);
            Version version = typeof(AboutForm).Assembly.GetName().Version;
            Assert.EndsWith(" - " + version.Major + "." + version.Minor + "." + version.Build, Field<LabelX>(about, "lblVersion").Text);
            Assert.Contains(daysLeft.ToString(CultureInfo.CurrentCulture) + " days left", Field<LabelX>(about, "lblLicensee").Text);
            Assert.DoesNotContain("(", Field<LabelX>(about, "lblLicensee").Text);
            Assert.EndsWith(licence.AllowUpdatesUntil.Date.ToShortDateString(), Field<LabelX>(about, "lblUpdatesUntil").Text);
        }

        /// <summary>
        /// After a refused key the dialog stays open with "refused" in its status. The singleton
        /// still has an empty key, is still evaluating and is still Allowed, so a failed attempt
        /// changes nothing.
        /// </summary>
        [Fact]
        public void TheLicenceWizardRefusesAKey()
        {
            LicenseManager licence = LicenseManager.Instance;
            LicenseWizardForm wizard = new LicenseWizardForm(licence, false);
            Field<TextBox>(wizard, "txtLicensee").Text = "Someone";
            Field<TextBox>(wizard, "txtKey").Text = "AAAA-BBBB-CCCC-DDDD";
            Call(wizard, "RegisterClicked");
            Assert.NotEqual(DialogResult.OK, wizard.DialogResult);
            Assert.Contains("refused", Field<Label>(wizard, "lblStatus").Text);
            Assert.Equal(string.Empty, licence.LicenseKey);
            Assert.Equal(LicenseConfiguration.Evaluating, licence.Configuration);
            Assert.Equal(LicenseState.Allowed, licence.State);
        }

        /// <summary>
        /// The trial file of a user (application data redirected to a temporary folder): past the
        /// trial, or with the clock set back before the latest start, the state is Expired.
        /// </summary>
        [Theory]
        [InlineData(-40, -1, LicenseState.Expired)]
        [InlineData(-5, 3, LicenseState.Expired)]
        [InlineData(-5, -1, LicenseState.Allowed)]
        public void TheTrialCountsFromTheFirstStartAndEnds(int firstStartDays, int lastStartDays, LicenseState expected)
        {
            // Worked cases with a 30-day trial: a first start 5 days ago leaves 30 − 5 = 25 days,
            // Allowed. A first start 40 days ago is past 30, so the state is Expired with 0 left.
            // A latest start 3 days in the future means the clock went back, so the state is
            // Expired although only 5 days were used.
            string home = Path.Combine(Path.GetTempPath(), "app3-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(home, "branolix"));
            DateTime now = DateTime.UtcNow;
            // The trial file holds two round-trip ("o") UTC timestamps, the first start and then
            // the latest start.
            File.WriteAllLines(Path.Combine(home, "branolix", "FeedWriter.trial"), new[] { now.AddDays(firstStartDays).ToString("o"), now.AddDays(lastStartDays).ToString("o") });
            LicenseManager licence = LicenseManager.Instance;
            string saved = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            // The singleton was obtained before the redirect, yet its state must follow this file,
            // so the state is read from the file when it is asked for.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            try
            {
                // The length is fixed at 30 so that the expected day counts hold. It is set again
                // in finally so later tests see 30 whatever happened here.
                licence.TrialPeriodLength = 30;
                Assert.Equal(expected, licence.State);
                Assert.Equal(expected == LicenseState.Allowed ? 25 : 0, licence.RemainingTrialPeriodLength);
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", saved);
                licence.TrialPeriodLength = 30;
            }
        }

        /// <summary>
        /// Binding a TcpListener to port 0 lets the system pick a free port, which the HttpListener
        /// then takes. The server thread accepts one request, keeps its body and answers 200. Being
        /// a background thread, it cannot keep the test process alive if no request arrives.
        /// </summary>
        [Fact]
        public void TheErrorReportIsSentWithItsAttachment()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/errorreport/");
            listener.Start();
            string body = null;
            Thread server = new Thread(() =>
            {
                HttpListenerContext context = listener.GetContext();
                using (StreamReader reader = new StreamReader(context.Request.InputStream))
                    body = reader.ReadToEnd();
                context.Response.StatusCode = 200;
                context.Response.Close();
            });
            server.IsBackground = true;
            server.Start();
            string attachment = Path.Combine(Path.GetTempPath(), "app3-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(attachment, "log line");
            // The configured address is restored in finally so other code posts where it normally
            // would.
            string savedUrl = Settings.Default.ErrorReportUrl;
            try
            {
                Settings.Default.ErrorReportUrl = "http://127.0.0.1:" + port + "/errorreport/";
                OnlineFeedbackForm form = new OnlineFeedbackForm("app", "1.2.3", 0, "en", "", "Something failed", new[] { attachment });
                Field<TextBox>(form, "txtComment").Text = "while saving";
                Call(form, "SendClicked");
                // Join waits up to ten seconds for the request; success also means the body has
                // been fully read before it is parsed below.
                Assert.True(server.Join(10000));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            finally
            {
                Settings.Default.ErrorReportUrl = savedUrl;
                listener.Close();
            }
            // The body is form-encoded: pairs split on '&' and '=', then '+' turned into a space
            // before unescaping, so "comment=while+saving" gives "while saving". The attachment
            // arrives as Base64 of the file's UTF-8 bytes.
            Dictionary<string, string> fields = body.Split('&').Select(p => p.Split('=')).ToDictionary(p => p[0], p => Uri.UnescapeDataString(p[1].Replace('+', ' ')));
            Assert.Equal("Something failed", fields["report"]);
            Assert.Equal("while saving", fields["comment"]);
            Assert.Equal("1.2.3", fields["productVersion"]);
            Assert.Equal(Path.GetFileName(attachment), fields["attachmentName0"]);
            Assert.Equal("log line", Encoding.UTF8.GetString(Convert.FromBase64String(fields["attachment0"])));
        }
    }
}
