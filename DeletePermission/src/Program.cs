using System;
using System.Diagnostics;

namespace DeletePermission
{
    class Program
    {
        static Process proc;
        static ProcessStartInfo startInfo;
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
        [System.Security.Permissions.HostProtection(System.Security.Permissions.SecurityAction.LinkDemand, SharedState = true, Synchronization = true, ExternalProcessMgmt = true, SelfAffectingProcessMgmt = true)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
        static void Main(string[] args)
        {
            Console.Write("Bitte warten bis der Prozess beendet ist... ");
            startInfo = new System.Diagnostics.ProcessStartInfo();
            // The v2.0.50727 policy tool under the Windows folder.
            startInfo.FileName = Environment.ExpandEnvironmentVariables(@"%windir%\microsoft.net\framework\v2.0.50727\caspol.exe");

            // Hier die Gruppe eintragen die gelöscht werden soll.
            // -quiet keeps the tool from asking for a confirmation that nobody sees.
            startInfo.Arguments = @"-quiet -user -remgroup OtlExAttachmentsAddIn2003";
            startInfo.CreateNoWindow = true;
            // UseShellExecute must be false for CreateNoWindow to take effect.
            startInfo.UseShellExecute = false;
            proc = new System.Diagnostics.Process();
            proc.StartInfo = startInfo;
            proc.Start();
            // Waits until caspol.exe has ended; a failed removal is reported with its exit code.
            proc.WaitForExit();
            Environment.ExitCode = proc.ExitCode;
            proc.Dispose();
            if (Environment.ExitCode != 0)
            {
                Console.Write("\nFehler: caspol.exe wurde mit dem Code " + Environment.ExitCode + " beendet.");
            }
        }
    }
}
