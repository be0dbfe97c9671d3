/*
 * On load, the contacts folder of the current Outlook session is read, and each item that is a
 * ContactItem becomes one row: its full name in the ascending-sorted main column, and its first
 * e-mail address in the E-Mail sub-item and in the row's Tag. Other item kinds in the folder are
 * skipped. OK takes the address from the Tag of the selected row. Cancel or Escape closes the
 * dialog and leaves mailAddress as it was.
 */
using System;
using System.Windows.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OtlExAttachmentsAddIn
{
    /// <summary>
    /// Lists the contacts of Outlook's contacts folder. OK with a chosen contact hands its e-mail
    /// address to the add-in (Globals.ThisAddIn.mailAddress).
    /// </summary>
    public partial class frmShowContacts : Form
    {
        public frmShowContacts()
        {
            InitializeComponent();
        }

        private void frmShowContacts_Load(object sender, EventArgs e)
        {
            Outlook.MAPIFolder fldContacts = Globals.ThisAddIn.Application.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderContacts);

            ulvContacts.Items.Clear();

            foreach (Object obj in fldContacts.Items)
            {
                if (obj is Outlook.ContactItem)
                {
                    Outlook.ContactItem contact = (Outlook.ContactItem)obj;

                    Infragistics.Win.UltraWinListView.UltraListViewItem ulvItem = ulvContacts.Items.Add(Guid.NewGuid().ToString(), contact.FullName);
                    ulvItem.SubItems["Email1Address"].Value = contact.Email1Address;
                    ulvItem.Tag = contact.Email1Address;
                }
            }
        }

        private void ubtnAccept_Click(object sender, EventArgs e)
        {
            // With no row selected, item stays null, the is-test fails, and the click leaves the
            // dialog open.
            Infragistics.Win.UltraWinListView.UltraListViewItem item = ulvContacts.SelectedItems.Count > 0 ? ulvContacts.SelectedItems[0] : null;

            if (item is Infragistics.Win.UltraWinListView.UltraListViewItem)
            {
                Globals.ThisAddIn.mailAddress = (string)item.Tag;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
