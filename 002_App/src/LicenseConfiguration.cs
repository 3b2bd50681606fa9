namespace branolix.LicenseManager
{
    /// <summary>
    /// Values of LicenseManager.Configuration. The callers also compare with 1 (freeware) and 2
    /// (Pro); without a licence the configuration is always Evaluating.
    /// </summary>
    public static class LicenseConfiguration
    {
        public const byte Evaluating = 0;
    }
}
