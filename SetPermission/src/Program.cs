using System;

using System.Diagnostics;


namespace SetPermission {
    class Program {

        /// <summary>
        /// File names under the install folder that receive FullTrust; each name also becomes the
        /// group name.
        /// </summary>
        static string[] fileList = {
                                       "Infragistics2.Shared.v8.2.dll",
                                       "Infragistics2.Win.Misc.v8.2.dll",
                                       "Infragistics2.Win.UltraGauge.v8.2.Design.dll",
                                       "Infragistics2.Win.UltraWinDataSource.v8.2.dll",
                                       "Infragistics2.Win.UltraWinDock.v8.2.dll",
                                       "Infragistics2.Win.UltraWinEditors.v8.2.dll",
                                       "Infragistics2.Win.UltraWinGauge.v8.2.dll",
                                       "Infragistics2.Win.UltraWinGrid.v8.2.dll",
                                       "Infragistics2.Win.UltraWinListView.v8.2.dll",
                                       "Infragistics2.Win.UltraWinMaskedEdit.v8.2.dll",
                                       "Infragistics2.Win.UltraWinStatusBar.v8.2.dll",
                                       "Infragistics2.Win.UltraWinTabControl.v8.2.dll",
                                       "Infragistics2.Win.UltraWinToolbars.v8.2.dll",
                                       "Infragistics2.Win.UltraWinTree.v8.2.dll",
                                       "Infragistics2.Win.v8.2.dll",
                                       "OtlExAttachmentsAddIn.dll"
                                   };

        private static Process proc;
        private static ProcessStartInfo startInfo;

        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
        [System.Security.Permissions.HostProtection(System.Security.Permissions.SecurityAction.LinkDemand, SharedState = true, Synchronization = true, ExternalProcessMgmt = true, SelfAffectingProcessMgmt = true)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
        private static void Main(string[] args) {
            Console.Write("Bitte warten bis der Prozess beendet ist... ");

            string programFilesPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);

            startInfo = new ProcessStartInfo();
            // The 2.0 runtime's caspol under the Windows folder.
            startInfo.FileName = Environment.ExpandEnvironmentVariables("%windir%\\microsoft.net\\framework\\v2.0.50727\\caspol.exe");
            // Creates the parent group OtlExAttachmentsAddIn2003 at user policy level, matching
            // all code; the per-file groups below are added beneath it by that name. -quiet keeps
            // the tool from asking for a confirmation that nobody sees.
            startInfo.Arguments = "-quiet -user -addgroup All_Code -allcode FullTrust -name OtlExAttachmentsAddIn2003 -description OtlExAttachmentsAddIn2003";
            startInfo.CreateNoWindow = true;
            startInfo.UseShellExecute = false;

            proc = new Process();
            proc.StartInfo = startInfo;
            proc.Start();
            // Waits until the tool has ended. A failed step is reported, and the program stops
            // there with the tool's exit code.
            proc.WaitForExit();
            Environment.ExitCode = proc.ExitCode;
            proc.Dispose();
            if (Environment.ExitCode != 0) {
                Console.Write("\nFehler: caspol.exe wurde mit dem Code " + Environment.ExitCode + " beendet.");
                return;
            }


            // One child group per file, each named after the file and granted FullTrust by exact
            // URL under the Program Files folder; the parent group must already exist, so this
            // loop runs after the first call has ended.
            foreach (string fileName in fileList) {
                startInfo = new ProcessStartInfo();
                startInfo.FileName = Environment.ExpandEnvironmentVariables("%windir%\\microsoft.net\\framework\\v2.0.50727\\caspol.exe");
                startInfo.Arguments = "-quiet -user -addgroup OtlExAttachmentsAddIn2003 -url \"" + programFilesPath + "\\brivorio\\Outlook ExAttachments AddIn 2003\\" + fileName + "\" FullTrust -name " + fileName;
                startInfo.CreateNoWindow = true;
                startInfo.UseShellExecute = false;

                proc = new Process();
                proc.StartInfo = startInfo;
                proc.Start();
                proc.WaitForExit();
                Environment.ExitCode = proc.ExitCode;
                proc.Dispose();
                if (Environment.ExitCode != 0) {
                    Console.Write("\nFehler: caspol.exe wurde mit dem Code " + Environment.ExitCode + " beendet.");
                    return;
                }
            }

            Console.Write("\nProzess beendet.");
        }
    }
}
