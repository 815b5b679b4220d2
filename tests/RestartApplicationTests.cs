/*
 * Runs the RestartApplication executable as a child process under mono and checks what it prints
 * and does. Run passes the arguments and returns everything the child wrote. One test gives it the
 * id of a one-second sleep process and a shell script, then expects the sleep to have ended and
 * the script to have left its marker file; the other checks the message printed when -p is
 * missing.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace RenveRel.Tests
{
    /// <summary>
    /// The RestartApplication job: wait for a process, then start the program again.
    /// </summary>
    public class RestartApplicationTests
    {
        static string Run(string args)
        {
            string exe = Path.Combine(Path.GetDirectoryName(typeof(RestartApplicationTests).Assembly.Location), "RestartApplication.exe");
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + args);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardInput = true;
            using (Process p = Process.Start(psi))
            {
                // Closing input at once gives the child end of stream if it reads from it, and
                // reading all output before waiting keeps a full pipe from stalling the child.
                p.StandardInput.Close();
                string output = p.StandardOutput.ReadToEnd();
                Assert.True(p.WaitForExit(20000));
                return output;
            }
        }

        [Fact]
        public void WaitsForTheProcessThenStartsTheProgram()
        {
            string dir = Path.Combine(Path.GetTempPath(), "restart-test-" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(dir);
            string marker = Path.Combine(dir, "started");
            string script = Path.Combine(dir, "program.sh");
            File.WriteAllText(script, "#!/bin/sh\necho started > '" + marker + "'\n");
            Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
            Process waited = Process.Start("sleep", "1");

            string output = Run("-p" + waited.Id + " -d10000 -f" + script);
            Assert.Contains("Pid: " + waited.Id, output);

            Assert.True(waited.HasExited, output);
            // The script may still be running after the tool exits, so the marker is polled for up
            // to 50 × 100 ms = 5 s.
            for (int i = 0; i < 50 && !File.Exists(marker); i++)
                System.Threading.Thread.Sleep(100);
            Assert.True(File.Exists(marker));
        }

        [Fact]
        public void MissingPidIsReported()
        {
            Assert.Contains("No Pid given", Run("-f/bin/true"));
        }
    }
}
