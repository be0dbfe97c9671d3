using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using OtlExAttachmentsAddIn;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Tests
{
    /// <summary>
    /// Starts the add-in on the Outlook stand-in over a store file, as the host does, and drives
    /// its dialogs on a UI thread: steps run on a form as soon as it shows, while the code under
    /// test waits in that form's modal loop.
    /// </summary>
    public class AddIn
    {
        static AddIn()
        {
            string home = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(home, "data"));
        }

        private Exception failure;

        public AddIn(string storeXml)
        {
            Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
            StoreFile = Path.Combine(Folder, "store.xml");
            File.WriteAllText(StoreFile, storeXml);
            OtlExAttachmentsAddIn.Properties.Settings.Default.Reset();
            Instance = new ThisAddIn(new Outlook.Application(StoreFile));
            Instance.OnStartup();
        }

        public string Folder { get; private set; }
        public string StoreFile { get; private set; }
        public ThisAddIn Instance { get; private set; }

        /// <summary>Opens the settings dialog as Outlook's menu entry does and runs the steps on it.</summary>
        public void Settings(Action<frmSettings> steps)
        {
            OnUiThread(() =>
            {
                When<frmSettings>(steps);
                Instance.ShowSettings();
            });
        }

        public void OnUiThread(Action action)
        {
            failure = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        /// <summary>Runs the steps on the first form of that type that shows.</summary>
        public void When<T>(Action<T> steps) where T : Form
        {
            When(f => f is T, f => steps((T)f));
        }

        public void When(Func<Form, bool> match, Action<Form> steps)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null)
                {
                    return;
                }
                timer.Dispose();
                try
                {
                    steps(form);
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                    form.Close();
                }
            };
            timer.Start();
        }

        /// <summary>Answers the next message box with that result; the message goes to the callback.</summary>
        public void AnswerMessage(DialogResult result, Action<string> message)
        {
            When(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                message((string)Field(f, "msgbox_text"));
                f.DialogResult = result;
            });
        }

        /// <summary>Answers the next folder browser with that folder.</summary>
        public void AnswerFolder(string path)
        {
            When(f => f.GetType().Name == "DialogForm" && Field(f, "owner") is FolderBrowserDialog, f =>
            {
                ((FolderBrowserDialog)Field(f, "owner")).SelectedPath = path;
                f.DialogResult = DialogResult.OK;
            });
        }

        public static object Field(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return field.GetValue(target);
                }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static T Control<T>(object form, string name)
        {
            return (T)Field(form, name);
        }

        public static object Call(object target, string method, params object[] args)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, args.Select(a => a.GetType()).ToArray(), null);
                if (info != null)
                {
                    return info.Invoke(target, args);
                }
            }
            throw new MissingMethodException(target.GetType().Name, method);
        }

        /// <summary>Clicks a button of the form as the user does.</summary>
        public static void Click(object form, string button)
        {
            Call(Control<Button>(form, button), "OnClick", EventArgs.Empty);
        }
    }
}
