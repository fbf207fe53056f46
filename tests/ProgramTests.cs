/*
 * Starts real copies of the application under mono and calls its non-public static
 * IsAlreadyRunning check through reflection. The test expects false with one copy running and true
 * once a second copy starts.
 */
using Remote_Controller.Forms;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using Xunit;

namespace Remote_Controller.Tests
{
    public class ProgramTests
    {
        static bool IsAlreadyRunning(string processName)
        {
            // GetType returns null if the assembly lacks this type, and GetMethod would then
            // throw.
            var program = typeof(Form_Main).Assembly.GetType("App.Activation.Program");
            var check = program.GetMethod("IsAlreadyRunning", BindingFlags.NonPublic | BindingFlags.Static);
            return (bool)check.Invoke(null, new object[] { processName });
        }

        static Process StartCopy()
        {
            var copy = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(Form_Main).Assembly.Location + "\"") { UseShellExecute = false });
            // Two seconds let the new process start before the check runs.
            Thread.Sleep(2000);
            return copy;
        }

        [Fact]
        public void SecondCopyIsSeenAsAlreadyRunning()
        {
            var first = StartCopy();
            try
            {
                Assert.False(IsAlreadyRunning("Remote_Controller"));
                var second = StartCopy();
                try
                {
                    Assert.True(IsAlreadyRunning("Remote_Controller"));
                }
                finally
                {
                    // Killing in finally ends each copy even when an assertion fails.
                    second.Kill();
                }
            }
            finally
            {
                first.Kill();
            }
        }
    }
}
