using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace branolix.LicenseManager
{
    /// <summary>
    /// Keeps the trial period. It counts from the first start, which is written to a file in the
    /// user's application data folder, not to the settings. This build issues no licence key and
    /// has none to check a key against, so every key is refused and the program stays in the
    /// trial; after the trial the state is Expired and the program is asked to close.
    /// </summary>
    public class LicenseManager
    {
        private static LicenseManager mvInstance;

        private string mvProductVersion = string.Empty;
        private Version mvCoLicenseProductVersion = new Version(0, 0, 0);
        private List<byte> mvCoLicenseAcceptedConfigurations = new List<byte>();
        private int mvTrialPeriodLength = 30;
        private DateTime mvBuildDate = DateTime.MinValue;
        private bool mvChecked = false;
        private LicenseState mvState = LicenseState.Expired;
        private int mvRemainingTrialPeriodLength = 0;
        private DateTime mvTrialEnd = DateTime.MinValue;

        public event EventHandler<ApplicationRestartRequestedEventArgs> ApplicationRestartRequested;

        private LicenseManager()
        {
        }

        public static LicenseManager Instance
        {
            get
            {
                if (mvInstance == null)
                    mvInstance = new LicenseManager();
                return mvInstance;
            }
        }

        #region Product data set by the program

        public string ApplicationId { get; set; }
        public string ProductName { get; set; }
        public string CoLicenseAppId { get; set; }
        public byte CoLicenseTargetConfiguration { get; set; }
        public bool CountEffectiveUseDaysOnly { get; set; }
        public Image ProductImage { get; set; }
        public Image BillboardImage { get; set; }
        public int BillboardWaitTime { get; set; }
        public string PurchasingUrl { get; set; }
        public string SupportUrl { get; set; }
        public string FreeUpdatesUntilPeriodRenewalUrl { get; set; }
        public IWin32Window OwnerWindow { get; set; }

        /// <summary>
        /// A co-licence would be a licence of another product; as no licence is accepted, these
        /// are kept but never met.
        /// </summary>
        public List<byte> CoLicenseAcceptedConfigurations
        {
            get { return mvCoLicenseAcceptedConfigurations; }
        }

        public string ProductVersion
        {
            get { return mvProductVersion; }
        }

        public void SetProductVersion(int major, int minor, int build)
        {
            mvProductVersion = new Version(major, minor, build).ToString();
        }

        public void SetCoLicenseProductVersion(int major, int minor, int build)
        {
            mvCoLicenseProductVersion = new Version(major, minor, build);
        }

        /// <summary>
        /// Length of the trial in days, counted in calendar days from the first start.
        /// </summary>
        public int TrialPeriodLength
        {
            get { return mvTrialPeriodLength; }
            set
            {
                mvTrialPeriodLength = value;
                mvChecked = false;
            }
        }

        #endregion

        #region Licence state

        public LicenseState State
        {
            get
            {
                EnsureChecked();
                return mvState;
            }
        }

        public int RemainingTrialPeriodLength
        {
            get
            {
                EnsureChecked();
                return mvRemainingTrialPeriodLength;
            }
        }

        /// <summary>
        /// Without a licence the program is always evaluating.
        /// </summary>
        public byte Configuration
        {
            get { return LicenseConfiguration.Evaluating; }
        }

        /// <summary>
        /// No key is ever accepted, so there is none to show.
        /// </summary>
        public string LicenseKey
        {
            get { return string.Empty; }
        }

        public string Licensee
        {
            get
            {
                if (State == LicenseState.Allowed)
                    return string.Format(CultureInfo.CurrentCulture, "Evaluation version, {0} days left", RemainingTrialPeriodLength);
                return "Evaluation period expired";
            }
        }

        /// <summary>
        /// While evaluating, updates are allowed until the trial ends.
        /// </summary>
        public DateTime AllowUpdatesUntil
        {
            get
            {
                EnsureChecked();
                return mvTrialEnd.ToLocalTime();
            }
        }

        /// <summary>
        /// The file that holds the first start and the latest start (UTC), one a line.
        /// </summary>
        private static string TrialFilePath
        {
            get { return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "branolix"), "FeedWriter.trial"); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Checks the trial at program start; past the trial the licence wizard is shown and the
        /// program is asked to close.
        /// </summary>
        public void StartSession(Form splashScreen, DateTime buildDate)
        {
            mvBuildDate = buildDate;
            CheckTrial();
            if (mvState != LicenseState.Allowed)
            {
                ShowLicenseWizard(true, true);
            }
        }

        /// <summary>
        /// Shows the licence wizard. With closeWhenUnlicensed the program is asked to close
        /// afterwards unless it may still run.
        /// </summary>
        public void ShowLicenseWizard(bool trialExpired, bool closeWhenUnlicensed)
        {
            LicenseWizardForm wizard = new LicenseWizardForm(this, trialExpired);
            try
            {
                wizard.ShowDialog(OwnerWindow);
            }
            finally
            {
                wizard.Dispose();
            }
            if (closeWhenUnlicensed && State != LicenseState.Allowed)
            {
                OnApplicationRestartRequested(RestartMode.CloseApplication);
            }
        }

        /// <summary>
        /// Shows a failure of the licence check; with closeApplication the program is asked to
        /// close, as the check could not be made.
        /// </summary>
        public void HandleLicenseManagerException(Exception ex, bool closeApplication)
        {
            MessageBox.Show(OwnerWindow, ex.Message, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (closeApplication)
            {
                OnApplicationRestartRequested(RestartMode.CloseApplication);
            }
        }

        /// <summary>
        /// Licence keys are issued and signed by the vendor; this build carries no key to check
        /// them with and makes none, so every key is refused and the trial stays in force.
        /// </summary>
        public bool ActivateLicense(string licensee, string licenseKey)
        {
            return false;
        }

        private void OnApplicationRestartRequested(RestartMode mode)
        {
            if (ApplicationRestartRequested != null)
                ApplicationRestartRequested(this, new ApplicationRestartRequestedEventArgs(mode));
        }

        private void EnsureChecked()
        {
            if (!mvChecked)
                CheckTrial();
        }

        /// <summary>
        /// Reads the first start from the trial file, writing it on the first start. A clock set
        /// back (before the latest start or the build date), a first start in the future or a
        /// file that can't be read or written ends the trial.
        /// </summary>
        private void CheckTrial()
        {
            DateTime now = DateTime.UtcNow;
            DateTime firstStart = now;
            DateTime lastStart = now;
            bool valid = true;

            try
            {
                string path = TrialFilePath;
                if (File.Exists(path))
                {
                    string[] lines = File.ReadAllLines(path);
                    firstStart = DateTime.Parse(lines[0], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind).ToUniversalTime();
                    lastStart = DateTime.Parse(lines[1], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind).ToUniversalTime();
                }
                else
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                }
                if (now.AddDays(1) < lastStart || now.AddDays(1) < mvBuildDate || firstStart > lastStart)
                    valid = false;
                if (now > lastStart)
                    lastStart = now;
                File.WriteAllLines(path, new string[] { firstStart.ToString("o", CultureInfo.InvariantCulture), lastStart.ToString("o", CultureInfo.InvariantCulture) });
            }
            catch (Exception)
            {
                valid = false;
            }

            mvTrialEnd = firstStart.AddDays(mvTrialPeriodLength);
            mvRemainingTrialPeriodLength = 0;
            if (valid)
                mvRemainingTrialPeriodLength = Math.Max(0, (int)Math.Ceiling((mvTrialEnd - lastStart).TotalDays));
            mvState = mvRemainingTrialPeriodLength > 0 ? LicenseState.Allowed : LicenseState.Expired;
            mvChecked = true;
        }

        #endregion
    }
}
