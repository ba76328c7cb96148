/*
 * Registers a configuration section as options of type T, together with a writer that can save
 * changes to them. Each resolution of IWriteOptionsService<T> creates a new WriteOptionsService
 * that reads options through IOptionsMonitor<T> and writes under the section's key.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;
using Serilog;
using ZALRALIO.Core.Constants;
using ZALRALIO.Core.HostedServices;
using ZALRALIO.Core.HostedServices.Interfaces;

namespace ZALRALIO.Core.Extentions
{
    public static class ServiceCollectionExtensions
    {
        private const string SETTINGS_FILE_NAME = "appsettings.json";
        public static void ConfigureWritable<T>(
            this IServiceCollection services,
            IConfigurationSection section,
            string file = SETTINGS_FILE_NAME) where T : class, new()
        {
            services.Configure<T>(options => section.Bind(options));
            services.AddTransient<IWriteOptionsService<T>>(provider =>
            {
                var environment = provider.GetService<IHostingEnvironment>();
                var options = provider.GetService<IOptionsMonitor<T>>();
                
                // section.Key is the last segment of the section path, so a section at AppSettings
                // is written to the top-level AppSettings property.
                return new WriteOptionsService<T>(environment, options, section.Key, file);
            });
        }
    }
}
