/*
 * Waits for the process with a given id to end, then starts a given file or command, optionally
 * elevated. Arguments are flags with their values attached, and every error or missing value is
 * printed and then waits for Enter, so the console stays open to be read.
 */
using System;
using System.Diagnostics;

namespace RestartApplication {
    class Program {
        static void Main(string[] args) {
            int pid = 0;
			int timeout = 0;
            string startApp = "";
			bool admin = false;
            Console.WriteLine("Restart app");
            // Each value follows its flag directly, so "-p1234" gives pid 1234. A later duplicate
            // flag overwrites an earlier one. A number that fails to parse leaves the old value,
            // so a bad -p ends in "No Pid given".
            foreach (string parameter in args) {
                if (parameter.StartsWith("-p")) {
                    try {
                        pid = int.Parse(parameter.Substring(2));
                    }
                    catch {}
                }
                if (parameter.StartsWith("-d")) {
                    try {
                        timeout = int.Parse(parameter.Substring(2));
                    }
                    catch {}
                }
                if (parameter.StartsWith("-f")) {
                    startApp = parameter.Substring(2);
                }
                if (parameter.StartsWith("-a")) {
					admin = true;
                }
            }

            if (pid != 0) {
                Console.WriteLine("Pid: " + pid);

                try {
                    // Throws when no process has this id, so a process that already ended before
                    // this ran leads to the outer catch and nothing is started.
                    Process p = Process.GetProcessById(pid);
                    var pinfo = p.StartInfo;
                    // Timeout is in milliseconds; after it expires the restart goes ahead even
                    // if the process is still running. HasExited is polled, as Mono's WaitForExit
                    // returns at once for a process that is not a child of this one.
                    Stopwatch waited = Stopwatch.StartNew();
                    while (!p.HasExited && (timeout <= 0 || waited.ElapsedMilliseconds < timeout)) {
                        System.Threading.Thread.Sleep(50);
                    }

                    if (startApp != "") {
                        try {
                            Process r = new Process();
                            r.StartInfo = new ProcessStartInfo(startApp);
							// The runas verb asks the shell to start the program elevated.
							if (admin) r.StartInfo.Verb = "runas";
							r.Start();
						} catch (Exception e) {
							Console.WriteLine("Exception during starting process " + startApp + System.Environment.NewLine + e.Message);
							Console.ReadLine();
						}
						
					}
					else {
						Console.WriteLine("No path given");
						Console.ReadLine();
					}
				}
				catch (Exception e) {
					Console.WriteLine("Exception during Process getting " + pid + " : " + System.Environment.NewLine + e.Message);
					Console.ReadLine();
				}
			}
			else {
				Console.WriteLine("No Pid given");
				Console.ReadLine();
			}
		}
	}
}
