using Xunit;

namespace Tests.App3
{
    /// <summary>
    /// The dialog tests run apart from the others: they show forms and one of them points the
    /// application-data folder of the whole process elsewhere for a moment.
    /// </summary>
    [CollectionDefinition("App3", DisableParallelization = true)]
    public class App3Collection
    {
    }
}
