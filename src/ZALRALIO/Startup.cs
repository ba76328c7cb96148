/*
 * Registers the services and builds the request pipeline. Configuration is stored in a static
 * property so HelperConfiguratorWindows can read it. ConfigureServices wires the business
 * services, Serilog, CORS, SignalR, and an in-memory Hangfire that never retries jobs. Configure
 * first rejects a second running copy, then adds the middleware and the hub at /unithub. It starts
 * one Hangfire worker and hooks process exit and Electron quit so logs are flushed. It opens the
 * window when Electron is active.
 */
using ElectronNET.API;
using ElectronNET.API.Entities;
using Hangfire;
using Hangfire.Common;
using Hangfire.MemoryStorage;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Cors.Infrastructure;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Formatters;
using Microsoft.AspNetCore.SignalR;
using Microsoft.AspNetCore.SpaServices.AngularCli;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Serilog;
using System;
using System.Linq;
using System.Threading.Tasks;
using UnitsApi.Domain;
using UnitsApi.Domain.Interfaces;
using ZALRALIO.BusinessLogic.Hangfire;
using ZALRALIO.BusinessLogic.Hangfire.Interfaces;
using ZALRALIO.BusinessLogic.HostedServices;
using ZALRALIO.BusinessLogic.HostedServices.Interfaces;
using ZALRALIO.BusinessLogic.Services;
using ZALRALIO.BusinessLogic.Services.Interfaces;
using ZALRALIO.Core.Constants;
using ZALRALIO.Core.Exceptions;
using ZALRALIO.Core.Extentions;
using ZALRALIO.Core.Hub;
using ZALRALIO.Core.HostedServices;
using ZALRALIO.Core.HostedServices.Interfaces;
using ZALRALIO.Core.Models.Settings;
using ZALRALIO.Filters;

namespace ZALRALIO
{
    public class Startup
    {
        private const string SOURCE_PATH = "ClientApp";
        private const string ROOT_PATH = "ClientApp/dist";
        private const string CORS_POLICY_NAME = "CorsPolicy";
        private const string GRIDS_SETTINGS_FILE = "gridsSettings.json";

        public Startup(IConfiguration configuration)
        {
            Configuration = configuration;
        }

        /// <summary>
        /// Static so the static helpers can read the same configuration that the host built.
        /// </summary>
        public static IConfiguration Configuration { get; set; }

        public void ConfigureServices(IServiceCollection services)
        {
            services.AddMvcCore(options =>
            {
                options.Filters.Add(typeof(ValidateModelFilter));
                options.Filters.Add(typeof(ZalralioExceptionFilter));
            }).AddNewtonsoftJson();
            // [ApiController] would answer invalid models itself; suppressed so ValidateModelFilter
            // and ZalralioExceptionFilter give the ZalralioErrorResponse.
            services.Configure<ApiBehaviorOptions>(options => options.SuppressModelStateInvalidFilter = true);

            services.AddTransient<IPingService, PingService>();

            services.AddTransient<IUnitNetworkService, UnitNetworkService>();

            services.AddTransient<IDiscoveryOperationsService, DiscoveryOperationsService>();

            services.AddTransient<IOSOperationService, OSOperationService>();

            // GridService is created on each resolution. If the grids settings file is missing
            // from the content root, an empty one is created first.
            services.AddTransient(provider =>
            {
                var hostingEnvironment = provider.GetService<IHostingEnvironment>();

                var fileProvider = hostingEnvironment.ContentRootFileProvider;
                var fi = fileProvider.GetFileInfo(GRIDS_SETTINGS_FILE);

                if (!fi.Exists)
                {
                    System.IO.File.Create(hostingEnvironment.ContentRootPath + "/" + GRIDS_SETTINGS_FILE).Close();

                }
                return (IGridService)new GridService(hostingEnvironment, GRIDS_SETTINGS_FILE);
            });

            services.AddSingleton<IDiscoveryService,DiscoveryService>();

            services.AddSingleton<IUdpListenerService, ListenerService>();

            services.AddSingleton<IHangfireQueue, HangfireQueue>();

            services.AddSingleton<ISendDiscoveryService, SendDiscoveryService>();

            services.AddSingleton<ILoggerService, LoggerService>();

            services.AddSingleton<IHubService, HubService>();

            services.AddSingleton<INotificationService, NotificationService>();

            services.AddSingleton<ISettingProviderService, SettingProviderService>();

            services.ConfigureWritable<AppSettings>(Configuration.GetSection("AppSettings"), "appsettings.json");

            ConfigureSerilog(services);
           
            services.AddCors(options =>
            {
                options.AddPolicy(CORS_POLICY_NAME, builder => builder.AllowAnyMethod().AllowAnyHeader().AllowCredentials());
            });

            services.AddHttpClient();

            services.AddSignalR();

            // Add Hangfire services.
            services.AddHangfire(config => config.UseMemoryStorage());

            // The default AutomaticRetryAttribute is replaced with one that has 0 attempts, so a
            // failed job is not retried.
            var retryFilter = GlobalJobFilters.Filters.FirstOrDefault(f => f.Instance is AutomaticRetryAttribute);
            if (retryFilter != null && retryFilter.Instance != null)
            {
                GlobalJobFilters.Filters.Remove(retryFilter.Instance);
            }
            GlobalJobFilters.Filters.Add(new HangfireUseCorrectQueueFilter { Order = 1 });
            GlobalJobFilters.Filters.Add(new AutomaticRetryAttribute { Attempts = 0 });

            services.AddSwaggerGen(c =>
            {
                c.SwaggerDoc("v1", new Microsoft.OpenApi.Models.OpenApiInfo { Title = "ZALRALIO API", Version = "v1" });
            });

            services.AddDistributedMemoryCache();

            services.AddSession();

            // With endpoint routing off, UseMvc below still routes the controllers, while the hub
            // uses UseEndpoints.
            services.AddMvc(options => options.EnableEndpointRouting = false)
                .SetCompatibilityVersion(CompatibilityVersion.Version_2_1);

            services.AddSpaStaticFiles(configuration => { configuration.RootPath = ROOT_PATH; });
        }

