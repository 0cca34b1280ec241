/*
 * Runs the Convert to PST form on the sample store and on changed copies, then reopens the written
 * file through the PersonalStorage classes and compares its folder tree. Convert sets the store
 * and output location and clicks Save twice while Ui.Answering collects the message box texts. It
 * then waits for the conversion thread. Folders renders a tree as one line of text so a whole tree
 * fits in one assertion.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Aspose.Email.Outlook.Pst;
using Xunit;

namespace TorviLin.Tests
{
    public class ConvertToPSTTests
    {
        /// <summary>Runs the conversion as Convert to PST does, clicking its button twice, and answering its message boxes.</summary>
        static string[] Convert(string store, string output)
        {
            ConvertToPST form = new ConvertToPST();
            form.PSTLocation = store;
            form.Show();
            Ui.Set(form, "OutputLocation", output);
            Ui.Get<TextBox>(form, "txtLocation").Text = output;
            Thread first = null;
            string[] texts = Ui.Answering(() =>
            {
                Ui.Get<Button>(form, "btnSave").PerformClick();
                first = Ui.Get<Thread>(form, "TH");
                // This click comes while the first conversion runs; Assert.Same below requires TH
                // to still hold the first thread, so a click during a conversion starts no second
                // one.
                Ui.Get<Button>(form, "btnSave").PerformClick();
                Ui.WaitFor(() => !first.IsAlive && !Ui.Get<Thread>(form, "TH").IsAlive);
            }).ToArray();
            Assert.Same(first, Ui.Get<Thread>(form, "TH"));
            return texts;
        }

        static string Folders(FolderInfo folder) =>
            string.Join(",", folder.GetSubFolders().Select(f => f.DisplayName + "(" + f.ContentCount + ")" + (f.HasSubFolders ? "[" + Folders(f) + "]" : "")));

        [Fact]
        public void AnOstWithAnEmptyRootNameIsCopiedFolderByFolder()
        {
            string output = Path.Combine(Ui.NewFolder(), "out.pst");
            Assert.Equal(new[] { "PST File Successfully saved." }, Convert(Ui.Sample, output));

            PersonalStorage pst = PersonalStorage.FromFile(output);
            // With an empty top-folder name, the output keeps the default top folder made by
            // PersonalStorage.Create, and the sample's folders go under it.
            Assert.Equal("Top of Personal Folders", pst.RootFolder.DisplayName);
            Assert.Equal("Inbox(3)[Projects(1)],Sent Items(1),Contacts(2),Calendar(1),Tasks(1)", Folders(pst.RootFolder));
            // Calendar gets the class CreatePredefinedFolder gives Appointments, and items keep
            // their attachments and contact details.
            Assert.Equal("IPF.Appointment", pst.RootFolder.GetSubFolder("Calendar").ContainerClass);
            FolderInfo inbox = pst.RootFolder.GetSubFolder("Inbox");
            Assert.Equal("agenda.txt", pst.ExtractMessage(inbox.GetContents()[0]).Attachments.Single().LongFileName);
            Assert.Equal("Northwind Ltd", ((Aspose.Email.Outlook.MapiContact)pst.ExtractMessage(pst.RootFolder.GetSubFolder("Contacts").GetContents()[0]).ToMapiMessageItem()).ProfessionalInfo.CompanyName);
        }

        [Fact]
        public void AStoreWithARootNameIsSavedWhole()
        {
            string store = Ui.SampleWith(s => s.Root.Element("Folder").SetAttributeValue("DisplayName", "Mailbox"));
            string output = Path.Combine(Ui.NewFolder(), "out.pst");

            // A named top folder gives a different message and keeps its own name in the output.
            Assert.Equal(new[] { "PST file succesfully created" }, Convert(store, output));
            PersonalStorage pst = PersonalStorage.FromFile(output);
            Assert.Equal("Mailbox", pst.RootFolder.DisplayName);
            Assert.Equal("Inbox(3)[Projects(1)],Sent Items(1),Contacts(2),Calendar(1),Tasks(1)", Folders(pst.RootFolder));
        }

        [Fact]
        public void AMessageThatCannotBeReadLeavesTheRestOfTheStore()
        {
            string store = Ui.SampleWith(s =>
            {
                Ui.Folder(s, "Inbox").AddFirst(Ui.Damaged);
                Ui.Folder(s, "Projects").AddFirst(Ui.Damaged);
            });
            string output = Path.Combine(Ui.NewFolder(), "out.pst");
            Assert.Equal(new[] { "PST File Successfully saved." }, Convert(store, output));
            // The counts match the undamaged sample, so only the damaged message in Inbox and in
            // Projects is dropped.
            Assert.Equal("Inbox(3)[Projects(1)],Sent Items(1),Contacts(2),Calendar(1),Tasks(1)", Folders(PersonalStorage.FromFile(output).RootFolder));
        }

        [Fact]
        public void EachFolderKeepsItsOwnSubfoldersAndTheirItems()
        {
            string store = Ui.SampleWith(s =>
            {
                s.Root.Element("Folder").AddFirst(new XElement("Folder", new XAttribute("DisplayName", "Archive")));
                s.Root.Element("Folder").Add(new XElement("Folder", new XAttribute("DisplayName", "Archive"), new XElement("Folder", new XAttribute("DisplayName", "2025"))));
                XElement contact = new XElement("Message", new XAttribute("MessageClass", "IPM.Contact"), new XElement("DisplayName", "Gus"));
                Ui.Folder(s, "Contacts").Add(new XElement("Folder", new XAttribute("DisplayName", "Family"), new XAttribute("ContainerClass", "IPF.Contact"), contact,
                    new XElement("Folder", new XAttribute("DisplayName", "Cousins"), new XAttribute("ContainerClass", "IPF.Contact"), contact)));
            });
            string output = Path.Combine(Ui.NewFolder(), "out.pst");
            Assert.Equal(new[] { "PST File Successfully saved." }, Convert(store, output));
            // The empty Archive placed first and the Archive holding 2025 placed last come out as
            // one folder in the first position. Adding the contact element a second time adds a
            // copy, since it already has a parent, so Family and Cousins each count one.
            Assert.Equal("Archive(0)[2025(0)],Inbox(3)[Projects(1)],Sent Items(1),Contacts(2)[Family(1)[Cousins(1)]],Calendar(1),Tasks(1)", Folders(PersonalStorage.FromFile(output).RootFolder));
        }

        [Theory]
        [InlineData("")]
        [InlineData("Mailbox")]
        public void AConversionThatFailsSaysSo(string rootName)
        {
            string store = Ui.SampleWith(s => s.Root.Element("Folder").SetAttributeValue("DisplayName", rootName));
            // The missing directory makes saving fail for both top-folder names, and the one
            // message shown names the output file.
            Assert.Contains("out.pst", Assert.Single(Convert(store, Path.Combine(Ui.NewFolder(), "missing", "out.pst"))));
        }

        [Fact]
        public void TheTrialRefusesAnOstOver100MB()
        {
            ConvertToPST form = new ConvertToPST();
            form.PSTLocation = "error";
            form.Show();
            Assert.True(Ui.Get<Label>(form, "lblWarning").Visible);
            Assert.False(Ui.Get<Button>(form, "btnSave").Enabled);
            form.Close();
        }

        [Theory]
        [InlineData(typeof(ConvertToPST))]
        [InlineData(typeof(ConvertToEML))]
        public void ConvertingAsksForALocation(Type formType)
        {
            Form form = (Form)Activator.CreateInstance(formType);
            Ui.Set(form, "PSTLocation", Ui.Sample);
            form.Show();
            // With no output location set, Save only asks for one: a single message, and TH stays
            // null, for both forms.
            Assert.Equal(new[] { "Please enter location" }, Ui.Answering(() => Ui.Call(form, "btnSave_Click", null, EventArgs.Empty)));
            Assert.Null(Ui.Get<Thread>(form, "TH"));
            form.Close();
        }
    }
}
