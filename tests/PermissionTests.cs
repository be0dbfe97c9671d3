/*
 * Runs the permission setup and removal programs as child processes and checks the policy file
 * they leave in a temporary config folder. Each run gets XDG_CONFIG_HOME pointing at that folder,
 * so the policy is read from its caspol subfolder. The setup run must create one top-level code
 * group with 16 full-trust children, and the removal run must leave none. A replacement policy
 * tool that stalls when the parent group is added then checks that setup still finishes and adds
 * every child.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Tests
{
    public class PermissionTests
    {
        /// <summary>
        /// Climbs four folder levels from the test output folder; the stubs folder and the program
        /// output folders are resolved from there.
        /// </summary>
        static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));

        static string Start(string exe, string configHome)
        {
            // The exe path is handed as an argument to the stub's start script, run by bash from
            // Root.
            return Run(new ProcessStartInfo("bash", "stubs/caspol/start.sh " + exe) { WorkingDirectory = Root }, configHome);
        }

        /// <summary>Runs the program with no one at its standard input, so a question there is answered by its end.</summary>
        static string Run(ProcessStartInfo startInfo, string configHome)
        {
            // Redirecting the streams requires UseShellExecute to be off.
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardInput = true;
            startInfo.EnvironmentVariables["XDG_CONFIG_HOME"] = configHome;
            using (Process proc = Process.Start(startInfo))
            {
                // Closing input at once means any read from standard input gets end of input
                // instead of waiting.
                proc.StandardInput.Close();
                // Reading all output before WaitForExit keeps the child from blocking on a full
                // output pipe.
                string output = proc.StandardOutput.ReadToEnd();
                proc.WaitForExit();
                Assert.Equal(0, proc.ExitCode);
                return output;
            }
        }

        [Fact]
        public void SetPermissionAddsTheGroupAndDeletePermissionRemovesIt()
        {
            // A fresh folder per run keeps policy files from earlier runs out of the checks.
            string configHome = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            string policyFile = Path.Combine(configHome, "caspol", "user.config");

            Assert.Contains("Prozess beendet.", Start("SetPermission/bin/Debug/net48/SetPermission.exe", configHome));
            XElement root = XDocument.Load(policyFile).Root;
            XElement group = root.Elements("CodeGroup").Single();
            Assert.Equal("OtlExAttachmentsAddIn2003", (string)group.Attribute("Name"));
            Assert.Equal("AllCode", (string)group.Attribute("Membership"));
            Assert.Equal("FullTrust", (string)group.Attribute("PermissionSet"));
            XElement[] children = group.Elements("CodeGroup").ToArray();
            Assert.Equal(16, children.Length);
            foreach (XElement child in children)
            {
                Assert.Equal("FullTrust", (string)child.Attribute("PermissionSet"));
                // Each child's membership must end with the install folder path followed by the
                // child's own name.
                Assert.EndsWith(@"\brivorio\Outlook ExAttachments AddIn 2003\" + (string)child.Attribute("Name"), (string)child.Attribute("Membership"));
            }
            Assert.Contains(children, c => (string)c.Attribute("Name") == "OtlExAttachmentsAddIn.dll");

            Start("DeletePermission/bin/Debug/net48/DeletePermission.exe", configHome);
            Assert.Empty(XDocument.Load(policyFile).Root.Descendants("CodeGroup"));

            // A policy tool that takes longer than four seconds to add the parent group.
            string folder = Path.Combine(Root, "SetPermission/bin/Debug/net48");
            // The path is joined under the program folder, and windir below is set to c:\windows
            // so the program is expected to find this file there.
            string tool = Path.Combine(folder, "c:/windows/microsoft.net/framework/v2.0.50727/caspol.exe");
            File.Delete(tool);
            // The script waits five seconds only when its arguments contain -allcode, then runs
            // the stub tool with the same arguments.
            File.WriteAllText(tool, "#!/bin/sh\ncase \"$*\" in *-allcode*) sleep 5;; esac\nexec mono '" + Path.Combine(Root, "stubs/caspol/bin/Debug/net48/caspol.exe") + "' \"$@\"\n");
            Process.Start("chmod", "755 " + tool).WaitForExit();
            ProcessStartInfo slow = new ProcessStartInfo("mono", "SetPermission.exe") { WorkingDirectory = folder };
            slow.EnvironmentVariables["windir"] = @"c:\windows";
            Assert.Contains("Prozess beendet.", Run(slow, configHome));
            // All 16 children must still be present after the slow parent step.
            Assert.Equal(16, XDocument.Load(policyFile).Root.Element("CodeGroup").Elements("CodeGroup").Count());
        }
    }
}
