// Stand-in for the paid mail-store library that the program is written against (see README).
// An item is kept as its named properties and attachments; .msg files are written through MsgKit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Aspose.Email.Mail;
using MimeKit;

namespace Aspose.Email.Outlook
{
    public class MapiMessage
    {
        internal readonly Dictionary<string, string> Properties = new Dictionary<string, string>();

        public List<MapiAttachment> Attachments { get; } = new List<MapiAttachment>();

        /// <summary>A property of the item; an absent one reads as an empty string.</summary>
        internal string this[string name] => Properties.TryGetValue(name, out string value) ? value : string.Empty;

        public string MessageClass => this["MessageClass"];

        public string Subject => this["Subject"];

        public string DisplayTo => this["DisplayTo"];

        public string DisplayCc => this["DisplayCc"];

        public string SenderEmailAddress => this["SenderEmailAddress"];

        public string BodyHtml => this["BodyHtml"];

        public string TransportMessageHeaders => this["TransportMessageHeaders"];

        /// <summary>The transport headers, parsed; a header that is not there reads as null.</summary>
        public HeaderList Headers => TransportMessageHeaders.Trim() == string.Empty ? new HeaderList()
            : HeaderList.Load(new MemoryStream(Encoding.UTF8.GetBytes(TransportMessageHeaders.Trim() + "\r\n\r\n")));

        public static MapiMessage FromMailMessage(MailMessage message) => message.Item;

        public MapiMessage ToMapiMessageItem()
        {
            switch (MessageClass)
            {
                case "IPM.Contact": return CopyTo(new MapiContact());
                case "IPM.Appointment": return CopyTo(new MapiCalendar());
                case "IPM.Task": return CopyTo(new MapiTask());
                case "IPM.StickyNote": return CopyTo(new MapiNote());
                case "IPM.Activity": return CopyTo(new MapiJournal());
                default: return this;
            }
        }

        private MapiMessage CopyTo(MapiMessage item)
        {
            foreach (KeyValuePair<string, string> property in Properties)
                item.Properties.Add(property.Key, property.Value);
            item.Attachments.AddRange(Attachments);
            return item;
        }

        /// <summary>Writes the item as an Outlook .msg file.</summary>
        public void Save(string fileName)
        {
            MemoryStream eml = new MemoryStream();
            new MailMessage(this).ToMimeMessage().WriteTo(eml);
            eml.Position = 0;
            using (FileStream msg = File.Create(fileName))
                MsgKit.Converter.ConvertEmlToMsg(eml, msg);
        }

        internal static MapiMessage FromXml(XElement element)
        {
            MapiMessage message = new MapiMessage();
            message.Properties["MessageClass"] = (string)element.Attribute("MessageClass") ?? "IPM.Note";
            foreach (XElement property in element.Elements().Where(e => e.Name != "Attachment"))
                message.Properties[property.Name.LocalName] = property.Value;
            foreach (XElement attachment in element.Elements("Attachment"))
                message.Attachments.Add(new MapiAttachment((string)attachment.Attribute("LongFileName"), Convert.FromBase64String(attachment.Value)));
            return message;
        }

        internal XElement ToXml() => new XElement("Message", new XAttribute("MessageClass", MessageClass),
            Properties.Where(p => p.Key != "MessageClass").Select(p => new XElement(p.Key, p.Value)),
            Attachments.Select(a => new XElement("Attachment", new XAttribute("LongFileName", a.LongFileName), Convert.ToBase64String(a.Data))));
    }

    public class MapiAttachment
    {
        internal readonly byte[] Data;

        internal MapiAttachment(string longFileName, byte[] data)
        {
            LongFileName = longFileName;
            Data = data;
        }

        public string LongFileName { get; }

        public void Save(string fileName) => File.WriteAllBytes(fileName, Data);
    }

    public class MapiCalendar : MapiMessage { }

    public class MapiTask : MapiMessage { }

    public class MapiNote : MapiMessage { }

    public class MapiJournal : MapiMessage { }

    public class MailMessageInterpretor
    {
        public MailMessage Interpret(MapiMessage message) => new MailMessage(message);
    }

    public class MailMessageInterpretorFactory
    {
        public static MailMessageInterpretorFactory Instance { get; } = new MailMessageInterpretorFactory();

        public MailMessageInterpretor GetIntepretor(string messageClass) => new MailMessageInterpretor();
    }
}