        /// <summary>
        /// Any step that fails is logged and rethrown as ZalralioException, so the host stops
        /// starting instead of running half configured.
        /// </summary>
        public void Configure(IApplicationBuilder app, IHostingEnvironment env, ILoggerService loggerService)
        {
            const string RUN_CONFIGURE = "Run configure: {0}";
            try
            {
                loggerService.LogToFile(String.Format(RUN_CONFIGURE, "CheckIfAnotherCopyOfApplicationIsRunning"));
                // This runs before any middleware is added. In console mode a found copy throws,
                // which the catch below turns into a ZalralioException.
                HelperConfiguratorWindows.CheckIfAnotherCopyOfApplicationIsRunning();
                if (env.IsDevelopment())
                {
                    app.UseDeveloperExceptionPage();
                }
                else
                {
                    app.UseHsts();
                }

                loggerService.LogToFile(String.Format(RUN_CONFIGURE, "UseCors"));
                app.UseCors(CORS_POLICY_NAME);

                if (env.IsDevelopment())
                {
                    app.UseSwagger();
                    app.UseSwaggerUI(c =>
                    {
                        c.SwaggerEndpoint("/swagger/v1/swagger.json", "ZALRALIO API V1");
                    });
                }

                loggerService.LogToFile(String.Format(RUN_CONFIGURE, "UseStaticFiles"));
                app.UseStaticFiles();

                loggerService.LogToFile(String.Format(RUN_CONFIGURE, "UseSpaStaticFiles"));
                app.UseSpaStaticFiles();

                loggerService.LogToFile(String.Format(RUN_CONFIGURE, "UseSignalR"));
                app.UseRouting();
                app.UseEndpoints(route =>
                {
                    route.MapHub<ZalralioUnitHub>(new PathString("/unithub"));
                });
                
                loggerService.LogToFile(String.Format(RUN_CONFIGURE, "UseSession"));
                app.UseSession();

                loggerService.LogToFile(String.Format(RUN_CONFIGURE, "UseMvc"));
                app.UseMvc();

                loggerService.LogToFile(String.Format(RUN_CONFIGURE, "UseSpa"));
                app.UseSpa(spa =>
                {
                    spa.Options.SourcePath = SOURCE_PATH;

                    if (env.IsDevelopment())
                    {
                        spa.UseAngularCliServer(npmScript: "start -- --browserTarget=ZALRALIO-light:build");
                    }
                });

                if (env.IsDevelopment())
                {
                    app.UseHangfireDashboard();
                }

                loggerService.LogToFile(String.Format(RUN_CONFIGURE, "UseHangfireServer"));
                // One worker on the DEVICE_ADMINISTRATION queue runs the jobs in that queue one at
                // a time.
                app.UseHangfireServer(new BackgroundJobServerOptions { Queues = new[] { QueueType.DEVICE_ADMINISTRATION }, WorkerCount =  1 });

                loggerService.LogToFile(String.Format(RUN_CONFIGURE, "ConfigureProcessExitCommand"));
                ConfigureProcessExitCommand();

                if (HybridSupport.IsElectronActive)
                {
                    Electron.App.BeforeQuit += App_BeforeQuit; 

                    loggerService.LogToFile(String.Format(RUN_CONFIGURE, "CreateWindowAsync"));
                    // Task.Run keeps Configure from waiting while the window opens.
                    Task.Run(async () => await Electron.WindowManager.CreateWindowAsync(
                    new BrowserWindowOptions { Width = 1366, Height = 768, AutoHideMenuBar = true, }, "http://localhost"));
                }
            }
            catch(Exception e)
            {
                var innerExceptionMsg = String.Format(RUN_CONFIGURE, e.ToString());
                loggerService.LogToFile(innerExceptionMsg);
                throw new ZalralioException(innerExceptionMsg);
            }

        }

        private void ConfigureSerilog(IServiceCollection services)
        {
            // Sinks and levels come from the configuration. Log.Logger is also registered as a
            // singleton so it can be injected.
            Log.Logger = new LoggerConfiguration()
           .ReadFrom.Configuration(Configuration)
          .CreateLogger();

            services.AddSingleton(Log.Logger);
        }

        private void ConfigureProcessExitCommand()
        {
            // Flushes Serilog when the process exits normally.
            AppDomain.CurrentDomain.ProcessExit += new EventHandler(
                async (s, e) => {
                    Serilog.Log.CloseAndFlush();
                    await HelperConfiguratorWindows.PrepareApplicationClosing();
            });
        }

        private async Task App_BeforeQuit(QuitEventArgs arg)
        {
            // The handler removes itself before calling Quit, so the second BeforeQuit raised by
            // that call does not run it again.
            Electron.App.ReleaseSingleInstanceLock();
            Serilog.Log.CloseAndFlush();
            Electron.App.BeforeQuit -= App_BeforeQuit;
            Electron.App.Quit();
        }
    }
}
