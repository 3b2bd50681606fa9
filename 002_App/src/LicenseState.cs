namespace branolix.LicenseManager
{
    /// <summary>
    /// Whether the program may run: Allowed inside the trial period, Expired after it.
    /// </summary>
    public enum LicenseState
    {
        Allowed,
        Expired
    }
}
