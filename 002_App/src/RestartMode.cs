/*
 * Two choices for the running application: restart it, or close it.
 */
namespace branolix.LicenseManager
{
    public enum RestartMode
    {
        RestartApplication,
        CloseApplication
    }
}
