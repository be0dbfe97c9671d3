/*
 * Settings dialog of the Outlook add-in, built around the add-in's shared state in
 * Globals.ThisAddIn. On Load it copies stored settings and the add-in's excluded-extension list
 * into the controls. It reads the sender save rules from a binary file in the user's roaming
 * application data folder, and that file is rewritten after each committed grid row or deletion.
 * The Tasks tab walks the mail folders of the session's first top-level folder and lists every
 * attachment. Each list item is linked through its GUID key to an AttachmentDetail record, and the
 * checked ones are saved into subfolders named after their group. Load must run first, because it
 * sets save_rules_folder and cntItem, the divisor the progress gauge uses while filling.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Outlook = Microsoft.Office.Interop.Outlook;
using Microsoft.Win32;


using Infragistics.UltraGauge.Resources;

namespace OtlExAttachmentsAddIn
{
    public partial class frmSettings : Form
    {

        #region wird noch gebraucht

        /// <summary>
        /// Current grouping of the attachment list, cast from uosGroupBy.CheckedIndex in
        /// uosGroupBy_ValueChanged. Index 0 is FileType, 1 SenderName, 2 Folder and 3 Register,
        /// matching the option items' DataValues 0 to 3.
        /// </summary>
        GroupBy aktGroupBy;
        /// <summary>
        /// Paths of all mail folders found by GetFolders during Load.
        /// </summary>
        List<String> mailFolders;
        /// <summary>
        /// One record per listed attachment, rebuilt by each FillListViewAttachments. MouseMove,
        /// save and double-click find a record by comparing its guid with the list item's Key.
        /// </summary>
        List<AttachmentDetail> attachmentDetailList;
        /// <summary>
        /// Scratch record reused by several handlers. Because AttachmentDetail is a struct, Add and
        /// Find work on copies, so reusing this field never changes a record already stored in
        /// attachmentDetailList.
        /// </summary>
        AttachmentDetail attachmentDetail;

        /// <summary>
        /// The gauge parts are fetched from ultraGauge at the start of each fill and each save. The
        /// designer builds one linear gauge whose one scale holds one needle marker and one range,
        /// which is what the [0] indexes expect.
        /// </summary>
        private LinearGauge myGauge;
        private LinearGaugeMarker myMarker;
        private LinearGaugeRange myRange;
        /// <summary>
        /// Total of Items.Count over all mail folders, summed by GetFolders during Load. During a
        /// fill each folder item moves the needle by 100 / cntItem, so 400 items give 0.25 per
        /// item.
        /// </summary>
        private int cntItem;

        /// <summary>
        /// Everything needed to display an attachment and to find its mail again later: the
        /// folder's EntryID and StoreID and the mail's EntryID, plus sender, subject and received
        /// time for the detail labels.
        /// </summary>
        private struct AttachmentDetail
        {
            public string guid;
            public string mailEntryID;
            public string mailSenderName;
            public string mailSenderEmailAddress;
            public string mailSubject;
            public DateTime mailReceivedTime;
            public string attDisplayName;
            public string attFileName;
            public string attFileType;
            public string fldFolderName;
            public string fldFolderPath;
            public string fldEntryID;
            public string fldStoreID;
        }

        /// <summary>
        /// Cast directly from the option set's CheckedIndex, so this member order must stay in step
        /// with the uosGroupBy items. Register groups by the first character of the attachment's
        /// file name.
        /// </summary>
        private enum GroupBy
        {
            FileType,
            SenderName,
            Folder,
            Register
        }

        /// <summary>
        /// File name of the save rules, read from application settings. It is joined to
        /// save_rules_folder with a backslash wherever it is used.
        /// </summary>
        private String SAVE_RULES_FILENAME = Properties.Settings.Default.SaveRulesFileName;
        /// <summary>
        /// Set in Load to the roaming application data path plus a subfolder, so it stays null
        /// until Load has run.
        /// </summary>
        private String save_rules_folder;

        #endregion


        /// <summary>
        /// Changing the German grid texts goes through the grid assembly's static
        /// Resources.Customizer, not through this form's grid instance.
        /// </summary>
        public frmSettings()
        {
            InitializeComponent();
            SetCustomizedStrings_WinGrid();
        }

        /// <summary>
        /// Load fills every tab except Tasks. The attachment list is only filled when the Tasks tab
        /// is opened, because that walks every mail item.
        /// </summary>
        private void frmSettings_Load(object sender, EventArgs e)
        {
            // Cursor setzen

            Cursor = Cursors.WaitCursor;

            // Records on the shared add-in object that the dialog is open.
            Globals.ThisAddIn.isFormActive = true;

            save_rules_folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\brivorio";
            // Reset before GetFolders adds to it, so the sum covers only this walk.
            cntItem = 0;

            // Ordner ermitteln
            mailFolders = new List<string>();
            // Only the tree under the first top-level folder is counted. GetFolders stops at any
            // folder whose default item type is not mail, including that folder's subfolders.
            GetFolders(Globals.ThisAddIn.Application.Session.Folders.GetFirst());

            // Setup

            uosSaveType.CheckedIndex = Properties.Settings.Default.SaveType;
            // SaveFunction index 0 means do not save attachments, 1 ask before saving, and 2 save
            // automatically on arrival, following the item order built in the designer.
            uosSaveFunction.CheckedIndex = Properties.Settings.Default.SaveFunction;
            uchkDeleteAttachmentAfterSave.Checked = Properties.Settings.Default.DeleteAttachmentAfterSave;

            uosGroupBy.CheckedIndex = Properties.Settings.Default.GroupBy;

            // An empty stored folder falls back to the add-in's current path, pfad.
            if (Properties.Settings.Default.SaveFolder == string.Empty)
            {
                uteSaveFolder.Text = Globals.ThisAddIn.pfad;
            }
            else
            {
                uteSaveFolder.Text = Properties.Settings.Default.SaveFolder;
            }

            // Dateiendungen

            ulvBadExtensions.Items.Clear();

            // Each stored extension is added again with its registry description and icon. A false
            // return from GetFileType only means the lookup failed, and the entry stays in the
            // list.
            foreach (ThisAddIn.ItemExtension i in Globals.ThisAddIn.lstBadExtensions)
            {
                GetFileType(i, ulvBadExtensions);
            }

            // Ausnahmen

            if (Directory.Exists(save_rules_folder) && File.Exists(save_rules_folder + @"\" + SAVE_RULES_FILENAME))
            {
                // Rules are loaded only when both the folder and the file exist. Otherwise the
                // grid starts with just its fixed add row.
                udsSaveRules.LoadFromBinary(save_rules_folder + @"\" + SAVE_RULES_FILENAME, true);
            }

            // Tasks - Listview of Attachments

            if (ulvAttachments.Items.Count == 0)
            {
                // The attachment list is always empty at this point, so the task buttons start
                // disabled. FillListViewAttachments enables them once it has listed items.
                ubtnTaskCheckAll.Enabled = ubtnTaskUncheckAll.Enabled = ubtnTaskSaveAll.Enabled = false;
            }

            // Cursor wieder normal

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// SaveSettings only writes to fields of Globals.ThisAddIn. Nothing in this dialog calls
        /// Properties.Settings.Default.Save.
        /// </summary>
        private void ubtnAccept_Click(object sender, EventArgs e)
        {
            // Einstellungen sichern.
            SaveSettings();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Cancel does not copy controls back. The save folder and the rules file are already
        /// written as they change, so Cancel does not undo those.
        /// </summary>
        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Same as OK, but the dialog stays open.
        /// </summary>
        private void ubtnApply_Click(object sender, EventArgs e)
        {
            // Einstellungen sichern.
            SaveSettings();
        }

        #region "utc - Routines"

        private void utcExAttachments_ActiveTabChanged(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventArgs e)
        {
            switch (e.Tab.Key)
            {
                case "Settings":
                    break;
                case "BadExtensions":
                    break;
                case "Tasks":
                    // The list is filled only on the first visit. After that, a new walk happens
                    // only through the refresh button.
                    if (ulvAttachments.Items.Count == 0)
                        {
                            FillListViewAttachments();
                        }
                    break;
                case "Info":
                    // The Info labels are filled with fixed texts each time this tab is activated.
                    // The designer leaves them as placeholders.
                    ulblInfoProduct.Text = "Outlook ExAttachments AddIn 2003";
                    ulblInvoProductVersion.Text = "1.1.0";
                    ulblInfoCopyright.Text = "(c) 2008 brivorio";
                    ulblInfoHersteller.Text = "brivorio" + "\n" + "Max Mustermann & Erika Musterfrau GbR" + "\n" + "\n" + "\n" + "www.brivorio.example" + "\n" + "\n" + "contact@brivorio.example";
                    break;
            }
        }

        #endregion

        #region "VB - Routines"

        /// <summary>
        /// Copies the control state into the add-in's fields. The enum casts rely on the option
        /// items keeping the same order as the add-in's SaveFunction and SaveType values.
        /// </summary>
        private void SaveSettings()
        {
            Globals.ThisAddIn.GroupBy = uosGroupBy.CheckedIndex;
            Globals.ThisAddIn.savefunction = (ThisAddIn.SaveFunction)uosSaveFunction.CheckedIndex;
            Globals.ThisAddIn.savetype = (ThisAddIn.SaveType)uosSaveType.CheckedIndex;
            Globals.ThisAddIn.pfad = uteSaveFolder.Text;
            Globals.ThisAddIn.DeleteAfterSave = uchkDeleteAttachmentAfterSave.Checked;

            // The extension list is rebuilt from the list view, so extensions deleted in the
            // dialog disappear and added ones are appended.
            Globals.ThisAddIn.lstBadExtensions.Clear();

            foreach (Infragistics.Win.UltraWinListView.UltraListViewItem lvi in ulvBadExtensions.Items)
            {
                ThisAddIn.ItemExtension itemextension = new ThisAddIn.ItemExtension();

                // Any other CheckState, such as Indeterminate, leaves check at the value the
                // ItemExtension constructor gives it.
                switch (lvi.CheckState)
                {
                    case CheckState.Checked: itemextension.check = true; break;
                    case CheckState.Unchecked: itemextension.check = false; break;
                }

                // The item's text is the extension exactly as GetFileType added it, which serves
                // as both key and text.
                itemextension.extension = lvi.Text;
                Globals.ThisAddIn.lstBadExtensions.Add(itemextension);
            }
        }

        private void uteSaveFolder_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            switch (e.Button.Key)
            {
                case "OpenFolder":

                    // Uses a new browser on each click.
                    FolderBrowserDialog odlgPath = new FolderBrowserDialog();

                    odlgPath.Description = "Speicherort für die Anhänge festlegen";
                    odlgPath.ShowNewFolderButton = true;
                    // With no folder entered, the browser starts at the Personal folder. Otherwise
                    // it preselects the current text.
                    if (uteSaveFolder.Text == string.Empty)
                    {
                        odlgPath.RootFolder = Environment.SpecialFolder.Personal;
                    }
                    else
                    {
                        odlgPath.SelectedPath = uteSaveFolder.Text;
                    }

                    if (odlgPath.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        uteSaveFolder.Text = odlgPath.SelectedPath;
                        // The add-in's path is updated at once, before OK or Apply.
                        Globals.ThisAddIn.pfad = odlgPath.SelectedPath;
                    }

                    break;
            }

        }

        /// <summary>
        /// Runs on every edit. It writes the text straight to pfad and colors it red until it names
        /// an existing directory, so a half-typed path stays red until it is complete.
        /// </summary>
        private void uteSaveFolder_ValueChanged(object sender, EventArgs e)
        {
            Globals.ThisAddIn.pfad = uteSaveFolder.Text;
            if (Directory.Exists(uteSaveFolder.Text))
            {
                uteSaveFolder.Appearance.ForeColor = Color.Black;
            }
            else
            {
                uteSaveFolder.Appearance.ForeColor = Color.Red;
            }
        }

        #endregion

        #region "WInGrid - saveRules"

        /// <summary>
        /// Handles the four image button columns of the rules grid, each a Bitmap column set to
        /// NoEdit so that only its button reacts.
        /// </summary>
        private void ugsaveRules_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "openContacts":

                    // The address is read from the shared add-in field mailAddress, not from the
                    // dialog object.
                    frmShowContacts fsc = new frmShowContacts();
                    if (fsc.ShowDialog() == DialogResult.OK)
                    {
                        // Writes into the grid's active row, not into the row of the clicked cell.
                        ugSaveRules.Rows[ugSaveRules.ActiveRow.Index].Cells["SenderEmailAddress"].Value = Globals.ThisAddIn.mailAddress;
                    }

                    break;
                case "openFldBrowser":

                    FolderBrowserDialog fboSaveFolder = new FolderBrowserDialog();

                    fboSaveFolder.Description = "Speicherort auswählen.";
                    // This browser starts at My Computer, with no preselected path.
                    fboSaveFolder.RootFolder = Environment.SpecialFolder.MyComputer;
                    fboSaveFolder.ShowNewFolderButton = true;

                    if (fboSaveFolder.ShowDialog() == DialogResult.OK)
                    {
                        ugSaveRules.ActiveRow.Cells["SaveFolder"].Value = fboSaveFolder.SelectedPath;
                    }
                    break;

                case "colApply":
                    // Commits the pending cell edit of the grid to udsSaveRules.
                    ugSaveRules.UpdateData();
                    break;
                case "colDelete":
                    try
                    {
                        // Deletes the clicked row. The true argument lets the grid ask for
                        // confirmation with the German prompts set in
                        // SetCustomizedStrings_WinGrid.
                        ugSaveRules.Rows[e.Cell.Row.Index].Delete(true);
                        // A deletion is not a row update, so the save handler is called directly
                        // to rewrite the file. The handler never reads its event argument, which
                        // is why null works here.
                        ugSaveRules_AfterRowUpdate(sender, null);
                    }
                    catch (Exception eX)
                    {
                        String s = "Fehler beim Löschen des Eintrages." + Environment.NewLine + eX.Message;
                        MessageBox.Show(s, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    break;
            }
        }

        /// <summary>
        /// The rules file is rewritten after every committed row or deletion, and its folder is created on the
        /// first save. A failed write leaves the previous file in place and is reported.
        /// </summary>
        private void ugSaveRules_AfterRowUpdate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            try
            {
                // Commits an edit still in progress, so the file includes it.
                ugSaveRules.UpdateData();
                if (!Directory.Exists(save_rules_folder))
                {
                    Directory.CreateDirectory(save_rules_folder);
                }

                // Writes the whole data source, replacing the previous file.
                udsSaveRules.SaveAsBinary(save_rules_folder + @"\" + SAVE_RULES_FILENAME, true);
            }
            catch (Exception eX)
            {
                String s = "Fehler beim Speichern der Regeln." + Environment.NewLine + eX.Message;
                MessageBox.Show(s, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            
        }

        #endregion

        #region "WInGrid - badExtensions"

        private void uteAddExtension_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {

            switch (e.Button.Key)
            {

                // The text is used as typed, as both the item key and the HKEY_CLASSES_ROOT subkey
                // name. A description is found only if the text matches a key there, usually
                // written with its leading dot, such as ".pdf".
                case "Add":

                    ThisAddIn.ItemExtension ie = new ThisAddIn.ItemExtension();

                    ie.extension = uteAddExtension.Text;
                    // New entries always start checked.
                    ie.check = true;

                    GetFileType(ie, ulvBadExtensions);

                    uteAddExtension.Clear();

                    break;

                case "Delete":

                    // Uses the first selected item, or null when nothing is selected.
                    Infragistics.Win.UltraWinListView.UltraListViewItem item = ulvBadExtensions.SelectedItems.Count > 0 ? ulvBadExtensions.SelectedItems[0] : null;

                    // This `is` test is false only for null, so Delete does nothing without a
                    // selection.
                    if (item is Infragistics.Win.UltraWinListView.UltraListViewItem)
                    {
                        ulvBadExtensions.Items.Remove(item);
                        uteAddExtension.Clear();
                    }

                    break;

            }
        }

        /// <summary>
        /// Enter adds the typed extension the same way as the Add button.
        /// </summary>
        private void uteAddExtension_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    ThisAddIn.ItemExtension ie = new ThisAddIn.ItemExtension();

                    ie.extension = uteAddExtension.Text;
                    ie.check = true;

                    GetFileType(ie, ulvBadExtensions);

                    uteAddExtension.Clear();
                    break;
            }
        }
        #endregion

        #region "UltraButton - checkall/uncheckall"

        /// <summary>
        /// Sets every item checked by index, showing a wait cursor while it runs.
        /// </summary>
        private void ubtnCheckAll_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            for (int i = 0; i < ulvBadExtensions.Items.Count; i++)
            {
                ulvBadExtensions.Items[i].CheckState = CheckState.Checked;
            }
            Cursor = Cursors.Default;
        }

        private void ubtnUncheckAll_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            for (int i = 0; i < ulvBadExtensions.Items.Count; i++)
            {
                ulvBadExtensions.Items[i].CheckState = CheckState.Unchecked;
            }

            Cursor = Cursors.Default;
        }

        #endregion

        /// <summary>
        /// Copies the activated extension into the edit box. The Delete button still acts on the
        /// selected item, not on this text.
        /// </summary>
        private void ulvBadExtensions_ItemActivated(object sender, Infragistics.Win.UltraWinListView.ItemActivatedEventArgs e)
        {

            if (e.Item is Infragistics.Win.UltraWinListView.UltraListViewItem)
            {
                uteAddExtension.Text = e.Item.Text;
            }
        }

        /// <summary>
        /// Adds the extension as a checked or unchecked item, then looks it up in
        /// HKEY_CLASSES_ROOT. The extension key's default value names a class. That class's default
        /// value is the description shown in the first subitem. Its Shell\Open\Command value is cut
        /// down to an exe path whose icon the item shows. Returns true when this finishes, or false
        /// when a SystemException stops it.
        /// </summary>
        private Boolean GetFileType(ThisAddIn.ItemExtension ExtItem, Infragistics.Win.UltraWinListView.UltraListView ulv)
        {
            Infragistics.Win.UltraWinListView.UltraListViewItem ulvItem = null;

            try
            {
                // Key and text are both the extension, which is what SaveSettings reads back as
                // lvi.Text.
                ulvItem = ulv.Items.Add(ExtItem.extension, ExtItem.extension);

                if (ExtItem.check)
                {
                    ulvItem.CheckState = CheckState.Checked;
                }
                else
                {
                    ulvItem.CheckState = CheckState.Unchecked;
                }

                string FileType = string.Empty;

                // An extension with no key keeps an empty description and no icon, and the method
                // still returns true.
                RegistryKey rkAnhangsTyp = Registry.ClassesRoot.OpenSubKey(ExtItem.extension);

                if (rkAnhangsTyp != null)
                {
                    String exe_pfad = String.Empty;
                    object val = rkAnhangsTyp.GetValue("");
                    // The extension's default value is a class name such as a ProgID, and that
                    // class key holds the readable description.
                    rkAnhangsTyp = Registry.ClassesRoot.OpenSubKey((string)val);
                    val = rkAnhangsTyp.GetValue("");

                    // A class without a description is shown with a German text meaning "not
                    // installed on this computer".
                    if (val == null)
                    {
                        ulvItem.SubItems[0].Value = "auf diesem Computer nicht installiert";
                    }
                    else
                    {
                        ulvItem.SubItems[0].Value = val;
                        FileType = (string)val;
                    }

                    rkAnhangsTyp = rkAnhangsTyp.OpenSubKey(@"Shell\Open\Command");
                    val = rkAnhangsTyp.GetValue("");

                    if (val != null)
                    {
                        exe_pfad = val.ToString().ToLower();

                        // A command line that does not start with "C" is taken to begin with a
                        // quote, which is dropped. For example, "\"C:\\Tools\\View\\view.exe\"
                        // \"%1\"" becomes, after lowercasing and this step,
                        // c:\tools\view\view.exe" "%1".
                        if (val.ToString().Substring(0, 1) != "C")
                        {
                            exe_pfad = exe_pfad.Remove(0, 1);
                        }

                        // Everything after the first "exe" is cut off, so the example above ends
                        // as c:\tools\view\view.exe.
                        exe_pfad = exe_pfad.Remove(exe_pfad.IndexOf("exe") + 3);

                        if (!String.IsNullOrEmpty(Path.GetFileName(exe_pfad)))
                        {
                            // Only the bitmap is kept by the item's appearance, so the icon is
                            // disposed right after the conversion.
                            System.Drawing.Icon MyIcon = System.Drawing.Icon.ExtractAssociatedIcon(exe_pfad);
                            System.Drawing.Bitmap MyBitmap = MyIcon.ToBitmap();
                            MyIcon.Dispose();

                            ulvItem.Appearance.Image = MyBitmap;
                        }
                    }
                    else
                    {
                        // A class without an open command gets the generic application icon.
                        ulvItem.Appearance.Image = System.Drawing.SystemIcons.Application.ToBitmap();
                    }
                }

                return true;
            }
            catch (SystemException)
            {
                // If the item was added before the failure, it stays in the list and gets the
                // generic icon.
                if (ulvItem != null)
                {
                    ulvItem.Appearance.Image = System.Drawing.SystemIcons.Application.ToBitmap();
                }
                return false;
            }


        }

        /// <summary>
        /// Rebuilds the attachment list and attachmentDetailList from scratch, with the gauge
        /// showing progress. It relies on cntItem from Load and on aktGroupBy for the grouping.
        /// </summary>
        private void FillListViewAttachments()
        {
            Cursor = Cursors.WaitCursor;

            // Cursor setzen
            ulvAttachments.BeginUpdate();
            // Items and groups are both cleared, so a new grouping choice never mixes with old
            // groups.
            ulvAttachments.Items.Clear();
            ulvAttachments.Groups.Clear();

            this.myGauge = (LinearGauge)this.ultraGauge.Gauges[0];
            this.myMarker = this.myGauge.Scales[0].Markers[0];
            this.myRange = this.myGauge.Scales[0].Ranges[0];

            // All subitem columns are shown first. Then the column that the group headers already
            // show is hidden. Register grouping hides none.
            foreach (Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ulvSubItem in ulvAttachments.SubItemColumns)
            {
                ulvSubItem.VisibleInDetailsView = Infragistics.Win.DefaultableBoolean.True;
            }

            switch (aktGroupBy)
            {
                case GroupBy.FileType:
                    ulvAttachments.SubItemColumns["FileType"].VisibleInDetailsView = Infragistics.Win.DefaultableBoolean.False;
                    break;
                case GroupBy.Folder:
                    ulvAttachments.SubItemColumns["Folder"].VisibleInDetailsView = Infragistics.Win.DefaultableBoolean.False;
                    break;
                case GroupBy.SenderName:
                    ulvAttachments.SubItemColumns["SenderName"].VisibleInDetailsView = Infragistics.Win.DefaultableBoolean.False;
                    break;
            }

            try
            {
                attachmentDetailList = new List<AttachmentDetail>();
                // The needle and the range restart at zero. TickMarker then adds to them for every
                // folder item.
                this.myMarker.Value = 0d;
                this.myRange.EndValue = 0;
                this.ultraGauge.Visible = true;

                // The walk starts at the same first top-level folder that GetFolders counted, so
                // the needle reaches 100 when both walks see the same items.
                Outlook.MAPIFolder oFolder = Globals.ThisAddIn.Application.Session.Folders.GetFirst();
                GetFolderDetails(oFolder);
            }
            catch
            { }

            // Runs after the try block, so the list resumes painting even when the walk stops on
            // an exception. Any items added up to then are kept.
            ulvAttachments.EndUpdate();

            // Aufräumen
            usbStatus.Panels[0].Text = string.Empty;
            this.ultraGauge.Visible = false;
            Cursor = Cursors.Default;

            // The task buttons are enabled only here. An empty result leaves them as they were.
            if (ulvAttachments.Items.Count > 0)
            {
                ubtnTaskCheckAll.Enabled = true;
                ubtnTaskUncheckAll.Enabled = true;
                ubtnTaskSaveAll.Enabled = true;
            }

        }

        /// <summary>
        /// Lists the attachments of one mail folder, then recurses into its subfolders. A folder
        /// whose default item type is not mail is skipped along with everything below it, the same
        /// rule GetFolders uses when counting.
        /// </summary>
        private void GetFolderDetails(Outlook.MAPIFolder fld)
        {
            if (fld.DefaultItemType == Outlook.OlItemType.olMailItem)
            {
                usbStatus.Panels[0].Text = fld.FolderPath;
                usbStatus.Refresh();

                foreach (Object obj in fld.Items)
                {
                    // Ticks for every item in the folder, including items that are not mail,
                    // because cntItem counted them all.
                    TickMarker(cntItem);
                    if (obj is Outlook.MailItem)
                    {
                        Outlook.MailItem mailItem =
                          (Outlook.MailItem)obj;

                        if (mailItem != null)
                        {
                            foreach (Outlook.Attachment att in mailItem.Attachments)
                            {
                                try
                                {
                                    attachmentDetail = new AttachmentDetail();
                                    // A new GUID key links this list item to the detail record
                                    // added below. The item's text is the attachment's display
                                    // name, which the save handler matches against.
                                    Infragistics.Win.UltraWinListView.UltraListViewItem ulvItem = ulvAttachments.Items.Add(Guid.NewGuid().ToString(), att.DisplayName);

                                    attachmentDetail.guid = ulvItem.Key;
                                    attachmentDetail.attDisplayName = att.DisplayName;
                                    attachmentDetail.attFileName = att.FileName;

                                    attachmentDetail.fldEntryID = fld.EntryID;
                                    attachmentDetail.fldStoreID = fld.StoreID;
                                    attachmentDetail.fldFolderName = fld.Name;
                                    attachmentDetail.fldFolderPath = fld.FolderPath;

                                    attachmentDetail.mailEntryID = mailItem.EntryID;
                                    attachmentDetail.mailReceivedTime = mailItem.ReceivedTime;
                                    attachmentDetail.mailSenderEmailAddress = mailItem.SenderEmailAddress;
                                    attachmentDetail.mailSenderName = mailItem.SenderName;
                                    attachmentDetail.mailSubject = mailItem.Subject;

                                    // The Tag holds the mail's EntryID. The save and double-click
                                    // handlers combine it with the folder's StoreID to open the
                                    // mail again.
                                    ulvItem.Tag = mailItem.EntryID;
                                    ulvItem.CheckState = CheckState.Checked;
                                    ulvItem.SubItems["SenderName"].Value = mailItem.SenderName;
                                    ulvItem.SubItems["Folder"].Value = fld.Name;

                                    // FileInfo supplies the extension with its dot, so
                                    // "Bericht.PDF" gives ".PDF" for the registry lookup.
                                    System.IO.FileInfo fi = new System.IO.FileInfo(att.FileName);
                                    String attFileType = SetFileType(fi.Extension, ref ulvItem);

                                    attachmentDetail.attFileType = attFileType;

                                    attachmentDetailList.Add(attachmentDetail);

                                    // Each group's key and text are the same value, and a group is
                                    // created the first time that value appears. The save handler
                                    // later uses the group text as the target subfolder name.
                                    switch (aktGroupBy)
                                    {
                                        case GroupBy.FileType:
                                            if (!ulvAttachments.Groups.Exists(attFileType))
                                            {
                                                ulvAttachments.Groups.Add(attFileType, attFileType);
                                            }
                                            ulvItem.Group = ulvAttachments.Groups[attFileType];
                                            break;
                                        case GroupBy.SenderName:
                                            if (!ulvAttachments.Groups.Exists(mailItem.SenderName))
                                            {
                                                ulvAttachments.Groups.Add(mailItem.SenderName, mailItem.SenderName);
                                            }
                                            ulvItem.Group = ulvAttachments.Groups[mailItem.SenderName];
                                            break;
                                        case GroupBy.Folder:
                                            if (!ulvAttachments.Groups.Exists(fld.FolderPath))
                                            {
                                                ulvAttachments.Groups.Add(fld.FolderPath, fld.FolderPath);
                                            }
                                            ulvItem.Group = ulvAttachments.Groups[fld.FolderPath];
                                            break;
                                        case GroupBy.Register:
                                            // Groups by the file name's first character, so
                                            // "Bericht.pdf" goes into group "B".
                                            string reg = att.FileName.Substring(0, 1);
                                            if (!ulvAttachments.Groups.Exists(reg))
                                            {
                                                ulvAttachments.Groups.Add(reg, reg);
                                            }
                                            ulvItem.Group = ulvAttachments.Groups[reg];
                                            break;
                                    }

                                    // The groups are re-sorted and the columns re-fitted after
                                    // each attachment, so the list is already in order if the walk
                                    // stops early.
                                    ulvAttachments.Groups.Sort(Infragistics.Win.UltraWinListView.Sorting.Ascending);
                                    ulvAttachments.ViewSettingsDetails.AutoFitColumns = Infragistics.Win.UltraWinListView.AutoFitColumns.ResizeAllColumns;
                                }
                                catch { }
                            }
                        }

                    }
                }

                // Recursion happens only inside the mail-folder branch, so subfolders of skipped
                // folders are never visited.
                foreach (Outlook.MAPIFolder subFld in fld.Folders)
                {
                    GetFolderDetails(subFld);
                }
            }
        }

        /// <summary>
        /// Same registry walk as GetFileType, but it writes into the named "FileType" subitem and
        /// returns the description. "unbekannt" ("unknown") is returned when the extension has a
        /// key but no class or description. An extension without a key returns FileType's initial
        /// value and leaves the column and icon unset.
        /// </summary>
        private String SetFileType(String FileExtension, ref Infragistics.Win.UltraWinListView.UltraListViewItem ulvItem)
        {
            string FileType = string.Empty;

            RegistryKey rkAnhangsTyp = Registry.ClassesRoot.OpenSubKey(FileExtension);

            if (rkAnhangsTyp != null)
            {
                String exe_pfad = String.Empty;
                object val = rkAnhangsTyp.GetValue("");
                // An extension without a class, or a class key that is missing, counts as a class
                // without a description.
                rkAnhangsTyp = val == null ? null : Registry.ClassesRoot.OpenSubKey((string)val);
                val = rkAnhangsTyp == null ? null : rkAnhangsTyp.GetValue("");

                if (val == null)
                {
                    ulvItem.SubItems["FileType"].Value = "unbekannt";
                    FileType = "unbekannt";
                }
                else
                {
                    ulvItem.SubItems["FileType"].Value = val;
                    FileType = (string)val;
                }

                // A class without an open command gets the generic application icon.
                rkAnhangsTyp = rkAnhangsTyp == null ? null : rkAnhangsTyp.OpenSubKey(@"Shell\Open\Command");
                val = rkAnhangsTyp == null ? null : rkAnhangsTyp.GetValue("");

                if (val != null)
                {
                    exe_pfad = val.ToString().ToLower();

                    // Same cutting of the command line as in GetFileType: an opening quote is
                    // dropped, then everything after the first "exe".
                    if (val.ToString().Substring(0, 1) != "C")
                    {
                        exe_pfad = exe_pfad.Remove(0, 1);
                    }

                    exe_pfad = exe_pfad.Remove(exe_pfad.IndexOf("exe") + 3);

                    if (!String.IsNullOrEmpty(Path.GetFileName(exe_pfad)))
                    {
                        System.Drawing.Icon MyIcon = System.Drawing.Icon.ExtractAssociatedIcon(exe_pfad);
                        System.Drawing.Bitmap MyBitmap = MyIcon.ToBitmap();
                        MyIcon.Dispose();

                        ulvItem.Appearance.Image = MyBitmap;
                    }
                }
                else
                {
                    ulvItem.Appearance.Image = System.Drawing.SystemIcons.Application.ToBitmap();
                }
            }

            return FileType;
        }

        /// <summary>
        /// Adds the path and item count of each mail folder. For example, an Inbox of 120 items
        /// with one 30-item subfolder adds 150 to cntItem. Folders such as a calendar, and
        /// everything below them, are neither listed nor counted.
        /// </summary>
        private void GetFolders(Outlook.MAPIFolder fld)
        {
            if (fld.DefaultItemType == Outlook.OlItemType.olMailItem)
            {
                mailFolders.Add(fld.FolderPath);
                cntItem += fld.Items.Count;

                foreach (Outlook.MAPIFolder subFld in fld.Folders)
                {
                    GetFolders(subFld);
                }
            }
        }

        /// <summary>
        /// Moves the needle by 100 / maxValue. With maxValue 8, each call adds 12.5, so 8 calls
        /// reach 100. The range follows the needle so the filled bar tracks it. Refresh repaints
        /// right away while the calling loop keeps the UI thread busy.
        /// </summary>
        private void TickMarker(int maxValue)
        {
            Double tickValue = (double)myMarker.Value;
            tickValue += (double)100 / maxValue;

            myMarker.Value = tickValue;
            myRange.EndValue = myMarker.Value;
            ultraGauge.Refresh();
        }

        private void uosGroupBy_ValueChanged(object sender, EventArgs e)
        {
            // Only records the choice. The list is regrouped at the next fill, either from the
            // refresh button or the first Tasks visit.
            aktGroupBy = (GroupBy)uosGroupBy.CheckedIndex;
        }

        private void ubtnTaskFillListView_Click(object sender, EventArgs e)
        {
            FillListViewAttachments();
        }

        /// <summary>
        /// Sets every attachment item checked.
        /// </summary>
        private void ubtnTaskCheckAll_Click(object sender, EventArgs e)
        {
            foreach (Infragistics.Win.UltraWinListView.UltraListViewItem ulvItem in ulvAttachments.Items)
            {
                ulvItem.CheckState = CheckState.Checked;
            }
        }

        /// <summary>
        /// Walks only the checked items and unchecks them.
        /// </summary>
        private void ubtnTaskUncheckAll_Click(object sender, EventArgs e)
        {
            foreach (Infragistics.Win.UltraWinListView.UltraListViewItem ulvItem in ulvAttachments.CheckedItems)
            {
                ulvItem.CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Saves each checked attachment into the save folder under a subfolder named after its
        /// group, and can delete it from the mail. A total and any errors are shown at the end. It
        /// relies on attachmentDetailList from the last fill to find the mail again.
        /// </summary>
        private void ubtnTaskSaveAll_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            this.myGauge = (LinearGauge)this.ultraGauge.Gauges[0];
            this.myMarker = this.myGauge.Scales[0].Markers[0];
            this.myRange = this.myGauge.Scales[0].Ranges[0];

            this.myMarker.Value = 0d;
            this.myRange.EndValue = 0;
            this.ultraGauge.Visible = true;

            int cnt = 0;
            String fehler = string.Empty;

            foreach (Infragistics.Win.UltraWinListView.UltraListViewItem ulvItem in ulvAttachments.CheckedItems)
            {
                try
                {
                    // The divisor is the checked count, so the needle reaches 100 after the last
                    // checked item.
                    TickMarker(ulvAttachments.CheckedItems.Count);

                    usbStatus.Panels[0].Text = ulvItem.Value.ToString();
                    usbStatus.Refresh();

                    Outlook.NameSpace ssnOutlook = Globals.ThisAddIn.Application.Session;
                    // With no matching guid, Find returns a default struct whose IDs are null. The
                    // folder lookup then throws, and the catch reports the item as failed.
                    attachmentDetail = attachmentDetailList.Find(ad => ad.guid == ulvItem.Key);
                    Outlook.MAPIFolder mapifLocation = ssnOutlook.GetFolderFromID(attachmentDetail.fldEntryID, attachmentDetail.fldStoreID);
                    // Reopens the mail from the EntryID in the Tag, using the store of the folder
                    // found through the detail record.
                    Outlook.MailItem email = (Outlook.MailItem)ssnOutlook.GetItemFromID((string)ulvItem.Tag, mapifLocation.StoreID);
                    // For example, save folder C:\Ablage and group "Absender A" give
                    // C:\Ablage\Absender A.
                    String pfadFolder = uteSaveFolder.Text + "\\" + ulvItem.Group.Text;
                    // Group texts come from senders, file types or folder paths. A text such as
                    // "..\Other" would resolve outside the save folder, so that item is skipped
                    // without counting or reporting it.
                    if (!IsInsideFolder(uteSaveFolder.Text, pfadFolder))
                    {
                        continue;
                    }
                    if (!Directory.Exists(pfadFolder))
                    {
                        Directory.CreateDirectory(pfadFolder);
                    }

                    // The attachments are walked in a copy, since deleting one moves the next one
                    // into its place.
                    foreach (Outlook.Attachment att in email.Attachments.Cast<Outlook.Attachment>().ToList())
                    {
                        // Only attachments whose display name equals the item's text are saved.
                        // Other attachments of the same mail are left alone.
                        if (ulvItem.Value.ToString().Equals(att.DisplayName))
                        {
                            String pfadDatei = pfadFolder + "\\" + att.FileName;
                            // The attachment's file name is checked the same way, so a name
                            // containing ".." cannot place the file outside the group folder.
                            if (!IsInsideFolder(pfadFolder, pfadDatei))
                            {
                                continue;
                            }
                            att.SaveAsFile(pfadDatei);
                            cnt++;

                            if (uchkTaskDeleteAttachments.Checked)
                            {
                                att.Delete();
                            }
                        }
                    
                    }

                    // Only a saved mail keeps its deleted attachments deleted.
                    if (uchkTaskDeleteAttachments.Checked)
                    {
                        email.Save();
                    }
                }
                catch (Exception eX)
                {
                    // Errors are collected per item and the loop goes on with the next one.
                    fehler += Environment.NewLine + ulvItem.Text + ": " + eX.Message;
                }
            }

            Cursor = Cursors.Default;
            this.ultraGauge.Visible = false;
            usbStatus.Panels[0].Text = string.Empty;
            // cnt counts written files, not checked items, so skipped or failed items are missing
            // from the total; each failed item follows it with its error.
            MessageBox.Show(cnt.ToString() + " Anhänge gespeichert." + fehler);
        }

        /// <summary>
        /// True when path is baseFolder itself or lies under it, after both are made absolute and
        /// compared without case. The base gets a trailing backslash, so "C:\Save2\a" is not taken
        /// as inside "C:\Save". "C:\Save" matches through the second test, because "C:\Save" plus
        /// "\" equals the base.
        /// </summary>
        private static bool IsInsideFolder(String baseFolder, String path)
        {
            String fullBase = Path.GetFullPath(baseFolder + "\\");
            String fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase)
                || (fullPath + "\\").Equals(fullBase, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Clears and unlocks the key field so a new key can be typed. Each change is checked
        /// through TextChanged.
        /// </summary>
        private void ubtnChangeProductID_Click(object sender, EventArgs e)
        {
            umeProductID.Text = string.Empty;
            umeProductID.Enabled = true;
        }

        private void umeProductID_TextChanged(object sender, EventArgs e)
        {
            CheckProductID();
        }

        private void CheckProductID()
        {

            // The add-in decides the mode from the key text on each change. Demo shows the
            // unlocked image. Full shows the locked image, assigns the key to the in-memory
            // setting and locks the field. Any other mode leaves the image as it was.
            switch (Globals.ThisAddIn.GetProductType(umeProductID.Text))
                { 
                    case ThisAddIn.ProgramMode.Demo:
                        upbProductID.Image = Properties.Resources.Unlocked_24_h_t;
                        break;
                    case ThisAddIn.ProgramMode.Full:
                        upbProductID.Image = Properties.Resources.Locked_24_h_t;
                        Properties.Settings.Default.ProductID = umeProductID.Text;
                        umeProductID.Enabled = false;
                        break;
                }
        }

        private void ulvAttachments_MouseMove(object sender, MouseEventArgs e)
        {
            // The detail labels follow the item under the mouse. An item without a record finds a
            // default struct, so the labels show null and default-date text.
            Infragistics.Win.UltraWinListView.UltraListViewItem ulvItem = ulvAttachments.ItemFromPoint(new Point(e.X, e.Y));
            if(ulvItem!=null)
            {
                attachmentDetail=attachmentDetailList.Find(ad => ad.guid == ulvItem.Key);
                ulblMailSubject.Text = attachmentDetail.mailSubject;
                ulblMailReceivedTime.Text = attachmentDetail.mailReceivedTime.ToShortDateString() + " " + attachmentDetail.mailReceivedTime.ToShortTimeString();
            }
        }

        /// <summary>
        /// The labels sit at y 429 and 450. A height of 410 from y 3 ends at 413 and leaves them
        /// visible, while 470 ends at 473 and covers them.
        /// </summary>
        private void uchkShowMailDetails_CheckedChanged(object sender, EventArgs e)
        {
            if (uchkShowMailDetails.Checked)
            {
                ulvAttachments.Size = new Size(620, 410);
            }
            else
            {
                ulvAttachments.Size = new Size(620, 470);
            }
        }

        /// <summary>
        /// Opens the mail of the attachment, found the same way as when saving. An item without a
        /// detail record is ignored.
        /// </summary>
        private void ulvAttachments_ItemDoubleClick(object sender, Infragistics.Win.UltraWinListView.ItemDoubleClickEventArgs e)
        {
            try
            {
                Outlook.NameSpace ssnOutlook = Globals.ThisAddIn.Application.Session;
                attachmentDetail = attachmentDetailList.Find(ad => ad.guid == e.Item.Key);
                Outlook.MAPIFolder mapifLocation = ssnOutlook.GetFolderFromID(attachmentDetail.fldEntryID, attachmentDetail.fldStoreID);
                Outlook.MailItem email = (Outlook.MailItem)ssnOutlook.GetItemFromID((string)e.Item.Tag, mapifLocation.StoreID);
                // Opens the mail in its own window. Any failure in the lookup or Display is
                // silently ignored.
                email.Display();
            }
            catch { }
        }

        /// <summary>
        /// Replaces the grid's built-in delete prompts and row-filter texts with German ones. The
        /// grid fills the {0} placeholders, for example with the number of rows selected for
        /// deletion.
        /// </summary>
        private void SetCustomizedStrings_WinGrid()
        {
            Infragistics.Shared.ResourceCustomizer rc = Infragistics.Win.UltraWinGrid.Resources.Customizer;

            rc.SetCustomizedString("DeleteMultipleRowsPrompt", "Sie haben {0} Zeilen zum Löschen markiert. Wollen Sie diese Zeilen löschen?");
            rc.SetCustomizedString("DeleteRowsMessageTitle", "Zeilen löschen");
            rc.SetCustomizedString("DeleteSingleRowPrompt", "Sie haben 1 Zeile zum Löschen markiert. Wollen Sie diese Zeile löschen?");
            rc.SetCustomizedString("DeleteSingleRowMessageTitle", "Zeile löschen");
            rc.SetCustomizedString("RowFilterDropDown_Operator_Contains", "enthält");
            rc.SetCustomizedString("RowFilterDropDown_Operator_DoesNotContain", "enthält nicht");
            rc.SetCustomizedString("RowFilterDropDown_Operator_DoesNotEndWith", "endet nicht mit");
            rc.SetCustomizedString("RowFilterDropDown_Operator_DoesNotMatch", "paßt nicht zusammen");
            rc.SetCustomizedString("RowFilterDropDown_Operator_DoesNotStartWith", "beginnt nicht mit");
            rc.SetCustomizedString("RowFilterDropDown_Operator_EndsWith", "endet mit");
            rc.SetCustomizedString("RowFilterDropDown_Operator_Like", "wie");
            rc.SetCustomizedString("RowFilterDropDown_Operator_Match", "Gleiches");
            rc.SetCustomizedString("RowFilterDropDown_Operator_NotEquals", "Ungleich");
            rc.SetCustomizedString("RowFilterDropDown_Operator_NotLike", "nicht wie");
            rc.SetCustomizedString("RowFilterDropDown_Operator_StartsWith", "beginnt mit");
            rc.SetCustomizedString("RowFilterDropDownAllItem", "(Alles)");
            rc.SetCustomizedString("RowFilterDropDownBlanksItem", "(Leer)");
            rc.SetCustomizedString("RowFilterDropDownCustomItem", "(Benutzerdefiniert)");
            rc.SetCustomizedString("RowFilterDropDownEquals", "Gleich");
            rc.SetCustomizedString("RowFilterDropDownGreaterThan", "Größer");
            rc.SetCustomizedString("RowFilterDropDownGreaterThanOrEqualTo", "Größer oder Gleich");
            rc.SetCustomizedString("RowFilterDropDownLessThan", "Kleiner");
            rc.SetCustomizedString("RowFilterDropDownLessThanOrEqualTo", "Kleiner oder Gleich");
            rc.SetCustomizedString("RowFilterDropDownLike", "wie");
            rc.SetCustomizedString("RowFilterDropDownMatch", "Gleich regelmäßiger Ausdruck");
            rc.SetCustomizedString("RowFilterDropDownNonBlanksItem", "(nicht leer)");
            rc.SetCustomizedString("RowFilterDropDownNotEquals", "nicht gleich");
            rc.SetCustomizedString("RowFilterLogicalOperator_And", "UND");
            rc.SetCustomizedString("RowFilterLogicalOperator_Or", "ODER");
            rc.SetCustomizedString("RowFilterPatternCaption", "Unzulässiges Suchmuster");
            rc.SetCustomizedString("RowFilterPatternError", "Muster {0} wurde nicht verstanden. Bitte ein gültiges Muster eingeben.");
            rc.SetCustomizedString("RowFilterPatternException", "Unzulässiges Suchmuster {0}");
            rc.SetCustomizedString("RowFilterRegexError", "Der Ausdruck {0} wurde nicht verstanden. Bitte einen gültigen Ausdruck eingeben.");
            rc.SetCustomizedString("RowFilterRegexErrorCaption", "Ungültiger Ausdruck");
            rc.SetCustomizedString("RowFilterRegexException", "Ungültiger Ausdruck {0}");
            rc.SetCustomizedString("FilterClearButtonToolTip_FilterCell", "Hier Klicken, um die Filterkriterien für {0} zu löschen.");
            rc.SetCustomizedString("FilterClearButtonToolTip_RowSelector", "Hier klicken, um alle Filterkriterien zu löschen.");
            rc.SetCustomizedString("RowFilterDialogTitlePrefix", "Filterkriterien eingeben für: ");
            rc.SetCustomizedString("RowFilterDialogBlanksItem", "(Leer)");
            rc.SetCustomizedString("RowFilterDialogDBNullItem", "(kein Eintrag)");
            rc.SetCustomizedString("RowFilterDialogEmptyTextItem", "(leerer Text)");
            rc.SetCustomizedString("RowFilterDialogOperandHeaderCaption", "Operand");
            rc.SetCustomizedString("RowFilterDialogOperatorHeaderCaption", "Operator");
            rc.SetCustomizedString("FilterDialogAddConditionButtonText", "Bedingung hinzufügen");
            rc.SetCustomizedString("FilterDialogAndRadioText", "UND-Bedingung");
            rc.SetCustomizedString("FilterDialogCancelButtonText", "&Abbrechen");
            rc.SetCustomizedString("FilterDialogDeleteButtonText", "Bedingung löschen");
            rc.SetCustomizedString("FilterDialogOkButtonNoFiltersText", "&Keine Filter");
            rc.SetCustomizedString("FilterDialogOkButtonText", "&OK");
            rc.SetCustomizedString("FilterDialogOrRadioText", "ODER-Bedingung");
            rc.SetCustomizedString("GroupByButtonToolTip", "Hier klicken um die Sortierrichtung zu wechseln.");
            rc.SetCustomizedString("GroupByBoxDefaultPrompt", "Eine Spaltenüberschrift hierher ziehen, um nach der Spalte zu gruppieren.");
            rc.SetCustomizedString("GroupByBoxDefaultPromptMultiBandCardView", "Drag a column header or card label here to group by that column.");
            rc.SetCustomizedString("GroupByBoxDefaultPromptSingleBandCardView", "Drag a card label here to group by that column.");
            rc.SetCustomizedString("AllRowsFilteredOut", "0 Einträge.");
            rc.SetCustomizedString("LDR_Layout_mask", "[caption] : [value] ([count] [count,Einträge,Eintrag,Einträge])");
        }
    }
}
