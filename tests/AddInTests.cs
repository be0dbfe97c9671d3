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
    [Collection("AddIn")]
    public class AddInTests
    {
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

        static void ShowTab(frmSettings frm, string key)
        {
            UltraTabControl tabs = Control<UltraTabControl>(frm, "utcExAttachments");
            tabs.ActiveTab = tabs.Tabs.First(t => t.Key == key);
        }

        [Fact]
        public void SettingsGivenByOkAreStoredAndShownOnReopening()
        {
            AddIn addIn = new AddIn(Store);
            string saveFolder = Directory.CreateDirectory(Path.Combine(addIn.Folder, "Ablage")).FullName;
            addIn.Settings(frm =>
            {
                Assert.Equal(2, Control<UltraOptionSet>(frm, "uosSaveFunction").CheckedIndex);
                Assert.True(addIn.Instance.isFormActive);
                addIn.Instance.ShowSettings();

                UltraTextEditor folder = Control<UltraTextEditor>(frm, "uteSaveFolder");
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
                Click(frm, "ubtnAccept");
            });

            Assert.False(addIn.Instance.isFormActive);
            Assert.Equal(ThisAddIn.SaveType.FileType, addIn.Instance.savetype);
            Assert.Equal(ThisAddIn.SaveFunction.NichtSpeichern, addIn.Instance.savefunction);
            Assert.True(addIn.Instance.DeleteAfterSave);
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
                frm.FormClosed += (s, e) => closed = frm.DialogResult;
                Click(frm, "ubtnCancel");
            });
            Assert.Equal(DialogResult.Cancel, closed);
        }
    }
}
