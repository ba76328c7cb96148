using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZALRALIO.Tests
{
    /// <summary>
    /// The program as Program.Main joins it: settings copied into a settings folder of its own
    /// (XDG_DATA_HOME points at a temporary folder), then the host from CreateWebHostBuilder.
    /// </summary>
    public class ZalralioHost : WebApplicationFactory<Program>
    {
        public ZalralioHost()
        {
            SettingsFolder = PrepareSettingsFolder();
            // The controllers read the entry assembly, which is the test host here.
            Assembly.SetEntryAssembly(typeof(Program).Assembly);
            File.Delete(Path.Combine(AppContext.BaseDirectory, "gridsSettings.json"));
            Program.CopySettings();
        }

        public string SettingsFolder { get; }

        /// <summary>
        /// Read when the host is first built, by the first client.
        /// </summary>
        public string EnvironmentName { get; set; } = "Production";

        /// <summary>
        /// Settings that win over the settings file, as command-line arguments would.
        /// </summary>
        public Dictionary<string, string> Settings { get; } = new Dictionary<string, string>();

        public string SettingsFile => Path.Combine(SettingsFolder, "appsettings.json");

        /// <summary>
        /// Common caches the settings folder on first read, so every host of this process shares
        /// one temporary data folder.
        /// </summary>
        public static string PrepareSettingsFolder()
        {
            if (Environment.GetEnvironmentVariable("ZALRALIO_TESTS_DATA") == null)
            {
                var dataFolder = Path.Combine(Path.GetTempPath(), "zalralio-tests-" + Guid.NewGuid().ToString("N"));
                Environment.SetEnvironmentVariable("ZALRALIO_TESTS_DATA", dataFolder);
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataFolder);
            }

            return Path.Combine(Environment.GetEnvironmentVariable("ZALRALIO_TESTS_DATA"), "ZALRALIO", "Settings");
        }

        /// <summary>
        /// The checkout's root, where ZALRALIO.sln stands.
        /// </summary>
        public static string RepositoryRoot()
        {
            var root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "ZALRALIO.sln")))
            {
                root = Path.GetDirectoryName(root);
            }

            return root;
        }

        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            builder.UseEnvironment(EnvironmentName);
            builder.UseContentRoot(AppContext.BaseDirectory);
            builder.ConfigureAppConfiguration((context, config) => config.AddInMemoryCollection(Settings));
        }
    }
}
