/*
 * Runs each export form against the sample store and checks the files it writes into a fresh
 * temporary folder. Export opens the main window and hands the form its folder list, a selected
 * folder label and the store path. Run sets the output location and calls Save. It then waits
 * until the form is closed or hidden and requires a single message containing completed. Every
 * form is passed as ConvertToEML, so each derives from it.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using MimeKit;
using Xunit;

namespace TorviLin.Tests
{
    public class ExportTests
    {
        /// <summary>Runs an export form as the main window hands it the open store and its selected folder.</summary>
        static string Export(ConvertToEML form, string folder)
        {
            Bellano bellano = BellanoTests.Open(Ui.Sample);
            form.lstFolderInfo = Ui.Get<System.Collections.Generic.List<FolderInfoClass>>(bellano, "lstFolderInfo");
            form.SelectedFolder = folder;
            form.PSTLocation = Ui.Sample;
            return Run(form);
        }

        static string Run(ConvertToEML form)
        {
            string output = Ui.NewFolder();
            form.Show();
            Ui.Set(form, "OutputLocation", output);
            Ui.Get<TextBox>(form, "txtLocation").Text = output;
            string[] texts = Ui.Answering(() =>
            {
                Ui.Call(form, "btnSave_Click", null, EventArgs.Empty);
                Ui.WaitFor(() => form.IsDisposed || !form.Visible);
            }).ToArray();
            Assert.Single(texts);
            Assert.Contains("completed", texts[0]);
            return output;
        }

        static string[] Files(string folder) =>
            Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Select(f => f.Substring(folder.Length + 1)).OrderBy(f => f).ToArray();

        [Fact]
        public void EmlWritesAFileForEachMessageOfTheFolderAndItsSubfolders()
        {
            string output = Export(new ConvertToEML(), "Inbox(3)");
            // 4 files: the three Inbox messages plus the one in Projects, each named by its
            // subject in a directory per folder.
            Assert.Equal(4, Files(output).Length);
            Assert.Contains("Inbox/Projects/Project plan.eml", Files(output));
            MimeMessage message = MimeMessage.Load(Path.Combine(output, "Inbox/Meeting agenda.eml"));
            Assert.Equal("Meeting agenda", message.Subject);
            Assert.Equal("alice@example.com", message.From.Mailboxes.Single().Address);
            Assert.Equal("agenda.txt", message.Attachments.Single().ContentDisposition.FileName);
        }

        [Fact]
        public void ATopNodeExportsTheWholeStore()
        {
            string output = Export(new ConvertToEML(), "OST File Menu");
            // The top node exports every folder: 3 Inbox, 1 Projects, 1 Sent Items, 2 Contacts, 1
            // Calendar and 1 Tasks make 9.
            Assert.Equal(9, Files(output).Length);
            MimeMessage sent = MimeMessage.Load(Directory.GetFiles(Path.Combine(output, "Sent Items")).Single());
            Assert.Equal("Re: Meeting agenda", sent.Subject);
            Assert.Equal("bob@example.com", sent.From.Mailboxes.Single().Address);
            Assert.Equal("alice@example.com", sent.To.Mailboxes.Single().Address);
        }

        [Fact]
        public void EmlxHoldsTheByteCountTheMessageAndAPlist()
        {
            string output = Export(new ConvertToEMLx(), "Inbox(3)");
            Assert.Equal(4, Files(output).Length);
            byte[] file = File.ReadAllBytes(Path.Combine(output, "Inbox/Projects/Project plan.emlx"));
            // An emlx file opens with the message length in decimal and a newline; if the first
            // line read 120, the message would be bytes 4 to 123 and the plist would start at byte
            // 124.
            int newline = Array.IndexOf(file, (byte)'\n');
            int count = int.Parse(Encoding.ASCII.GetString(file, 0, newline));
            MimeMessage message = MimeMessage.Load(new MemoryStream(file, newline + 1, count));
            Assert.Equal("Project plan", message.Subject);
            Assert.StartsWith("<?xml", Encoding.UTF8.GetString(file, newline + 1 + count, file.Length - newline - 1 - count));
        }

        [Fact]
        public void MsgWritesACompoundFileForEachMessage()
        {
            string output = Export(new ConvertToMSG(), "Projects(1)");
            byte[] file = File.ReadAllBytes(Path.Combine(output, "Projects/Project plan.msg"));
            // These eight bytes are the signature that opens every compound file.
            Assert.Equal(new byte[] { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1 }, file.Take(8));
            // The subject is sought in UTF-16 decoded from both an even and an odd start, so it is
            // found at either byte alignment.
            Assert.Contains("Project plan", Encoding.Unicode.GetString(file) + Encoding.Unicode.GetString(file, 1, file.Length - 1));
        }

        [Fact]
        public void MboxWritesAMailboxForEachFolder()
        {
            string output = Export(new ConvertToMBox(), "Inbox(3)");
            // One mbox per folder, named after it and placed in that folder's directory.
            Assert.Equal(new[] { "Inbox/Inbox.mbox", "Inbox/Projects/Projects.mbox" }, Files(output));
            using (FileStream stream = File.OpenRead(Path.Combine(output, "Inbox/Inbox.mbox")))
            {
                MimeParser parser = new MimeParser(stream, MimeFormat.Mbox);
                string[] subjects = { parser.ParseMessage().Subject, parser.ParseMessage().Subject, parser.ParseMessage().Subject };
                Assert.Equal(new[] { "Meeting agenda", "Your order has shipped", "Lunch on Friday?" }, subjects);
                // Three messages parse in order and the stream then ends, so the Inbox mailbox
                // holds exactly three.
                Assert.True(parser.IsEndOfStream);
            }
        }

        [Fact]
        public void ExtractContactsWritesAVCardForEveryContactOfTheStore()
        {
            string store = Ui.SampleWith(document =>
            {
                // Dan, the last contact in document order, moves into Projects under Inbox, so the
                // export must find contacts outside the Contacts folder.
                XElement dan = document.Descendants("Message").Last(m => (string)m.Attribute("MessageClass") == "IPM.Contact");
                dan.Remove();
                Ui.Folder(document, "Projects").Add(dan);
            });

            ExportVCards form = new ExportVCards();
            form.PSTFile = store;
            string output = Run(form);
            Assert.Equal(new[] { "Alice Brown.vcf", "Dan Green.vcf" }, Files(output));
            string card = File.ReadAllText(Path.Combine(output, "Dan Green.vcf"));
            Assert.StartsWith("BEGIN:VCARD\r\nVERSION:3.0\r\nFN:Dan Green\r\n", card);
            Assert.Contains("ORG:Contoso\r\n", card);
            Assert.Contains("EMAIL;TYPE=INTERNET:dan.green@contoso.example\r\n", card);
            Assert.Contains("TEL;TYPE=WORK,FAX:+44 161 496 0003\r\n", card);
            // The comma inside the street is escaped with a backslash, as vCard 3.0 requires in
            // text values.
            Assert.Contains("ADR;TYPE=HOME:;;22 Park Road\\, Manchester;;;;\r\n", card);
            Assert.EndsWith("END:VCARD\r\n", card);
        }
    }
}
