/*
 * Handles the Windows-side start and shutdown chores for the host: stopping a second copy from
 * running, handling unhandled exceptions, and closing Serilog and Electron. Program passes in the
 * logger through SetLoggerServiceInstance before the host runs. Startup.Configure then calls
 * CheckIfAnotherCopyOfApplicationIsRunning, which reads the netstat path and port from
 * Startup.Configuration. It uses GetPIDUsedPort to find another ZALRALIO process on that port,
 * waits for that process to exit, and reports it if it doesn't. After that it ends older ZALRALIO
 * processes. The exit and error paths all flush Serilog first, then quit Electron when it is
 * active.
 */
using ElectronNET.API;
using ElectronNET.API.Entities;
using Microsoft.Extensions.Configuration;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZALRALIO.Core.Constants;
using ZALRALIO.Core.Exceptions;
using ZALRALIO.Core.HostedServices.Interfaces;

namespace ZALRALIO
{
    public static class HelperConfiguratorWindows
    {
        private const string INTERVAL_FOR_EXECUTE_COMMAND = "AppSettings:WindowsConfiguration:DelayForExecuteBackgroundCommandsInMilliseconds";
        private const string POSTGRE_CTL_LOCATION_PATH = "AppSettings:WindowsConfiguration:PostrgreSQL10:PathToPostgreSQL10";
        private const string POSTGRE_ISREADY_LOCATION_PATH = "AppSettings:WindowsConfiguration:PostrgreSQL10:PathToPostgreSQL10IsReadyExe";
        private const string WINDOWS_SERVICES_EXE_PATH = "AppSettings:WindowsConfiguration:PathWindowsServices";
        private const string START_POSTGRE_COMMAND_PATH = "AppSettings:WindowsConfiguration:PostrgreSQL10:StartPostgreCommand";
        private const string RESTART_POSTGRE_COMMAND_PATH = "AppSettings:WindowsConfiguration:PostrgreSQL10:RestartPostgreCommand";
        private const string STOP_POSTGRE_COMMAND_PATH = "AppSettings:WindowsConfiguration:PostrgreSQL10:StopPostgreCommand";
        private const string SET_SERVICE_STARTUP_COMMAND_PATH = "AppSettings:WindowsConfiguration:PostrgreSQL10:SwitchPostgreServiceCommand";
        private const string NETSTAT_PATH = "AppSettings:WindowsConfiguration:NetStatExePath";
        private const string DEFAULT_APPLICATION_PORT = "AppSettings:DefaultApplicationPort";
        private const string GET_POSTGRE_SERVER_STATUS_COMMAND_PATH = "AppSettings:WindowsConfiguration:PostrgreSQL10:GetPostgreServerStatusCommand";
        private const string POSTGRE_SERVER_PORT = "AppSettings:WindowsConfiguration:PostrgreSQL10:ServerPort";
        private const int POSTGRE_SERVER_IS_READY_RESULT = 0;
        private const string POSTGRE_RESTART_TIMEOUT_IN_MILLISECONDS = "AppSettings:WindowsConfiguration:PostrgreSQL10:PostgreRestartTimeoutInMilliseconds";
        private const string POSTGRE_SERVER_IS_READY_RESULT_FORMAT = "tmp:{0} - accepting connections";
        private const string CANT_FIND_COMPONENT_ERROR_MESSAGE = "Cannot find one or more components." +
                     "That may prevent ZALRALIO application from working properly." +
                     "Please reinstall the application.";
        private const string APPLICATION_CONFIGURATION_ERROR_MESSAGE_DIALOG_TITLE = "Application configuration error";
        private const string DB_CONNECTION_EXCEPTION_TITLE = "PostgreSQL server instance isn't started.";
        private const string DB_CONNECTION_EXCEPTION_MESSAGE = "There is no connection to DB. Please restart PostgreSQL server.";
        /// <summary>
        /// Null until SetLoggerServiceInstance runs. The console branch of
        /// CheckIfAnotherCopyOfApplicationIsRunning dereferences it, so it must be set before that
        /// check.
        /// </summary>
        private static ILoggerService loggerServiceInstance;

        public static void SetLoggerServiceInstance(ILoggerService loggerService)
        {
            loggerServiceInstance = loggerService;
        }
        /// <summary>
        /// The handler blocks on Wait(), so the log flush and the error dialog finish on the thread
        /// that raised the event before the runtime goes on to terminate.
        /// </summary>
        public static void PrepareApplicationForStart()
        {
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(
                 async (s, e) => {
                     ZalralioUnhandledExceptionHandlerAsync().Wait();
                 });
        }
        public static async Task PrepareApplicationClosing()
        {   }

