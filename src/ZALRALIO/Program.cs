/*
 * Starts the app. First it makes sure appsettings.json exists in the settings folder, because
 * configuration is loaded from there. Then it builds the web host with Electron, Kestrel limits,
 * Startup and Serilog. Before the host runs, it hands the resolved ILoggerService to
 * HelperConfiguratorWindows and installs the unhandled-exception handler.
 */
using Microsoft.AspNetCore;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.Configuration;
using Serilog;
using System;
using System.IO;
using System.Threading.Tasks;
using ZALRALIO.Core.Constants;
using ZALRALIO.Core.HostedServices.Interfaces;
using ElectronNET.API;

namespace ZALRALIO
{
    public class Program
    {      
        /// <summary>
        /// 240 × 1,048,576 bytes, that is, 240 MiB per request body.
        /// </summary>
        private const int MAX_FILE_FOR_UPLOAD_LIMIT_IN_BYTES = 251658240;
        private const int REQUEST_TIMEOUT_IN_MINUTES = 10;

        public static async Task Main(string[] args)
        {          
            // This must come before Build, because the JSON source below is not optional and reads
            // from the settings folder.
            CopySettings();

            IWebHost host = CreateWebHostBuilder(args).Build();

            ILoggerService loggerService = host.Services.GetService(typeof(ILoggerService)) as ILoggerService;
            // Set before host.Run, so the start-up check in Startup.Configure has a logger.
            HelperConfiguratorWindows.SetLoggerServiceInstance(loggerService);

            await loggerService.LogToFileAsync("PrepareApplicationForStart");
            HelperConfiguratorWindows.PrepareApplicationForStart();
            host.Run();
        }
      
        public static IWebHostBuilder CreateWebHostBuilder(
           string[] args) =>
           WebHost.CreateDefaultBuilder(args)
            .ConfigureAppConfiguration((hostingContext, config) =>
            {
                // Later sources override earlier ones. Command-line values beat appsettings.json,
                // which beats environment variables.
                config
                .AddEnvironmentVariables()
                .SetBasePath(Common.PATH_TO_SETTINGS_FOLDER)
                .AddJsonFile("appsettings.json", optional: false, reloadOnChange: true)
                .AddCommandLine(args);
                

            })
            .UseElectron(args)
            .UseKestrel(options =>
           {
               options.Limits.MaxRequestBodySize = MAX_FILE_FOR_UPLOAD_LIMIT_IN_BYTES; 
               options.Limits.KeepAliveTimeout = TimeSpan.FromMinutes(REQUEST_TIMEOUT_IN_MINUTES);    
           })
            .UseStartup<Startup>()
            .UseSerilog();

        public static void CopySettings()
        {
            var settingsFile = Path.Combine(Common.PATH_TO_SETTINGS_FOLDER, "appsettings.json");

            if (!File.Exists(settingsFile))
            {
                if (!Directory.Exists(Common.PATH_TO_SETTINGS_FOLDER))
                {
                    Directory.CreateDirectory(Common.PATH_TO_SETTINGS_FOLDER);
                }

                var startSettingsFile = Path.Combine(Directory.GetCurrentDirectory(), "appsettings.json");
                // The file is copied only when it is missing, so edits in the settings folder
                // survive later starts.
                File.Copy(startSettingsFile, settingsFile, true);
            }
        }
    }
}
