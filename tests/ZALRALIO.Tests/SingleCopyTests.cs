using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace ZALRALIO.Tests
{
    /// <summary>
    /// Job 15: with a copy of the built program holding the default port, a second start finds it
    /// through the netstat stand-in (stubs/bin/netstat), waits, and does not start.
    /// </summary>
    public class SingleCopyTests
    {
        private const int DEFAULT_APPLICATION_PORT = 5000;

        [Fact]
        public async Task ASecondCopyIsRefusedWhileTheFirstHoldsTheDefaultPort()
        {
            var root = ZalralioHost.RepositoryRoot();
            var program = Path.Combine(root, "src", "ZALRALIO", "bin", "Debug", "net10.0", "ZALRALIO");
            ZalralioHost.PrepareSettingsFolder();

            using (var first = Start(program, Path.GetDirectoryName(program), $"--urls http://127.0.0.1:{DEFAULT_APPLICATION_PORT}"))
            {
                try
                {
                    await WaitUntilListening();

                    var secondFolder = Directory.CreateTempSubdirectory("zalralio-second-").FullName;
                    File.Copy(Path.Combine(Path.GetDirectoryName(program), "appsettings.json"), Path.Combine(secondFolder, "appsettings.json"));
                    using (var second = Start(program, secondFolder, "--AppSettings:WindowsConfiguration:NetStatExePath=" + Path.Combine(root, "stubs", "bin", "netstat")))
                    {
                        // Both streams are drained asynchronously before waiting, so a full pipe
                        // cannot hold the second copy up.
                        var output = second.StandardOutput.ReadToEndAsync();
                        var errors = second.StandardError.ReadToEndAsync();
                        Assert.True(second.WaitForExit(60000), "the second copy is still running");

                        Assert.NotEqual(0, second.ExitCode);
                        // The pid message may go to either stream, so both are searched together.
                        Assert.Contains($"Please kill process with PID = '{first.Id}'", await output + await errors);
                        // The log is looked for under the second copy's working folder, not the
                        // first's.
                        Assert.Contains("Only one version of the application can be started at once", File.ReadAllText(Path.Combine(secondFolder, "Logs", "ZALRALIO.log")));
                    }

                    Assert.False(first.HasExited);
                }
                finally
                {
                    first.Kill(true);
                }
            }
        }

        private static Process Start(string program, string workingDirectory, string arguments)
        {
            return Process.Start(new ProcessStartInfo(program, arguments)
            {
                WorkingDirectory = workingDirectory,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false
            });
        }

        private static async Task WaitUntilListening()
        {
            // Up to 150 attempts 200 ms apart, about 30 seconds. After that it returns without
            // failing, so a copy that never listens is caught by the later assertions.
            for (var i = 0; i < 150; i++)
            {
                using (var client = new TcpClient())
                {
                    try
                    {
                        await client.ConnectAsync("127.0.0.1", DEFAULT_APPLICATION_PORT);
                        return;
                    }
                    catch (SocketException)
                    {
                        await Task.Delay(200);
                    }
                }
            }
        }
    }
}
