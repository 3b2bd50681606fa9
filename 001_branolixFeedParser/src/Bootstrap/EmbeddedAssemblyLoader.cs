/*
 * Loads a companion assembly that ships as a manifest resource inside the running assembly, and
 * uses it to answer resource lookups. The static constructor hooks both AppDomain resolve events
 * first, then asks for the companion by name. That load cannot succeed by the normal route, so it
 * lands in OnAssemblyResolve, which reads the embedded bytes. Later resource requests go to
 * OnResourceResolve, which answers with the companion only when it holds the requested resource
 * name. Warmup lets callers force the static constructor to run.
 */
namespace Bootstrap
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;

    internal class EmbeddedAssemblyLoader
    {
        /// <summary>
        /// Stays null until Assembly.Load in the static constructor returns, so any resource
        /// request raised before then gets null.
        /// </summary>
        private static readonly Assembly resourceAssembly;

        static EmbeddedAssemblyLoader()
        {
            // Both handlers must be registered before the Load below, or the runtime has no way to
            // find the companion and the type initializer throws.
            AppDomain.CurrentDomain.ResourceResolve += new ResolveEventHandler(OnResourceResolve);
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            string resourceAssemblyName = GetResourceAssemblyName(executingAssembly);
            resourceAssembly = Assembly.Load(resourceAssemblyName);
        }

        /// <summary>
        /// Empty on purpose: the first call to any static member runs the static constructor once,
        /// and that constructor does all the loading.
        /// </summary>
        internal static void Warmup()
        {
        }

        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            string resourceAssemblyName = GetResourceAssemblyName(executingAssembly);
            // Uses a prefix match because args.Name is a full display name, while the resource
            // name is only the simple name plus '&'.
            if (args.Name.StartsWith(resourceAssemblyName))
            {
                Stream resourceStream = executingAssembly.GetManifestResourceStream(resourceAssemblyName);
                byte[] assemblyBytes = ByteStreamReader.c578bf58e3842df24cb942ea1b99fdf74(0, resourceStream);
                return Assembly.Load(assemblyBytes);
            }

            return null;
        }

        /// <summary>
        /// Keeps the simple name before the first comma and appends '&amp;', so "Parser,
        /// Culture=neutral" becomes "Parser&amp;"; a name without a comma is kept whole.
        /// </summary>
        private static string GetResourceAssemblyName(Assembly assembly)
        {
            string name = assembly.FullName;
            int commaIndex = name.IndexOf(',');
            if (commaIndex >= 0)
            {
                name = name.Substring(0, commaIndex);
            }

            return string.Concat(name, '&');
        }

        /// <summary>
        /// Returns the companion assembly only when one of its manifest resource names exactly
        /// equals args.Name. Any other name, or a companion not yet loaded, yields null.
        /// </summary>
        private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
        {
            if (resourceAssembly != null)
            {
                var resourceNames = resourceAssembly.GetManifestResourceNames();
                for (int index = 0; index < resourceNames.Length; index++)
                {
                    string resourceName = resourceNames[index];
                    if (resourceName == args.Name)
                    {
                        return resourceAssembly;
                    }
                }

                return null;
            }

            return resourceAssembly;
        }
    }
}
