using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LDM.Tests
{
    /// <summary>
    /// One configuration folder for the whole run, set before any LDM class reads LDM_HOME, with
    /// a fresh copy of the shipped data for each test that asks for it.
    /// </summary>
    internal static class TestEnvironment
    {
        public static readonly string Home = Path.Combine(Path.GetTempPath(), "ldm-tests-" + Guid.NewGuid().ToString("N"));

        static TestEnvironment()
        {
            Directory.CreateDirectory(Home);
            Environment.SetEnvironmentVariable("LDM_HOME", Home);
            Environment.SetEnvironmentVariable("OUTLOOK_HOME", Path.Combine(Home, "Outlook"));
        }

        /// <summary>
        /// Copies the repository's data/ into the configuration folder again and clears the
        /// Outlook stores.
        /// </summary>
        public static void ResetData()
        {
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            foreach (string file in Directory.GetFiles(source))
            {
                File.Copy(file, Path.Combine(Home, Path.GetFileName(file)), true);
            }
            string outlook = Path.Combine(Home, "Outlook");
            if (Directory.Exists(outlook))
            {
                Directory.Delete(outlook, true);
            }
        }
    }
}
