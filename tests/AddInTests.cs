/*
 * Drives the add-in's settings and contacts forms against a mail store described as XML, then
 * checks what the forms show and what the add-in keeps once they close. Each test builds an AddIn
 * around a store and opens the settings form with a callback that sets controls found by name and
 * raises their handlers. It then asserts on the add-in instance, the stored settings, the store
 * file or files on disk. Folder pickers, message boxes and the contacts form are answered in
 * advance through AnswerFolder, AnswerMessage and When, before the step that opens them. Each test
 * starts with a registry file type in place and removes it at the end.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.Win32;
using OtlExAttachmentsAddIn;
using Xunit;
using static Tests.AddIn;

namespace Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, which matters here because every test
    /// writes the same registry keys and the shared user settings.
    /// </summary>
    [Collection("AddIn")]
    public class AddInTests : IDisposable
    {
        /// <summary>
        /// Three attachments sit in two nested mail folders, and a fourth sits in a contact folder;
        /// the scan test expects only the first three, so mails in a folder with itemType contact
        /// are left out, while its two contacts feed the contacts dialog.
        /// </summary>
        const string Store = @"<store name='Test'>
  <folder name='Posteingang'>
    <mail senderName='Erika Muster' senderEmailAddress='erika@example.org' subject='Angebot' receivedTime='2026-11-30T09:15:00'>
      <attachment fileName='angebot.ottxt'>QQ==</attachment>
      <attachment fileName='bild.otpng'>Qg==</attachment>
    </mail>
    <folder name='Projekte'>
      <mail senderName='Max Beispiel' senderEmailAddress='max@example.org' subject='Plan' receivedTime='2026-12-01T14:30:00'>
        <attachment fileName='plan.ottxt'>Qw==</attachment>
      </mail>
    </folder>
  </folder>
  <folder name='Kontakte' itemType='contact'>
    <contact fullName='Max Beispiel' email='max@example.org'/>
    <contact fullName='Erika Muster' email='erika@example.org'/>
    <mail senderName='Kontakt' subject='Visitenkarte'><attachment fileName='karte.ottxt'>RA==</attachment></mail>
  </folder>
</store>";

        /// <summary>A file type without an open command under Registry.ClassesRoot for the extension .ottxt, removed again after each test.</summary>
        public AddInTests()
        {
            // xUnit creates a new instance for each test, so these keys are written before every
            // test and deleted by Dispose after it.
            using (RegistryKey extension = Registry.ClassesRoot.CreateSubKey(".ottxt"))
            {
                // The extension's default value names the file type key written below.
                extension.SetValue("", "ottxtfile");
            }
            using (RegistryKey fileType = Registry.ClassesRoot.CreateSubKey("ottxtfile"))
            {
                // This description is the text the tests expect as a group header and as the
                // description column for .ottxt; .otpng gets no key and so shows an empty group.
                fileType.SetValue("", "OT Textdatei");
            }
        }

        public void Dispose()
        {
            // DeleteSubKeyTree throws when the key is absent, so these deletes rely on the
            // constructor having created both keys.
            Registry.ClassesRoot.DeleteSubKeyTree(".ottxt");
            Registry.ClassesRoot.DeleteSubKeyTree("ottxtfile");
        }

        static string[] Groups(UltraListView list)
        {
            // The cast compiles because UltraListView derives from the WinForms ListView, and
            // headers come back in collection order, so the assertions also check the order in
            // which groups are created.
            return ((ListView)list).Groups.Cast<ListViewGroup>().Select(g => g.Header).ToArray();
        }

        static ListViewItem View(UltraListView list, string text)
        {
            // First throws when no item has the text, so a missing item fails the test at this
            // lookup rather than at a later assertion.
            return ((ListView)list).Items.Cast<ListViewItem>().First(i => i.Text == text);
        }

        static void ClickCell(UltraGrid grid, string column, int row)
        {
            // Looks up the column's index by name and passes it with the row index to the grid's
            // protected cell-click handler, as a click on that cell would.
            Call(grid, "OnCellContentClick", new DataGridViewCellEventArgs(grid.Columns[column].Index, row));
        }

        static void ShowTab(frmSettings frm, string key)
        {
            UltraTabControl tabs = Control<UltraTabControl>(frm, "utcExAttachments");
            // First throws when no tab has the key.
            tabs.ActiveTab = tabs.Tabs.First(t => t.Key == key);
        }

        [Fact]
        public void SettingsGivenByOkAreStoredAndShownOnReopening()
        {
            AddIn addIn = new AddIn(Store);
            string saveFolder = Directory.CreateDirectory(Path.Combine(addIn.Folder, "Ablage")).FullName;
            addIn.Settings(frm =>
            {
                // With fresh settings the save function option starts at index 2.
                Assert.Equal(2, Control<UltraOptionSet>(frm, "uosSaveFunction").CheckedIndex);
                Assert.True(addIn.Instance.isFormActive);
                // Asking for the settings a second time while the form is open must not disturb
                // the open form, whose controls are still used below.
                addIn.Instance.ShowSettings();

                UltraTextEditor folder = Control<UltraTextEditor>(frm, "uteSaveFolder");
                // A folder that does not exist turns the text red; choosing an existing one
                // through the browse button turns it black again.
                folder.Text = Path.Combine(addIn.Folder, "fehlt");
                Assert.Equal(Color.Red, folder.Appearance.ForeColor);
                addIn.AnswerFolder(saveFolder);
                Call(frm, "uteSaveFolder_EditorButtonClick", folder, new EditorButtonEventArgs(new EditorButton("OpenFolder")));
                Assert.Equal(saveFolder, folder.Text);
                Assert.Equal(Color.Black, folder.Appearance.ForeColor);

                Control<UltraOptionSet>(frm, "uosSaveType").CheckedIndex = 1;
                Control<UltraOptionSet>(frm, "uosSaveFunction").CheckedIndex = 0;
                Control<UltraOptionSet>(frm, "uosGroupBy").CheckedIndex = 3;
                Control<UltraCheckEditor>(frm, "uchkDeleteAttachmentAfterSave").Checked = true;
                // Only the OK button is expected to hand the choices to the add-in and to persist
                // them.
                Click(frm, "ubtnAccept");
            });

            Assert.False(addIn.Instance.isFormActive);
            Assert.Equal(ThisAddIn.SaveType.FileType, addIn.Instance.savetype);
            Assert.Equal(ThisAddIn.SaveFunction.NichtSpeichern, addIn.Instance.savefunction);
            Assert.True(addIn.Instance.DeleteAfterSave);
            // Reload rereads the stored settings, so the folder assertion proves the value reached
            // storage and is not only held in memory.
            OtlExAttachmentsAddIn.Properties.Settings.Default.Reload();
            Assert.Equal(saveFolder, OtlExAttachmentsAddIn.Properties.Settings.Default.SaveFolder);

            DialogResult closed = DialogResult.None;
            addIn.Settings(frm =>
            {
                Assert.Equal(1, Control<UltraOptionSet>(frm, "uosSaveType").CheckedIndex);
                Assert.Equal(0, Control<UltraOptionSet>(frm, "uosSaveFunction").CheckedIndex);
                Assert.Equal(3, Control<UltraOptionSet>(frm, "uosGroupBy").CheckedIndex);
                Assert.True(Control<UltraCheckEditor>(frm, "uchkDeleteAttachmentAfterSave").Checked);
                Assert.Equal(saveFolder, Control<UltraTextEditor>(frm, "uteSaveFolder").Text);
                // The handler records the result when the form closes, so the assertion below sees
                // how Cancel ended the dialog.
                frm.FormClosed += (s, e) => closed = frm.DialogResult;
                Click(frm, "ubtnCancel");
            });
            Assert.Equal(DialogResult.Cancel, closed);
        }
        [Fact]
        public void ScanListsTheAttachmentsOfTheMailFoldersGroupedByEachGrouping()
        {
            AddIn addIn = new AddIn(Store);
            addIn.Settings(frm =>
            {
                UltraListView list = Control<UltraListView>(frm, "ulvAttachments");
                ShowTab(frm, "Tasks");
                // The mail in the contact folder is missing here, and every found attachment
                // starts checked.
                Assert.Equal(new[] { "angebot.ottxt", "bild.otpng", "plan.ottxt" }, list.Items.Select(i => i.Text).OrderBy(t => t));
                Assert.Equal(3, list.CheckedItems.Count);
                // The default grouping uses the registry description of each extension, giving an
                // empty header for .otpng and the description for both .ottxt files.
                Assert.Equal(new[] { "", "OT Textdatei" }, Groups(list));
                Assert.Equal("OT Textdatei", list.Items.First(i => i.Text == "plan.ottxt").Group.Text);

                // Expected headers for grouping index 1 to 3: sender name, folder path, and the
                // first letter of the file name, here a, b and p.
                string[][] groups = { new[] { "Erika Muster", "Max Beispiel" }, new[] { @"\\Test\Posteingang", @"\\Test\Posteingang\Projekte" }, new[] { "a", "b", "p" } };
                for (int groupBy = 1; groupBy <= 3; groupBy++)
                {
                    Control<UltraOptionSet>(frm, "uosGroupBy").CheckedIndex = groupBy;
                    // Changing the option alone leaves the old groups; the list is regrouped only
                    // when the fill button is pressed.
                    Assert.NotEqual(groups[groupBy - 1], Groups(list));
                    Click(frm, "ubtnTaskFillListView");
                    Assert.Equal(groups[groupBy - 1], Groups(list));
                }

                Click(frm, "ubtnTaskUncheckAll");
                Assert.Equal(0, list.CheckedItems.Count);
                Click(frm, "ubtnTaskCheckAll");
                Assert.Equal(3, list.CheckedItems.Count);

                Rectangle plan = View(list, "plan.ottxt").Bounds;
                // Moving the pointer over an item shows that item's mail subject and received time
                // in the detail labels.
                Call(list, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, plan.X + 2, plan.Y + 2, 0));
                Assert.Equal("Plan", Control<UltraLabel>(frm, "ulblMailSubject").Text);
                DateTime received = new DateTime(2026, 12, 1, 14, 30, 0);
                Assert.Equal(received.ToShortDateString() + " " + received.ToShortTimeString(), Control<UltraLabel>(frm, "ulblMailReceivedTime").Text);
                Control<UltraCheckEditor>(frm, "uchkShowMailDetails").Checked = true;
                // Showing mail details shrinks the list by 60 pixels, from 470 to 410, and hiding
                // them restores it.
                Assert.Equal(410, list.Height);
                Control<UltraCheckEditor>(frm, "uchkShowMailDetails").Checked = false;
                Assert.Equal(470, list.Height);

                // A double click opens a form titled with the mail's subject whose first control
                // lists the attachments; it is closed here so it does not stay open after the
                // test.
                Call(list, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, plan.X + 2, plan.Y + 2, 0));
                Form mail = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Plan");
                Assert.Contains("Anlagen: plan.ottxt", mail.Controls[0].Text);
                mail.Close();
                Click(frm, "ubtnCancel");
            });
        }

        [Fact]
        public void SaveWritesTheCheckedAttachmentsIntoTheirGroupFolderAndDeletesThem()
        {
            // The second sender's name contains parent-folder steps, which grouping by sender
            // would turn into a folder outside the save folder.
            AddIn addIn = new AddIn(@"<store name='Test'>
  <mail senderName='Erika Muster' subject='Angebot'><attachment fileName='angebot.ottxt'>QQ==</attachment><attachment fileName='bild.otpng'>Qg==</attachment></mail>
  <mail senderName='..\..\Fremd' subject='Plan'><attachment fileName='plan.ottxt'>Qw==</attachment></mail>
</store>");
            string saveFolder = Path.Combine(addIn.Folder, "Ablage");
            string message = null;
            addIn.Settings(frm =>
            {
                Control<UltraTextEditor>(frm, "uteSaveFolder").Text = saveFolder;
                Control<UltraOptionSet>(frm, "uosGroupBy").CheckedIndex = 1;
                ShowTab(frm, "Tasks");
                UltraListView list = Control<UltraListView>(frm, "ulvAttachments");
                // Of the three attachments, which start checked, bild.otpng is unchecked, leaving
                // angebot.ottxt and plan.ottxt.
                list.Items.First(i => i.Text == "bild.otpng").CheckState = CheckState.Unchecked;
                Control<UltraCheckEditor>(frm, "uchkTaskDeleteAttachments").Checked = true;
                // The message box shown after saving is answered with OK, and its text is captured
                // for the count check.
                addIn.AnswerMessage(DialogResult.OK, m => message = m);
                Click(frm, "ubtnTaskSaveAll");
                Click(frm, "ubtnCancel");
            });

            // Only one attachment counts as saved: plan.ottxt, though checked, is neither written
            // nor removed, as the assertions on the folder and the store file below show.
            Assert.Equal("1 Anhänge gespeichert.", message);
            Assert.Equal("A", File.ReadAllText(Path.Combine(saveFolder, "Erika Muster", "angebot.ottxt")));
            Assert.Single(Directory.GetFiles(saveFolder, "*", SearchOption.AllDirectories));
            Assert.False(Directory.Exists(Path.Combine(addIn.Folder, "..", "Fremd")));
            // With deletion on, the saved attachment disappears from the store file, while the
            // unchecked one and the skipped one remain.
            string store = File.ReadAllText(addIn.StoreFile);
            Assert.DoesNotContain("angebot.ottxt", store);
            Assert.Contains("bild.otpng", store);
            Assert.Contains("plan.ottxt", store);
        }

        [Fact]
        public void RulesAreKeptAsTheUserLeftThemOnReopening()
        {
            AddIn addIn = new AddIn(Store);
            // The rules file lives in a config folder under the add-in's folder.
            string rulesFile = Path.Combine(addIn.Folder, "config", "brivorio", "SaveRules.dat");
            addIn.Settings(frm =>
            {
                UltraGrid grid = Control<UltraGrid>(frm, "ugSaveRules");
                addIn.When<frmShowContacts>(contacts =>
                {
                    View(Control<UltraListView>(contacts, "ulvContacts"), "Max Beispiel").Selected = true;
                    Click(contacts, "ubtnAccept");
                });
                // Clicking the contacts cell in row 0 opens the contacts dialog, and the chosen
                // contact's address fills the row's address cell.
                ClickCell(grid, "openContacts", 0);
                Assert.Equal("max@example.org", grid.Rows[0].Cells["SenderEmailAddress"].Value);
                addIn.AnswerFolder(addIn.Folder);
                ClickCell(grid, "openFldBrowser", 0);
                // Choosing a folder alone does not write the rules; the apply cell of the row
                // does.
                Assert.False(File.Exists(rulesFile));
                ClickCell(grid, "colApply", 0);
                Assert.True(File.Exists(rulesFile));
                Click(frm, "ubtnCancel");
            });

            addIn.Settings(frm =>
            {
                UltraGrid grid = Control<UltraGrid>(frm, "ugSaveRules");
                Assert.Equal("max@example.org", grid.Rows[0].Cells["SenderEmailAddress"].Value);
                Assert.Equal(addIn.Folder, grid.Rows[0].Cells["SaveFolder"].Value);
                addIn.AnswerFolder(Path.GetDirectoryName(rulesFile));
                ClickCell(grid, "openFldBrowser", 0);
                // Row 1 is the grid's new row; making one of its cells current puts the next
                // contact choice there.
                grid.CurrentCell = ((DataGridView)grid).Rows[1].Cells["SenderEmailAddress"];
                addIn.When<frmShowContacts>(contacts =>
                {
                    View(Control<UltraListView>(contacts, "ulvContacts"), "Erika Muster").Selected = true;
                    Click(contacts, "ubtnAccept");
                });
                grid.Focus();
                ClickCell(grid, "openContacts", 1);
                // Moving focus away from the grid ends the cell edit before Cancel; the next
                // session shows this edit and the new folder kept even though the form was
                // cancelled.
                Control<Button>(frm, "ubtnAccept").Focus();
                Click(frm, "ubtnCancel");
            });

            addIn.Settings(frm =>
            {
                UltraGrid grid = Control<UltraGrid>(frm, "ugSaveRules");
                Assert.Equal(Path.GetDirectoryName(rulesFile), grid.Rows[0].Cells["SaveFolder"].Value);
                Assert.Equal("erika@example.org", grid.Rows[1].Cells["SenderEmailAddress"].Value);
                string prompt = null;
                // The delete confirmation is answered Yes, and its text is captured to check the
                // number of rows marked.
                addIn.AnswerMessage(DialogResult.Yes, m => prompt = m);
                ClickCell(grid, "colDelete", 0);
                Assert.StartsWith("Sie haben 1 Zeile zum Löschen markiert.", prompt);
                // After row 0 is deleted the former row 1 moves up to index 0.
                Assert.Equal("erika@example.org", grid.Rows[0].Cells["SenderEmailAddress"].Value);
                Click(frm, "ubtnCancel");
            });

            addIn.Settings(frm =>
            {
                UltraGrid grid = Control<UltraGrid>(frm, "ugSaveRules");
                Assert.Equal("erika@example.org", grid.Rows[0].Cells["SenderEmailAddress"].Value);
                // Only the remaining rule and the grid's empty new row are left after reopening.
                Assert.True(((DataGridView)grid).Rows[1].IsNewRow);
                Click(frm, "ubtnCancel");
            });
        }

        [Fact]
        public void ContactsDialogClosesWithOkOnlyWithAChosenContact()
        {
            AddIn addIn = new AddIn(Store);
            DialogResult result = DialogResult.None;
            addIn.OnUiThread(() =>
            {
                addIn.When<frmShowContacts>(contacts =>
                {
                    // The dialog lists the two contacts of the store's contact folder.
                    Assert.Equal(2, Control<UltraListView>(contacts, "ulvContacts").Items.Count);
                    Click(contacts, "ubtnAccept");
                    // OK without a selected contact leaves the dialog open with no result, so
                    // Cancel is needed to close it.
                    Assert.Equal(DialogResult.None, contacts.DialogResult);
                    Click(contacts, "ubtnCancel");
                });
                result = new frmShowContacts().ShowDialog();
            });
            Assert.Equal(DialogResult.Cancel, result);
            // A cancelled dialog leaves no address on the add-in.
            Assert.Null(addIn.Instance.mailAddress);
        }

        [Fact]
        public void ExtensionsAreAddedOnceDeletedCheckedAndHandedToTheAddIn()
        {
            AddIn addIn = new AddIn(Store);
            // A bad extension is given to the add-in before the form opens, so the form starts
            // with one unchecked entry.
            addIn.Instance.lstBadExtensions.Add(new ThisAddIn.ItemExtension { extension = ".otpng", check = false });
            addIn.Settings(frm =>
            {
                ShowTab(frm, "BadExtensions");
                UltraListView list = Control<UltraListView>(frm, "ulvBadExtensions");
                UltraTextEditor edit = Control<UltraTextEditor>(frm, "uteAddExtension");
                Assert.Equal(CheckState.Unchecked, list.Items[0].CheckState);

                edit.Text = ".ottxt";
                // Enter in the text field adds the extension, clears the field and shows its
                // registry description.
                Call(edit, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal(string.Empty, edit.Text);
                Assert.Equal("OT Textdatei", list.Items.First(i => i.Text == ".ottxt").SubItems[0].Value);
                edit.Text = ".ottxt";
                Call(frm, "uteAddExtension_EditorButtonClick", edit, new EditorButtonEventArgs(new EditorButton("Add")));
                // Adding an extension that is already listed leaves the list at two entries.
                Assert.Equal(2, list.Items.Count);
                Call(frm, "uteAddExtension_EditorButtonClick", edit, new EditorButtonEventArgs(new EditorButton("Delete")));
                // Delete at this point leaves both entries in the list.
                Assert.Equal(2, list.Items.Count);

                Click(frm, "ubtnCheckAll");
                Assert.All(list.Items, i => Assert.Equal(CheckState.Checked, i.CheckState));
                Click(frm, "ubtnUncheckAll");
                Assert.All(list.Items, i => Assert.Equal(CheckState.Unchecked, i.CheckState));

                ListViewItem png = View(list, ".otpng");
                png.Selected = true;
                png.Focused = true;
                // Activating an item copies its extension into the text field, which the following
                // Delete uses to remove it.
                Call(list, "OnItemActivate", EventArgs.Empty);
                Assert.Equal(".otpng", edit.Text);
                Call(frm, "uteAddExtension_EditorButtonClick", edit, new EditorButtonEventArgs(new EditorButton("Delete")));
                Click(frm, "ubtnAccept");
            });

            // After OK the add-in holds only the extension left in the list, unchecked as the
            // uncheck button left it.
            ThisAddIn.ItemExtension remaining = Assert.Single(addIn.Instance.lstBadExtensions);
            Assert.Equal(".ottxt", remaining.extension);
            Assert.False(remaining.check);
        }

        [Fact]
        public void InfoTabShowsTheProductAndNoKeyUnlocksIt()
        {
            AddIn addIn = new AddIn(Store);
            addIn.Settings(frm =>
            {
                ShowTab(frm, "Info");
                Assert.Equal("Outlook ExAttachments AddIn 2003", Control<UltraLabel>(frm, "ulblInfoProduct").Text);
                Assert.Equal("1.1.0", Control<UltraLabel>(frm, "ulblInvoProductVersion").Text);
                Assert.StartsWith("brivorio", Control<UltraLabel>(frm, "ulblInfoHersteller").Text);

                UltraPictureBox icon = Control<UltraPictureBox>(frm, "upbProductID");
                // No product image is shown until the change button is pressed, which shows a demo
                // image.
                Assert.Null(icon.Image);
                Click(frm, "ubtnChangeProductID");
                Image demo = icon.Image;
                Assert.NotNull(demo);
                Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit key = Control<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(frm, "umeProductID");
                key.Text = "ABCDE-FGHIJ-KLMNO-PQRST-UVWXY";
                // Typing a key keeps the same image object, and the key field stays editable.
                Assert.Same(demo, icon.Image);
                Assert.True(key.Enabled);
                Click(frm, "ubtnAccept");
            });
            // Accepting with this key stores an empty product ID.
            Assert.Equal(string.Empty, OtlExAttachmentsAddIn.Properties.Settings.Default.ProductID);
            Assert.Equal(ThisAddIn.ProgramMode.Demo, addIn.Instance.GetProductType("-----_-----"));
            Assert.Equal(ThisAddIn.ProgramMode.Invalid, addIn.Instance.GetProductType("ABCDE-FGHIJ-KLMNO-PQRST-UVWXY"));
        }
    }
}
