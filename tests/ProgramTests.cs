/*
 * Runs the built program under mono as a separate process, then expects two output lines each
 * holding 1 and exit code 0.
 */
using System.Diagnostics;
using Xunit;

namespace MockWCFServicesMoqDemo.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void Program_PrintsOrderIdFromBothProxies()
        {
            // The referenced program is copied beside the tests, with its .exe.config.
            var start = new ProcessStartInfo("mono", "\"" + typeof(OrderClient).Assembly.Location + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (var process = Process.Start(start))
            {
                Assert.True(process.WaitForExit(60000));
                // Removing carriage returns lets CRLF and LF output both match.
                Assert.Equal("1\n1\n", process.StandardOutput.ReadToEnd().Replace("\r", ""));
                Assert.Equal(0, process.ExitCode);
            }
        }
    }
}
