/*
 * Drives the main window through reflection on its private controls and handlers, and checks what
 * it shows for the sample store and for changed copies of it. Open sets the file dialog's path and
 * calls the browse handler while Ui.Answering clicks OK. Open and Select then wait until the
 * LoaderThread field holds a thread that has ended, so every assertion reads a finished load.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace TorviLin.Tests
{
    public class BellanoTests
    {
        /// <summary>The main window with a store opened through Browse OST, as a user opens it.</summary>
        internal static Bellano Open(string store)
        {
            Bellano bellano = new Bellano();
            bellano.Show();
            Ui.Get<OpenFileDialog>(bellano, "openFileDialog1").FileName = store;
            Ui.Answering(() => Ui.Call(bellano, "btnBrowsePST_Click", null, EventArgs.Empty));
            Loaded(bellano);
            return bellano;
        }

        /// <summary>
        /// The null-conditional gives null while the field is empty, and null == false is false, so
        /// the wait lasts until a loader thread exists and has ended.
        /// </summary>
        static void Loaded(Bellano bellano) => Ui.WaitFor(() => Ui.Get<Thread>(bellano, "LoaderThread")?.IsAlive == false);

        static TreeNode Node(Bellano bellano, string text) =>
            All(Ui.Get<TreeView>(bellano, "treeViewLeftMenu").Nodes).First(n => n.Text == text);

        /// <summary>
        /// Flattens the tree depth first, each node ahead of its children, so Node finds a folder
        /// at any depth; where labels repeat, First takes the earliest.
        /// </summary>
        static System.Collections.Generic.IEnumerable<TreeNode> All(TreeNodeCollection nodes) =>
            nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes)));

        static DataGridView Select(Bellano bellano, string folder)
        {
            // Setting SelectedNode raises the tree's selection events as a click would; Loaded
            // lets what they start finish before the grid is read.
            Ui.Get<TreeView>(bellano, "treeViewLeftMenu").SelectedNode = Node(bellano, folder);
            Loaded(bellano);
            return Ui.Get<DataGridView>(bellano, "dataGridView1");
        }

        [Fact]
        public void BrowseOstShowsTheFolderTreeWithCounts()
        {
            Bellano bellano = new Bellano();
            bellano.Show();
            Assert.Equal("Folder List", Ui.Get<TreeView>(bellano, "treeViewLeftMenu").Nodes[0].Text);
            Assert.InRange(Ui.Get<GroupBox>(bellano, "grpExportOptions").Right, 0, bellano.ClientSize.Width);
            DataGridView grid = Ui.Get<DataGridView>(bellano, "dataGridView1");
            // Two widenings of 40 pixels must widen the grid by 80, so the grid follows every
            // resize, not only the first.
            int width = grid.Width;
            bellano.Width += 40;
            bellano.Width += 40;
            Assert.Equal(width + 80, grid.Width);

            bellano = Open(Ui.Sample);
            TreeNode top = Ui.Get<TreeView>(bellano, "treeViewLeftMenu").Nodes[0];
            Assert.Equal("OST File Menu", top.Text);
            // Each label is the folder name with its item count in brackets, in the store's order;
            // Projects sits one level down, under Inbox.
            Assert.Equal(new[] { "Inbox(3)", "Sent Items(1)", "Contacts(2)", "Calendar(1)", "Tasks(1)" },
                top.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("Projects(1)", top.Nodes[0].Nodes[0].Nodes[0].Text);
            // An entry's Parent is the folder's path from the top folder down, each name behind a
            // backslash, leaving out the top folder's own name.
            Assert.Equal("\\Inbox\\Projects", Ui.Get<System.Collections.Generic.List<FolderInfoClass>>(bellano, "lstFolderInfo").Single(f => f.FolderName == "Projects(1)").Parent);

            bellano = Open(Ui.SampleWith(store =>
            {
                XElement root = store.Root.Element("Folder");
                // The 31 folders follow the sample's five, and Old goes under the last. Archive 3
                // is a prefix of Archive 31, so the assertion tells a parent found by its full
                // name from one found by a name it starts with. These folders hold no messages, so
                // each shows (0).
                for (int i = 1; i <= 31; i++)
                    root.Add(new XElement("Folder", new XAttribute("DisplayName", "Archive " + i)));
                root.Elements("Folder").Last().Add(new XElement("Folder", new XAttribute("DisplayName", "Old")));
            }));
            Assert.Equal("Archive 31(0)", Node(bellano, "Old(0)").Parent.Text);
        }

        [Fact]
        public void BrowseOstRefusesOtherFiles()
        {
            // The copy has the sample's content under a .pst name, so only the extension differs
            // from a store the window accepts.
            string other = Path.Combine(Ui.NewFolder(), "mail.pst");
            File.Copy(Ui.Sample, other);
            Bellano bellano = new Bellano();
            bellano.Show();
            Ui.Get<OpenFileDialog>(bellano, "openFileDialog1").FileName = other;
            Assert.Equal(new[] { "Only OST files are allowed." }, Ui.Answering(() => Ui.Call(bellano, "btnBrowsePST_Click", null, EventArgs.Empty)));
            Assert.Equal("Folder List", Ui.Get<TreeView>(bellano, "treeViewLeftMenu").Nodes[0].Text);
        }

        [Theory]
        [InlineData("Inbox(3)", "Subject", "Meeting agenda", 3)]
        [InlineData("Projects(1)", "Subject", "Project plan", 1)]
        [InlineData("Contacts(2)", "Full Name", "Alice Brown", 2)]
        [InlineData("Calendar(1)", "SenderName", "Alice Brown", 1)]
        [InlineData("Tasks(1)", "Subject", "Send the budget", 1)]
        public void SelectingAFolderFillsTheGrid(string folder, string column, string first, int rows)
        {
            Bellano bellano = Open(Ui.Sample);
            DataGridView grid = Select(bellano, folder);
            Assert.Equal(rows, grid.Rows.Count);
            Assert.Equal(first, grid.Rows[0].Cells[column].Value);
            Assert.Equal("All messages loaded", Ui.Get<TextBox>(bellano, "lblMessage").Text);
        }

        [Fact]
        public void SelectingAContactShowsItsDetails()
        {
            DataGridView grid = Select(Open(Ui.Sample), "Contacts(2)");
            DataGridViewRow dan = grid.Rows[1];
            Assert.Equal("dan@example.com  , dan.green@contoso.example", dan.Cells["Email"].Value);
            Assert.Equal("+44 161 496 0002", dan.Cells["HomePhoneNo"].Value);
            Assert.Equal("+44 161 496 0003", dan.Cells["BusinessFaxNo"].Value);
            Assert.Equal("Not Given", dan.Cells["JobTitle"].Value);
            Assert.False(grid.Columns["HomeAddress"].Visible);
        }

        [Fact]
        public void ThePreviewShowsTheSelectedRow()
        {
            Bellano bellano = Open(Ui.Sample);
            Select(bellano, "Inbox(3)");
            // Selecting the folder previews its first row without a click: the agenda, with one
            // attachment and no IP address, shown as N/A.
            Assert.Equal("alice@example.com", Ui.Get<Label>(bellano, "lblFrom").Text);
            Assert.Equal("Bob Jones", Ui.Get<Label>(bellano, "lblTo").Text);
            Assert.Equal("Carol White", Ui.Get<Label>(bellano, "lblCC").Text);
            Assert.Equal("Meeting agenda", Ui.Get<Label>(bellano, "lblSubject").Text);
            Assert.Contains("Message-ID: <agenda-1@example.com>", Ui.Get<TextBox>(bellano, "lblMessageHeader").Text);
            Assert.Equal(new object[] { "agenda.txt" }, Ui.Get<ListBox>(bellano, "lstAttachment").Items.Cast<object>());
            Assert.Equal("N/A", Ui.Get<Label>(bellano, "lblIPAddress").Text);

            // Column 0, row 1: the handler moves the preview to the second row, whose message has
            // no attachment, so the attachment list hides.
            Ui.Call(bellano, "dataGridView1_CellEnter", null, new DataGridViewCellEventArgs(0, 1));
            Assert.Equal("Your order has shipped", Ui.Get<Label>(bellano, "lblSubject").Text);
            Assert.Equal("[192.0.2.44]", Ui.Get<Label>(bellano, "lblIPAddress").Text);
            Assert.False(Ui.Get<ListBox>(bellano, "lstAttachment").Visible);

            // An item that cannot be read is left out, so each row still previews its own item.
            bellano = Open(Ui.SampleWith(store => Ui.Folder(store, "Inbox").AddFirst(Ui.Damaged)));
            // The label counts 4 because the damaged message is still a Message element of the
            // folder; the grid shows only the 3 readable ones.
            DataGridView grid = Select(bellano, "Inbox(4)");
            Assert.Equal(3, grid.Rows.Count);
            Assert.Equal("Meeting agenda", grid.Rows[0].Cells["Subject"].Value);
            Assert.Equal("Meeting agenda", Ui.Get<Label>(bellano, "lblSubject").Text);
        }

        [Fact]
        public void SelectingAnotherFolderWhileOneLoadsShowsOnlyTheNewOne()
        {
            Bellano bellano = Open(Ui.SampleWith(store =>
            {
                // 300 added messages make Inbox(303) and keep the loader busy long enough for the
                // switch to Contacts to come mid-load.
                for (int i = 0; i < 300; i++)
                    Ui.Folder(store, "Inbox").Add(new XElement("Message", new XElement("Subject", "Bulk " + i)));
            }));
            DataGridView grid = Ui.Get<DataGridView>(bellano, "dataGridView1");
            TreeView tree = Ui.Get<TreeView>(bellano, "treeViewLeftMenu");
            bool clicked = false;
            // The click on Contacts is handled while the loader waits on the window to show its next row.
            grid.RowsAdded += (sender, e) =>
            {
                // RowsAdded fires for every row; clicked makes the switch happen once, after the
                // third row.
                if (clicked || grid.Rows.Count < 3) return;
                clicked = true;
                bellano.BeginInvoke(new Action(() => { Thread.Sleep(200); tree.SelectedNode = Node(bellano, "Contacts(2)"); }));
            };
            tree.SelectedNode = Node(bellano, "Inbox(303)");
            Ui.WaitFor(() => tree.SelectedNode.Text == "Contacts(2)");
            Loaded(bellano);
            // Only the two contacts remain in the grid and in lstMail, so no Inbox rows from the
            // interrupted load were added after the switch.
            Assert.Equal(new object[] { "Alice Brown", "Dan Green" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Full Name"].Value));
            Assert.Equal(2, Ui.Get<System.Collections.Generic.List<Aspose.Email.Mail.MailMessage>>(bellano, "lstMail").Count);
        }

        [Fact]
        public void SaveAttachmentWritesItsBytes()
        {
            Bellano bellano = Open(Ui.Sample);
            Select(bellano, "Inbox(3)");
            string folder = Ui.NewFolder();
            Ui.Get<FolderBrowserDialog>(bellano, "folderBrowserDialog2").SelectedPath = folder;
            Ui.Answering(() => Ui.Call(bellano, "btnSaveAttachment_Click", null, EventArgs.Empty));
            // Single fails the test unless the sample holds exactly one attachment; the saved file
            // must equal its decoded base64 bytes.
            byte[] expected = Convert.FromBase64String(XDocument.Load(Ui.Sample).Descendants("Attachment").Single().Value);
            Assert.Equal(expected, File.ReadAllBytes(Path.Combine(folder, "agenda.txt")));
        }
    }
}
