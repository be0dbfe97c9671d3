// Stand-in for the .NET policy tool (caspol.exe). It keeps the user-level code groups in a
// policy file of its own under ApplicationData and knows the two calls the programs make:
//   [-quiet] -user -addgroup PARENT (-allcode | -url URL) PERMSET -name N [-description D]
//   [-quiet] -user -remgroup N
// Without -quiet it asks on standard input before it changes the policy, and anything but yes
// leaves the policy as it was.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Caspol
{
    class Program
    {
        static int Main(string[] args)
        {
            string policyFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "caspol", "user.config");
            XDocument policy = File.Exists(policyFile)
                ? XDocument.Load(policyFile)
                : new XDocument(new XElement("CodeGroup", new XAttribute("Name", "All_Code"), new XAttribute("Membership", "AllCode"), new XAttribute("PermissionSet", "FullTrust")));

            bool quiet = args.Length > 0 && args[0] == "-quiet";
            if (quiet)
            {
                args = args.Skip(1).ToArray();
            }
            // Only the user policy level is supported; caspol also takes -machine and -enterprise.
            if (args.Length < 3 || args[0] != "-user")
            {
                return Fail("Usage: caspol [-quiet] -user (-addgroup PARENT (-allcode | -url URL) PERMSET -name N [-description D] | -remgroup N)");
            }

            // Groups are found by their Name attribute only, the first match in document order;
            // caspol also accepts a numeric label such as 1.2.
            XElement group = FindGroup(policy, args[2]);
            if (group == null)
            {
                return Fail("ERROR: Unknown code group: " + args[2]);
            }

            switch (args[1])
            {
                case "-addgroup":
                    int i = 3;
                    string membership;
                    // Only -allcode and -url are known membership conditions, far fewer than
                    // caspol offers.
                    if (i < args.Length && args[i] == "-allcode")
                    {
                        membership = "AllCode";
                        i++;
                    }
                    else if (i + 1 < args.Length && args[i] == "-url")
                    {
                        membership = "Url:" + args[i + 1];
                        i += 2;
                    }
                    else
                    {
                        return Fail("ERROR: Unknown membership condition.");
                    }
                    if (i >= args.Length)
                    {
                        return Fail("ERROR: Missing permission set.");
                    }
                    XElement child = new XElement("CodeGroup", new XAttribute("Membership", membership), new XAttribute("PermissionSet", args[i++]));
                    for (; i + 1 < args.Length; i += 2)
                    {
                        switch (args[i])
                        {
                            case "-name": child.SetAttributeValue("Name", args[i + 1]); break;
                            case "-description": child.SetAttributeValue("Description", args[i + 1]); break;
                            default: return Fail("ERROR: Unknown option: " + args[i]);
                        }
                    }
                    if (i != args.Length)
                    {
                        return Fail("ERROR: Missing value for " + args[i]);
                    }
                    group.Add(child);
                    break;
                case "-remgroup":
                    if (group.Parent == null)
                    {
                        return Fail("ERROR: The root code group cannot be removed.");
                    }
                    group.Remove();
                    break;
                default:
                    return Fail("ERROR: Unknown option: " + args[1]);
            }

            if (!quiet)
            {
                Console.Write("This operation changes the security policy. Go on? (yes/no) ");
                if ((Console.ReadLine() ?? string.Empty).Trim().ToLowerInvariant() != "yes")
                {
                    return Fail("The policy was not changed.");
                }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(policyFile));
            policy.Save(policyFile);
            Console.WriteLine("Success");
            return 0;
        }

        static XElement FindGroup(XDocument policy, string name)
        {
            return policy.Descendants("CodeGroup").FirstOrDefault(g => (string)g.Attribute("Name") == name);
        }

        static int Fail(string message)
        {
            Console.Error.WriteLine(message);
            return 1;
        }
    }
}
