/*
 * Starts node on stubs/electron/main.js once for the class and gathers each stdout line into a
 * queue, which WaitForLine polls for a prefix. Both tests share that one process and its lines,
 * and the lines stay in the queue after the process ends. So the error-box test still passes when
 * it runs after the test that closes the application.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

namespace ZALRALIO.Tests
{
    /// <summary>
    /// Jobs 11 and 14: the built program started under the Electron stand-in (stubs/electron),
    /// whose record lines are collected as they come.
    /// </summary>
    public class ElectronTests : IClassFixture<ElectronTests.StandIn>
    {
        private readonly StandIn standIn;

        public ElectronTests(StandIn standIn)
        {
            this.standIn = standIn;
        }

        [Fact]
        public async Task TheWindowOpensOnTheProgramsPageAndCloseApplicationEndsBothProcesses()
        {
            var window = await standIn.WaitForLine("electron: window 1 ");
            Assert.NotNull(window);
            // A window line reads "electron: window 1 <url>", so the fourth space-separated token
            // is the URL.
            var url = window.Split(' ')[3];
            Assert.Matches(@"^http://localhost:\d+$", url);

            using (var client = new HttpClient { BaseAddress = new Uri(url) })
            {
                Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/")).StatusCode);
                // Its answer is not checked; the process exits below show whether closing worked.
                await client.GetAsync("api/Settings/closeApplication");
            }

            Assert.True(standIn.Process.WaitForExit(20000), "the stand-in did not end");
            // Waits for the rest of its output as well.
            standIn.Process.WaitForExit();
            Assert.Contains(standIn.Lines, line => line == "electron: releaseSingleInstanceLock");
            // The program's pid is the last token of its start line; once it is closed, no running
            // process may have that pid.
            var programId = int.Parse((await standIn.WaitForLine("electron: program started, pid ")).Split(' ').Last());
            Assert.DoesNotContain(Process.GetProcesses(), process => process.Id == programId);
        }

        [Fact]
        public async Task AMissingNetstatIsShownInTheConfigurationErrorBox()
        {
            Assert.NotNull(await standIn.WaitForLine("electron: errorBox \"Application configuration error\": Cannot find one or more components."));
            // The start goes on after the warning.
            Assert.NotNull(await standIn.WaitForLine("electron: window 1 "));
        }

        public class StandIn : IDisposable
        {
            public StandIn()
            {
                ZalralioHost.PrepareSettingsFolder();
                var startInfo = new ProcessStartInfo("node", Path.Combine(ZalralioHost.RepositoryRoot(), "stubs", "electron", "main.js"))
                {
                    RedirectStandardOutput = true,
                    UseShellExecute = false
                };
                Process = Process.Start(startInfo);
                Process.OutputDataReceived += (sender, e) =>
                {
                    // A null Data marks the end of the output stream.
                    if (e.Data != null)
                    {
                        Lines.Enqueue(e.Data);
                    }
                };
                Process.BeginOutputReadLine();
            }

            public Process Process { get; }

            public ConcurrentQueue<string> Lines { get; } = new ConcurrentQueue<string>();

            public async Task<string> WaitForLine(string start)
            {
                // 300 polls of 100 ms give about 30 seconds. It returns the earliest matching
                // line, including lines that came before the call, and null on timeout.
                for (var i = 0; i < 300; i++)
                {
                    var line = Lines.FirstOrDefault(l => l.StartsWith(start));
                    if (line != null)
                    {
                        return line;
                    }

                    await Task.Delay(100);
                }

                return null;
            }

            public void Dispose()
            {
                if (!Process.HasExited)
                {
                    // true ends the whole process tree, so the program that node started goes too.
                    Process.Kill(true);
                }
            }
        }
    }
}
