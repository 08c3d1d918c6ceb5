using System;
using System.Diagnostics;

namespace IXVEVO.Landarex.Packager.InstallMySQLServer
{
   internal class Program
    {
        static void Main(string[] args)
        {
            Program.InstallMySQLServer();
        }

        public static void InstallMySQLServer()
        {
            try
            {
                var cmdProcess = new Process();
                var processStartInfo = new ProcessStartInfo();
                processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                processStartInfo.Verb = "runas";
                // runas elevates only through the Windows shell, which other systems lack.
                processStartInfo.UseShellExecute = OperatingSystem.IsWindows();
                processStartInfo.FileName = @"C:\Program Files (x86)\MySQL\MySQL Installer for Windows\MySQLInstallerConsole.exe";
                // Product spec is name;version;architecture, separated by semicolons.
                processStartInfo.Arguments = "Community install server;5.7.27;x64 -silent";
                cmdProcess.StartInfo = processStartInfo;
                cmdProcess.Start();
                // Blocks until the installer exits, so this tool ends only after installation
                // finishes, with the installer's exit code.
                cmdProcess.WaitForExit();
                Environment.ExitCode = cmdProcess.ExitCode;
                cmdProcess.Close();

            }
            catch (System.Exception ex)
            {
                // Start failures are only printed, never rethrown, so the process still exits with
                // code zero.
                Console.WriteLine(ex.ToString());
            }
           
        }
    }
}
