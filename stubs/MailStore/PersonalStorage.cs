// Stand-in for the paid mail-store library that the program is written against (see README).
// Written from the program's own calls; a store is an XML file of folders and messages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Aspose.Email.Outlook.Pst
{
    /// <summary>
    /// Keeps a store as an XML document: a PersonalStorage root holds one top Folder, folders nest
    /// Folder and Message elements, and each FolderInfo or MessageInfo wraps one element, so
    /// changes made through them go straight into the document. FromFile reads XML here, where
    /// Aspose.Email reads PST and OST files.
    /// </summary>
    public enum FileFormat { Pst }

    public enum FileFormatVersion { Unicode }

    public enum StandardIpmFolder { Appointments, Contacts, Drafts, Inbox, Journal, Notes, Outbox, SentItems, Tasks }

    public class PersonalStorage : IDisposable
    {
        private readonly XDocument document;
        private string createdPath;

        private PersonalStorage(XDocument document, string createdPath)
        {
            if (document.Root.Name != "PersonalStorage" || document.Root.Element("Folder") == null)
                throw new FormatException("The file is not a personal storage file.");
            this.document = document;
            this.createdPath = createdPath;
        }

        public FolderInfo RootFolder => new FolderInfo(document.Root.Element("Folder"));

        public static PersonalStorage FromFile(string path) => new PersonalStorage(XDocument.Load(path), null);

        /// <summary>
        /// The version argument is ignored, and nothing is written until Dispose, unlike
        /// Aspose.Email, which creates the file at the path on this call.
        /// </summary>
        public static PersonalStorage Create(string path, FileFormatVersion version) =>
            new PersonalStorage(new XDocument(new XElement("PersonalStorage",
                new XElement("Folder", new XAttribute("DisplayName", "Top of Personal Folders"), new XAttribute("ContainerClass", "")))), path);

        public MapiMessage ExtractMessage(MessageInfo messageInfo) => MapiMessage.FromXml(messageInfo.Element);

        public FolderInfo CreatePredefinedFolder(string name, StandardIpmFolder folder)
        {
            string containerClass = folder == StandardIpmFolder.Contacts ? "IPF.Contact"
                : folder == StandardIpmFolder.Appointments ? "IPF.Appointment"
                : folder == StandardIpmFolder.Tasks ? "IPF.Task"
                : folder == StandardIpmFolder.Notes ? "IPF.StickyNote"
                : folder == StandardIpmFolder.Journal ? "IPF.Journal" : "IPF.Note";
            return RootFolder.GetSubFolder(name) ?? RootFolder.AddSubFolder(name, containerClass);
        }

        public void SaveAs(string path, FileFormat format) => document.Save(path);

        /// <summary>Writes a created store to its file; a later call does nothing.</summary>
        public void Dispose()
        {
            string path = createdPath;
            createdPath = null;
            if (path != null)
                document.Save(path);
        }
    }

    public class FolderInfo
    {
        private readonly XElement element;

        internal FolderInfo(XElement element) { this.element = element; }

        public string DisplayName => (string)element.Attribute("DisplayName") ?? string.Empty;

        public string ContainerClass => (string)element.Attribute("ContainerClass") ?? string.Empty;

        public int ContentCount => element.Elements("Message").Count();

        public bool HasSubFolders => element.Element("Folder") != null;

        public FolderInfoCollection GetSubFolders() => new FolderInfoCollection(element.Elements("Folder").Select(e => new FolderInfo(e)));

        public FolderInfo GetSubFolder(string name) => GetSubFolders().FirstOrDefault(f => f.DisplayName == name);

        public MessageInfoCollection GetContents() => GetContents(0, int.MaxValue);

        public MessageInfoCollection GetContents(int startIndex, int count) =>
            new MessageInfoCollection(element.Elements("Message").Skip(startIndex).Take(count).Select(e => new MessageInfo(e)));

        public FolderInfo AddSubFolder(string name, string containerClass)
        {
            XElement folder = new XElement("Folder", new XAttribute("DisplayName", name), new XAttribute("ContainerClass", containerClass ?? string.Empty));
            element.Add(folder);
            return new FolderInfo(folder);
        }

        public void AddMessage(MapiMessage message) => element.Add(message.ToXml());

        public void AddMapiMessageItem(MapiMessage item) => AddMessage(item);

        /// <summary>The names of the folders from the root down to this one, each behind a backslash; empty for the root.</summary>
        public string RetrieveFullPath()
        {
            string path = string.Empty;
            for (XElement folder = element; folder.Parent.Name == "Folder"; folder = folder.Parent)
                path = "\\" + (string)folder.Attribute("DisplayName") + path;
            return path;
        }
    }

    public class FolderInfoCollection : List<FolderInfo>
    {
        internal FolderInfoCollection(IEnumerable<FolderInfo> folders) : base(folders) { }
    }

    public class MessageInfo
    {
        internal readonly XElement Element;

        internal MessageInfo(XElement element) { Element = element; }

        public string Subject => (string)Element.Element("Subject") ?? string.Empty;

        public string SenderRepresentativeName => (string)Element.Element("SenderName") ?? string.Empty;

        public string DisplayTo => (string)Element.Element("DisplayTo") ?? string.Empty;
    }

    public class MessageInfoCollection : List<MessageInfo>
    {
        internal MessageInfoCollection(IEnumerable<MessageInfo> messages) : base(messages) { }
    }
}
