using System;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

// Windows Forms under Mono is not safe to drive from several threads at once: the tests run one
// at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    static class TestRun
    {
        /// <summary>
        /// Mono's file dialog falls back to the Desktop folder when the folder it remembers is gone
        /// (a test's folder, deleted after it), and over a missing Desktop it shows an error box
        /// that no test answers. The run points the Desktop at the temp folder, which always exists.
        /// </summary>
        [ModuleInitializer]
        internal static void Start()
        {
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.GetTempPath());
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>The compiler's marker for a module initializer; .NET Framework does not define it.</summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
