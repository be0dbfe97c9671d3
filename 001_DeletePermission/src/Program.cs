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
            // Hard-coded to the v2.0.50727 policy tool under c:\windows; other install paths fail
            // at Start.
            startInfo.FileName = @"c:\windows\microsoft.net\framework\v2.0.50727\caspol.exe";

            // Hier die Gruppe eintragen die gelöscht werden soll.
            startInfo.Arguments = @"-user -remgroup OtlExAttachmentsAddIn2003";
            startInfo.CreateNoWindow = true;
            // UseShellExecute must be false for CreateNoWindow to take effect.
            startInfo.UseShellExecute = false;
            proc = new System.Diagnostics.Process();
            proc.StartInfo = startInfo;
            proc.Start();
            // WaitForExit(4000) gives up after 4000 ms and returns false, and the result is
            // ignored, so Main can end while caspol.exe is still running. It has no exit-code
            // check, so a failed removal goes unreported.
            proc.WaitForExit(4000);
        }
    }
}