        public static void CheckIfAnotherCopyOfApplicationIsRunning()
        {
            var netStatPath = Startup.Configuration.GetValue<string>(NETSTAT_PATH);
            // Without netstat the method returns at once, so neither the port check nor the kill
            // of older copies below takes place.
            if (!File.Exists(netStatPath))
            {
                if (HybridSupport.IsElectronActive)
                {
                    Electron.Dialog.ShowErrorBox(APPLICATION_CONFIGURATION_ERROR_MESSAGE_DIALOG_TITLE, CANT_FIND_COMPONENT_ERROR_MESSAGE);
                }
                else
                {
                    Console.WriteLine("Netstat utlitiy is missing. For correct work please re-install apllication");
                }
                return;
            }
            var defaultApplicationPort = Startup.Configuration.GetValue<int>(DEFAULT_APPLICATION_PORT);
            var PID = GetPIDUsedPort(netStatPath, defaultApplicationPort);
            if (PID > 0)
            {
                var process = Process.GetProcessById(PID);
                // Polls once a second for at most 10 seconds while the other process lives and
                // responds; a hung process ends the wait at once. If it exits after 3 seconds, the
                // loop stops after 3 passes.
                int timeIntervals = 0;
                while (!process.HasExited && process.Responding && timeIntervals < 10)
                {
                    Thread.Sleep(1000);
                    timeIntervals ++;
                }

                // If it is still running, Electron only shows a dialog and start-up goes on. In
                // console mode the exception propagates, and Startup.Configure wraps it and stops
                // the host.
                if (!process.HasExited)
                {

                    if (HybridSupport.IsElectronActive)
                    {
                        Electron.Dialog.ShowErrorBox("Exception during start application", $"Process '{Process.GetProcessById(PID).ProcessName}.exe' use recorces that needed for start application. Please kill process with PID = '{PID}'");
                    }
                    else
                    {
                        loggerServiceInstance.LogToFile("Only one version of the application can be started at once. Please close another console terminals");
                        throw new ZalralioException( "Process '" + Process.GetProcessById(PID).ProcessName + $".exe' use recorces that needed for start application. Please kill process with PID = '{PID}'");
                    }
                }
            }
            
            var currentProcess = Process.GetCurrentProcess();

            // Only ZALRALIO processes started more than 45 seconds before this one are ended, so a
            // copy launched at nearly the same moment, such as a child of this start, is left
            // running.
            var procList = Process.GetProcessesByName("ZALRALIO")
            .Where(p => p.StartTime < currentProcess.StartTime - new TimeSpan(0, 0, 45))
            .ToList();
            if (procList.Count > 0)
            {
                foreach (var proc in procList)
                {
                    proc.Kill();
                }
            }

        }
        /// <summary>
        /// Flushing before Quit lets buffered log events reach their sinks.
        /// </summary>
        public static async Task CloseApplicationAsync()
        {
            Serilog.Log.CloseAndFlush();
            if (HybridSupport.IsElectronActive)
            {
                Electron.App.Quit();
            }
        }

        public static async Task LogDBConnectionException()
        {
            loggerServiceInstance.LogExeption(new Exception(DB_CONNECTION_EXCEPTION_MESSAGE));
        }

        private static int GetPIDUsedPort(string pathToNetStatExeFile, int port)
        {
            using Process netstatProc = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo(pathToNetStatExeFile);
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;
            startInfo.RedirectStandardOutput = true;
            startInfo.Arguments = "-nao";
            netstatProc.StartInfo = startInfo;
            netstatProc.Start();
            // All output is read before WaitForExit, so netstat cannot stall on a full output pipe
            // while this thread waits for it.
            string result = netstatProc.StandardOutput.ReadToEnd();
            netstatProc.WaitForExit();

            if (!string.IsNullOrEmpty(result))
            {
                var rows = System.Text.RegularExpressions.Regex.Split(result, "\r\n");
                foreach (string row in rows)
                {
                    string[] tokens = System.Text.RegularExpressions.Regex.Split(row, "\\s+");
                    // The whole local address must match, so 127.0.0.1:50001 is not port 5000.
                    if (tokens.Length > 5 && tokens[2] == $"127.0.0.1:{port}")
                    {
                        int processId = int.Parse(tokens[5]);
                        // A port held by some other program is ignored; only a process named
                        // ZALRALIO counts as another copy.
                        if (string.Equals(Process.GetProcessById(processId).ProcessName, "ZALRALIO"))
                        {
                            return processId;
                        }

                    }
                }
            }
            // Reached on empty output or when no row matches.
            return 0;
        }

        /// <summary>
        /// Logs are flushed before the dialog appears. Without Electron, nothing more happens here.
        /// </summary>
        private static async Task ZalralioUnhandledExceptionHandlerAsync()
        {
            Serilog.Log.CloseAndFlush();
            if (HybridSupport.IsElectronActive)
            {
                MessageBoxOptions messageBoxOptions = new MessageBoxOptions(
                    "The process was terminated during the work of the application. " +
                    "The application will be closed. Please see the logs for more details.")
                {
                    Type = MessageBoxType.error,
                    Title = "ZALRALIO error"
                };
                await Electron.Dialog.ShowMessageBoxAsync(messageBoxOptions);
                Electron.App.Quit();
            }

        }
    }
}
