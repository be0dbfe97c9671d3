// Stand-in for the host's part of Outlook: opens the store file given, creates the add-in with
// that Application as Outlook would, runs its start-up, opens its settings dialog as Outlook's
// menu entry would and, when the dialog is closed, runs its shut-down.
//   mono OutlookHost.exe STORE.xml
using System;
using System.IO;
using System.Windows.Forms;
using OtlExAttachmentsAddIn;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OutlookHost
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Aufruf: mono OutlookHost.exe POSTFACH.xml");
                return 2;
            }

            Outlook.Application application;
            try
            {
                application = new Outlook.Application(args[0]);
            }
            catch (Exception ex) when (ex is FileNotFoundException || ex is FormatException)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }

            Application.EnableVisualStyles();
            ThisAddIn addIn = new ThisAddIn(application);
            addIn.OnStartup();
            addIn.ShowSettings();
            addIn.OnShutdown();
            return 0;
        }
    }
}
