using System;
using System.Collections.Generic;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OtlExAttachmentsAddIn
{
    public partial class ThisAddIn
    {
        /// <summary>
        /// The values follow the order of the items in uosSaveFunction.
        /// </summary>
        public enum SaveFunction
        {
            NichtSpeichern,
            Nachfragen,
            Automatisch
        }

        /// <summary>
        /// The values follow the order of the items in uosSaveType.
        /// </summary>
        public enum SaveType
        {
            SenderName,
            FileType
        }

        public enum ProgramMode
        {
            Demo,
            Full,
            Invalid
        }

        public struct ItemExtension
        {
            public string extension;
            public bool check;
        }

        public bool isFormActive;
        public string pfad;
        public int GroupBy;
        public SaveFunction savefunction;
        public SaveType savetype;
        public bool DeleteAfterSave;
        public List<ItemExtension> lstBadExtensions = new List<ItemExtension>();
        public string mailAddress;

        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            // Gespeicherte Einstellungen laden
            savetype = (SaveType)Properties.Settings.Default.SaveType;
            savefunction = (SaveFunction)Properties.Settings.Default.SaveFunction;
            DeleteAfterSave = Properties.Settings.Default.DeleteAttachmentAfterSave;
            GroupBy = Properties.Settings.Default.GroupBy;
            pfad = Properties.Settings.Default.SaveFolder;
        }

        private void ThisAddIn_Shutdown(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Opens the settings dialog, one at a time; Outlook's menu entry calls this. When the
        /// dialog closes, the values it handed to the add-in are stored for the next opening.
        /// </summary>
        public void ShowSettings()
        {
            if (isFormActive)
            {
                return;
            }

            using (frmSettings frm = new frmSettings())
            {
                frm.ShowDialog();
            }
            isFormActive = false;

            // Einstellungen speichern
            Properties.Settings.Default.SaveType = (int)savetype;
            Properties.Settings.Default.SaveFunction = (int)savefunction;
            Properties.Settings.Default.DeleteAttachmentAfterSave = DeleteAfterSave;
            Properties.Settings.Default.GroupBy = GroupBy;
            Properties.Settings.Default.SaveFolder = pfad;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Without a key (empty, or only the literals of the key's input mask) the add-in runs as
        /// demo. No key algorithm is part of this source, so any other key is not valid.
        /// </summary>
        public ProgramMode GetProductType(string productID)
        {
            if (productID.Trim('-', '_', ' ').Length == 0)
            {
                return ProgramMode.Demo;
            }
            return ProgramMode.Invalid;
        }

        #region VSTO generated code

        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
            this.Shutdown += new System.EventHandler(ThisAddIn_Shutdown);
        }

        #endregion
    }
}
