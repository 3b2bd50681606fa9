using System;
using System.Web;
using System.Windows.Forms;
using branolix.FeedWriter.Properties;

namespace branolix.Common.Gui
{
    /// <summary>
    /// Opens the product's welcome and update pages in a browser control. The pages are asked for
    /// at the address in the setting UpdateSystemUrl, with the product, version, configuration,
    /// language and licence facts as query parameters.
    /// </summary>
    public static class UpdateSystem
    {
        public static bool NavigateWelcomePage(WebBrowser browser, string applicationId, string productVersion, int configuration, string language, int remainingTrialDays, string extra)
        {
            return Navigate(browser, "welcome", applicationId, productVersion, configuration, language, "days=" + remainingTrialDays, extra);
        }

        public static bool NavigateUpdateSystem(WebBrowser browser, string applicationId, string productVersion, int configuration, string language, string licenseKey, string extra)
        {
            return Navigate(browser, "update", applicationId, productVersion, configuration, language, "key=" + HttpUtility.UrlEncode(licenseKey ?? ""), extra);
        }

        private static bool Navigate(WebBrowser browser, string page, string applicationId, string productVersion, int configuration, string language, string licence, string extra)
        {
            string url = Settings.Default.UpdateSystemUrl.TrimEnd('/') + "/" + page
                + "?app=" + HttpUtility.UrlEncode(applicationId ?? "")
                + "&version=" + HttpUtility.UrlEncode(productVersion ?? "")
                + "&config=" + configuration
                + "&lang=" + HttpUtility.UrlEncode(language ?? "")
                + "&" + licence
                + (string.IsNullOrEmpty(extra) ? "" : "&" + extra);
            try
            {
                browser.Navigate(url);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
