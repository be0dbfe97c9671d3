// Stand-in for Outlook's object model (namespace Microsoft.Office.Interop.Outlook) over a store
// file that a user writes: XML with nested folders, mails and their attachments (contents in
// base64) and a contacts folder. Only the members the add-in calls. Saving an attachment writes
// its bytes; deleting one removes it from its mail, and saving the mail writes the store file back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olMailItem = 0, olContactItem = 2 }

    public enum OlDefaultFolders { olFolderContacts = 10 }

    /// <summary>Outlook's application, opened on a store file.</summary>
    public class Application
    {
        public Application(string storeFile)
        {
            Session = new NameSpace(storeFile);
        }

        public NameSpace Session { get; private set; }
    }

    public class NameSpace
    {
        private readonly string storeFile;
        private readonly XDocument document;
        private readonly Dictionary<string, object> entries = new Dictionary<string, object>();

        internal NameSpace(string storeFile)
        {
            if (!File.Exists(storeFile))
            {
                throw new FileNotFoundException("Die Datei des Postfachs fehlt: " + storeFile, storeFile);
            }
            try
            {
                document = XDocument.Load(storeFile);
                if (document.Root.Name != "store")
                {
                    throw new FormatException("Das oberste Element muss <store> sein.");
                }
                this.storeFile = storeFile;
                // Each load makes a new store ID, and entry IDs are numbered 1, 2, 3 in load
                // order, so an ID pair kept from an earlier run is not found; Outlook keeps both
                // IDs across sessions.
                StoreID = Guid.NewGuid().ToString("N").ToUpperInvariant();
                Folders = new Folders(new[] { new MAPIFolder(this, document.Root, "\\\\" + (string)document.Root.Attribute("name")) });
            }
            catch (Exception ex) when (ex is XmlException || ex is FormatException)
            {
                throw new FormatException("Die Datei des Postfachs ist fehlerhaft: " + storeFile + ": " + ex.Message, ex);
            }
        }

        internal string StoreID { get; private set; }
        public Folders Folders { get; private set; }

        internal string Register(object entry)
        {
            string entryID = (entries.Count + 1).ToString("X16", CultureInfo.InvariantCulture);
            entries.Add(entryID, entry);
            return entryID;
        }

        internal void Save()
        {
            document.Save(storeFile);
        }

        public MAPIFolder GetFolderFromID(string entryIDFolder, string entryIDStore)
        {
            return (MAPIFolder)Find(entryIDFolder, entryIDStore, e => e is MAPIFolder);
        }

        public object GetItemFromID(string entryIDItem, string entryIDStore)
        {
            return Find(entryIDItem, entryIDStore, e => !(e is MAPIFolder));
        }

        private object Find(string entryID, string entryIDStore, Func<object, bool> kind)
        {
            object entry;
            // The store ID must be given and must match, where Outlook treats it as optional; a
            // miss throws ArgumentException here, where Outlook throws a COMException.
            if (entryID == null || entryIDStore != StoreID || !entries.TryGetValue(entryID, out entry) || !kind(entry))
            {
                throw new ArgumentException("Das Objekt wurde nicht gefunden.");
            }
            return entry;
        }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders folderType)
        {
            // folderType is ignored: the first contacts folder, searched depth first from the
            // store, comes back for any value, whereas Outlook returns the default folder of the
            // type asked for.
            MAPIFolder folder = All(Folders).FirstOrDefault(f => f.DefaultItemType == OlItemType.olContactItem);
            if (folder == null)
            {
                throw new ArgumentException("Das Postfach hat keinen Kontakte-Ordner.");
            }
            return folder;
        }

        private static IEnumerable<MAPIFolder> All(IEnumerable folders)
        {
            foreach (MAPIFolder folder in folders)
            {
                yield return folder;
                foreach (MAPIFolder subFolder in All(folder.Folders))
                {
                    yield return subFolder;
                }
            }
        }
    }

    public class Folders : IEnumerable
    {
        private readonly List<MAPIFolder> folders;

        internal Folders(IEnumerable<MAPIFolder> folders)
        {
            this.folders = folders.ToList();
        }

        public MAPIFolder GetFirst()
        {
            return folders.FirstOrDefault();
        }

        public IEnumerator GetEnumerator()
        {
            return folders.GetEnumerator();
        }
    }

    public class Items : IEnumerable
    {
        private readonly List<object> items;

        internal Items(IEnumerable<object> items)
        {
            this.items = items.ToList();
        }

        public int Count
        {
            get { return items.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    /// <summary>A folder: the store element itself or a folder element; itemType="contact" makes a contacts folder.</summary>
    public class MAPIFolder
    {
        internal MAPIFolder(NameSpace session, XElement element, string folderPath)
        {
            Name = (string)element.Attribute("name");
            FolderPath = folderPath;
            StoreID = session.StoreID;
            EntryID = session.Register(this);
            DefaultItemType = (string)element.Attribute("itemType") == "contact" ? OlItemType.olContactItem : OlItemType.olMailItem;
            Items = new Items(element.Elements().Where(e => e.Name != "folder").Select(e => e.Name == "contact"
                ? (object)new ContactItem(session, e)
                : new MailItem(session, e)));
            Folders = new Folders(element.Elements("folder").Select(e => new MAPIFolder(session, e, folderPath + "\\" + (string)e.Attribute("name"))));
        }

        public string Name { get; private set; }
        public string FolderPath { get; private set; }
        public string EntryID { get; private set; }
        public string StoreID { get; private set; }
        public OlItemType DefaultItemType { get; private set; }
        public Items Items { get; private set; }
        public Folders Folders { get; private set; }
    }

    public class MailItem
    {
        private readonly NameSpace session;
        private readonly XElement element;

        internal MailItem(NameSpace session, XElement element)
        {
            if (element.Name != "mail")
            {
                throw new FormatException("Unbekanntes Element <" + element.Name + ">.");
            }
            this.session = session;
            this.element = element;
            EntryID = session.Register(this);
            SenderName = (string)element.Attribute("senderName");
            SenderEmailAddress = (string)element.Attribute("senderEmailAddress");
            Subject = (string)element.Attribute("subject");
            ReceivedTime = DateTime.Parse((string)element.Attribute("receivedTime") ?? "0001-01-01", CultureInfo.InvariantCulture);
            Attachments = new Attachments(element.Elements("attachment").Select(e => new Attachment(e)));
        }

        public string EntryID { get; private set; }
        public string SenderName { get; private set; }
        public string SenderEmailAddress { get; private set; }
        public string Subject { get; private set; }
        public DateTime ReceivedTime { get; private set; }
        public Attachments Attachments { get; private set; }

        /// <summary>Writes the mail, as its attachments now are, back to the store file.</summary>
        public void Save()
        {
            element.Elements("attachment").Where(e => !Attachments.List.Any(a => a.Element == e)).Remove();
            session.Save();
        }

        /// <summary>Shows the mail in a plain window.</summary>
        public void Display()
        {
            Form window = new Form();
            window.Text = Subject;
            TextBox text = new TextBox();
            text.Multiline = true;
            text.ReadOnly = true;
            text.Dock = DockStyle.Fill;
            text.Lines = new[] { "Von: " + SenderName + " <" + SenderEmailAddress + ">", "Betreff: " + Subject, "Erhalten: " + ReceivedTime, "Anlagen: " + string.Join(", ", Attachments.Cast<Attachment>().Select(a => a.DisplayName)) };
            window.Controls.Add(text);
            window.Show();
        }
    }

    /// <summary>The attachments of a mail; enumerating goes by position, so deleting one meanwhile skips the next.</summary>
    public class Attachments : IEnumerable
    {
        internal readonly List<Attachment> List;

        internal Attachments(IEnumerable<Attachment> attachments)
        {
            List = attachments.ToList();
            foreach (Attachment attachment in List)
            {
                attachment.Owner = this;
            }
        }

        public IEnumerator GetEnumerator()
        {
            for (int i = 0; i < List.Count; i++)
            {
                yield return List[i];
            }
        }
    }

    public class Attachment
    {
        private readonly byte[] contents;

        internal Attachment(XElement element)
        {
            Element = element;
            FileName = (string)element.Attribute("fileName") ?? string.Empty;
            DisplayName = (string)element.Attribute("displayName") ?? FileName;
            contents = Convert.FromBase64String(element.Value.Trim());
        }

        internal XElement Element { get; private set; }
        internal Attachments Owner { get; set; }
        public string DisplayName { get; private set; }
        public string FileName { get; private set; }

        public void SaveAsFile(string path)
        {
            File.WriteAllBytes(path, contents);
        }

        /// <summary>Removes the attachment from its mail; the store file changes when the mail is saved.</summary>
        public void Delete()
        {
            Owner.List.Remove(this);
        }
    }

    public class ContactItem
    {
        internal ContactItem(NameSpace session, XElement element)
        {
            // The contact is registered for GetItemFromID, but unlike Outlook's ContactItem it
            // exposes no EntryID to look it up by.
            session.Register(this);
            FullName = (string)element.Attribute("fullName");
            Email1Address = (string)element.Attribute("email");
        }

        public string FullName { get; private set; }
        public string Email1Address { get; private set; }
    }
}
