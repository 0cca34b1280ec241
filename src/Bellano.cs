/*
 * Opens an OST mail store through Aspose.Email's PersonalStorage and shows it as a folder tree, an
 * item grid and a preview pane. Browsing reads the whole folder hierarchy once into the tree, then
 * releases the file. Selecting a node stops any running loader thread, clears lstMail and starts a
 * new thread that reopens the file, pages through that folder's items and sends grid rows back to
 * the UI thread. Row i of the grid always pairs with lstMail[i], and SetMapiProperties reads that
 * pair to fill the preview. The export buttons stop the loader, release its storage and hand the
 * path, the folder list and the selected node to separate dialogs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Aspose.Email.Mail;
using Aspose.Email.Outlook;
using Aspose.Email.Outlook.Pst;
using Aspose.Email;
using Ganss.Xss;
namespace TorviLin
{
    public partial class Bellano : Form
    {
        #region -FIELD DECLARATION-

        /// <summary>
        /// One converted message per grid row, in the same order. The loader thread appends here
        /// just before it adds the matching row, and the preview and attachment-save code index
        /// into it by grid row number.
        /// </summary>
        private List<MailMessage> lstMail = new List<MailMessage>();
        /// <summary>
        /// SetMapiProperties appends each previewed message's subject here, once for every time a
        /// row is previewed.
        /// </summary>
        ArrayList arrFiles = new ArrayList();
        /// <summary>
        /// Used as the node key by AddNode while the tree is built. It starts as the root folder's
        /// display name and MakeTreeViewMenu updates it as it goes down and back up the hierarchy.
        /// </summary>
        private string ParentFolder = null;
        /// <summary>
        /// Full path of the chosen file. It stays empty until a file is browsed, and
        /// ReadTreeViewItem returns early while it is empty. Every reader reopens the storage from
        /// this path instead of keeping one open instance.
        /// </summary>
        private string GPSTName = string.Empty;
        /// <summary>
        /// The thread now loading the selected folder. InvokeFromLoader compares the calling thread
        /// against this field, so only the most recently started loader can change the grid or the
        /// preview.
        /// </summary>
        Thread LoaderThread = null;
        /// <summary>
        /// Becomes true only after a file's tree has been built without an exception. Every export
        /// button refuses to open its dialog until then.
        /// </summary>
        private bool IsPSTLoaded = false;
        /// <summary>
        /// One entry per tree node added by AddNode, holding the node text (name plus count) and
        /// the folder's full path. It is cleared on each browse and passed to the export dialogs.
        /// </summary>
        private List<FolderInfoClass> lstFolderInfo = new List<FolderInfoClass>();

        /// <summary>
        /// This and the fields below hold the design-time widths and X positions captured in
        /// Bellano_Load. Bellano_Resize adds the form's change in width to each of them.
        /// </summary>
        private int dataGridView1Width = 0;
        private int grpPreviewPaneWidth = 0;
        private int pnlPreviewPaneWidth = 0;
        private int lblTextBodyWidth = 0;
        private int lblMessageHeaderWidth = 0;
        private int lstAttachmentWidth = 0;
        private int grpTopWidth = 0;
        private int tabControl1Width = 0;
        private int FormWidth = 0;
        private int lblMessageLocationX = 0;
        private int grpExportOptionsLocationX = 0;
        private int imgLogoLocationX = 0;
        private int btnSaveAttachmentLocationX = 0;

        /// <summary>
        /// Created on first use by SetToolTip and then shared by every preview label.
        /// </summary>
        ToolTip myToolTip = null;
        /// <summary>
        /// The storage opened by the loader thread. The export buttons stop the loader and then
        /// dispose it, so the file is released before their dialogs open it.
        /// </summary>
        PersonalStorage Mypst = null;

        #endregion

        #region -FORM CONSTRUCTOR-

        /// <summary>
        /// InitializeComponent creates and wires every control and handler. The handlers that
        /// depend on captured state, such as Bellano_Resize, wait for Bellano_Load before they act.
        /// </summary>
        public Bellano()
        {
            InitializeComponent();
        }

        #endregion

        #region -LICENSSE READ PROCESS-

        /// <summary>
        /// Reads Config.txt, reverses the byte encoding with EncryptDecryptLicense and feeds the
        /// result as a stream to Aspose's License.SetLicense. A missing file or a failed decode is
        /// swallowed, so the form keeps loading without a license having been set.
        /// </summary>
        private void ReadEncodedLicenceRead()
        {
            try
            {
                byte[] currentLic = File.ReadAllBytes("Config.txt");
                int licKey = 94;
                // The file bytes are decoded here. If the key were out of byte range,
                // EncryptDecryptLicense would return null, the MemoryStream constructor would
                // throw, and the catch below would absorb it.
                byte[] licData = EncryptDecryptLicense(File.ReadAllBytes("Config.txt"), licKey);
                MemoryStream licenseStream = new MemoryStream(licData);
                License license = new License();
                license.SetLicense(licenseStream);
            }
            catch
            {
            }
        }

        /// <summary>
        /// XORs every byte with the key. The same call both encodes and decodes, because XOR with
        /// one key twice restores the input: with key 0x0F, byte 0x41 becomes 0x4E and goes back to
        /// 0x41. The key must lie in 0..255. A larger key gives an int above 255 (key 300 with byte
        /// 0 gives 300), Convert.ToByte throws OverflowException, and the method returns null. A
        /// null array also ends in null.
        /// </summary>
        public byte[] EncryptDecryptLicense(byte[] licBytes, int key)
        {
            try
            {
                byte[] FinalLic = new byte[licBytes.Length];
                for (int i = 0; i < licBytes.Length; i++)
                    FinalLic[i] = Convert.ToByte(licBytes[i] ^ key);
                return FinalLic;
            }
            catch
            {
            }
            // Reached only when the loop threw. Callers get null rather than a partly filled
            // array.
            return null;
        }

        #endregion

        #region -FORM LOAD PROCESSS-

        /// <summary>
        /// Runs once after construction. It applies the license, replaces the designer's sample
        /// tree with a single placeholder node, and records the design sizes that Bellano_Resize
        /// scales from. Any failure is swallowed, and the form still opens.
        /// </summary>
        private void Bellano_Load(object sender, EventArgs e)
        {
            try
            {
                ReadEncodedLicenceRead();
                // The sample folder tree defined in the designer is discarded here. The real tree
                // is built only when a file is browsed.
                treeViewLeftMenu.Nodes.Clear();
                treeViewLeftMenu.Nodes.Add("Folder List");
                StaticExtensionClass.DrawBorderOnFocused(grpTop);

                // Widths are captured while the form is still at its design size, so they form the
                // baseline that every later resize adds to.
                dataGridView1Width = dataGridView1.Width;
                grpPreviewPaneWidth = grpPreviewPane.Width;
                pnlPreviewPaneWidth = pnlPreviewPane.Width;
                lblTextBodyWidth = lblTextBody.Width;
                lblMessageHeaderWidth = lblMessageHeader.Width;
                lstAttachmentWidth = lstAttachment.Width;
                grpTopWidth = grpTop.Width;
                tabControl1Width = tabControl1.Width;
                // FormWidth is the guard value for Bellano_Resize. While it is 0 (before this line
                // runs), resize events are ignored, which covers the layout passes during
                // InitializeComponent.
                FormWidth = this.Width;
                lblMessageLocationX = lblMessage.Location.X;
                grpExportOptionsLocationX = grpExportOptions.Location.X;
                imgLogoLocationX = imgLogo.Location.X;
                btnSaveAttachmentLocationX = btnSaveAttachment.Location.X;
            }
            catch
            {
            }
        }

        #endregion

        #region -MouseOverToolTip-

        /// <summary>
        /// Shows the label's current text as a balloon tip on hover, so the full value can still be
        /// read when a sender or subject runs past the visible area. Calling it again with a new
        /// text replaces the label's previous tip.
        /// </summary>
        private void SetToolTip(ref Label myLabel)
        {
            try
            {
                // One ToolTip is made lazily and reused for every label. It is added to
                // components, so the designer's Dispose releases it along with the form.
                myToolTip = myToolTip ?? new ToolTip(components);
                myToolTip.ToolTipIcon = ToolTipIcon.Info;
                myToolTip.IsBalloon = true;
                myToolTip.ShowAlways = true;
                myToolTip.SetToolTip(myLabel, myLabel.Text);
            }
            catch
            {
            }
        }

        #endregion

        #region -MAPI PROPERTIES-

        /// <summary>
        /// Fills the whole preview pane for grid row RowIndex. It converts lstMail[RowIndex] to a
        /// MapiMessage and then fills the subject, recipients, sender, body, attachments, headers
        /// and originating IP. Each part has its own try, so a failure in one part leaves the
        /// earlier parts filled. A RowIndex with no matching lstMail entry throws at the
        /// conversion, and nothing in the pane changes.
        /// </summary>
        private void SetMapiProperties(int RowIndex)
        {
            try
            {
                // The stored MailMessage is converted again on every preview.
                // btnSaveAttachment_Click repeats the same conversion, so that attachment indexes
                // match the list shown here.
                MapiMessage mainMessage = MapiMessage.FromMailMessage(lstMail[RowIndex]);

                #region -SUBJECT-

                try
                {
                    arrFiles.Add(mainMessage.Subject);
                    lblSubject.Text = mainMessage.Subject;
                    // The tip is set after the text, because SetToolTip copies the label's text at
                    // the moment it is called.
                    SetToolTip(ref lblSubject);
                }
                catch
                {
                }

                #endregion

                #region -DISPLAYTO-

                try
                {
                    lblTo.Text = mainMessage.DisplayTo;
                    SetToolTip(ref lblTo);
                }
                catch
                {
                }

                #endregion

                #region -FROM EMAIL ADDRESS-

                try
                {
                    lblFrom.Text = mainMessage.SenderEmailAddress;
                    SetToolTip(ref lblFrom);
                }
                catch
                {
                }

                #endregion

                #region -DISPLAYCC-

                try
                {
                    lblCC.Text = mainMessage.DisplayCc;
                    SetToolTip(ref lblCC);
                }
                catch
                {
                }

                #endregion

                #region -BODY HTML-

                try
                {
                    // The selected grid row supplies the contact fields. The contact branch reads
                    // cells, while the mail branch reads the converted message.
                    DataGridViewRow gridRow = dataGridView1.Rows[RowIndex];

                    // Only MakeContactDatatable adds a HomeAddress column, so its presence tells
                    // this code that the grid holds contacts. Cell indexes 1 to 11 follow that
                    // method's column order: Full Name 1, Company 2, Email 3, JobTitle 4, and so
                    // on up to HomeAddress 11.
                    if (dataGridView1.Columns.Contains("HomeAddress"))
                    {
                        StringBuilder sb1 = new StringBuilder();
                        sb1.Append("<table width=\"100%\" border=\"0\">");
                        sb1.Append("<tr>");
                        sb1.Append("<td>");
                        // Every value is HTML-encoded before it goes into the table, so a contact
                        // name such as "<b>x" appears literally instead of as markup. A cell whose
                        // Value is null would throw on ToString. The loader replaces empty fields
                        // with "Not Given", so filled rows hold text.
                        sb1.Append("Full Name:- " + System.Net.WebUtility.HtmlEncode(gridRow.Cells[1].Value.ToString()));
                        sb1.Append("</td>");
                        sb1.Append("<td>");
                        sb1.Append("Company:- " + System.Net.WebUtility.HtmlEncode(gridRow.Cells[2].Value.ToString()));
                        sb1.Append("</td>");
                        sb1.Append("</tr>");
                        sb1.Append("<tr>");
                        sb1.Append("<td Colspan=\"2\">");
                        sb1.Append("Email:- " + System.Net.WebUtility.HtmlEncode(gridRow.Cells[3].Value.ToString()));
                        sb1.Append("</td>");
                        sb1.Append("</tr>");
                        sb1.Append("<tr>");
                        sb1.Append("<td>");
                        sb1.Append("Job Title:- " + System.Net.WebUtility.HtmlEncode(gridRow.Cells[4].Value.ToString()));
                        sb1.Append("</td>");
                        sb1.Append("<td>");
                        sb1.Append("Web Page Address:- " + System.Net.WebUtility.HtmlEncode(gridRow.Cells[5].Value.ToString()));
                        sb1.Append("</td>");
                        sb1.Append("</tr>");
                        sb1.Append("<tr>");
                        sb1.Append("<td>");
                        sb1.Append("Business Address:- " + System.Net.WebUtility.HtmlEncode(gridRow.Cells[6].Value.ToString()));
                        sb1.Append("</td>");
                        sb1.Append("<td>");
                        sb1.Append("Business Phone No:- " + System.Net.WebUtility.HtmlEncode(gridRow.Cells[7].Value.ToString()));
                        sb1.Append("</td>");
                        sb1.Append("</tr>");
                        sb1.Append("<tr>");
                        sb1.Append("<td>");
                        sb1.Append("HomePhoneNo:- " + System.Net.WebUtility.HtmlEncode(gridRow.Cells[8].Value.ToString()));
                        sb1.Append("</td>");
                        sb1.Append("<td>");
                        sb1.Append("BusinessFaxNo:- " + System.Net.WebUtility.HtmlEncode(gridRow.Cells[9].Value.ToString()));
                        sb1.Append("</td>");
                        sb1.Append("</tr>");
                        sb1.Append("<tr>");
                        sb1.Append("<td>");
                        sb1.Append("MobilePhoneNo:- " + System.Net.WebUtility.HtmlEncode(gridRow.Cells[10].Value.ToString()));
                        sb1.Append("</td>");
                        sb1.Append("<td>");
                        sb1.Append("HomeAddress:- " + System.Net.WebUtility.HtmlEncode(gridRow.Cells[11].Value.ToString()));
                        sb1.Append("</td>");
                        sb1.Append("</tr>");
                        sb1.Append("</table>");
                        // The browser is pointed at an empty page and then written to directly, so
                        // the HTML is rendered from this string rather than loaded from a
                        // location.
                        lblTextBody.Navigate("about:blank");
                        lblTextBody.Document.OpenNew(false);
                        lblTextBody.Document.Write(sb1.ToString());
                        lblTextBody.Refresh();
                    }
                    else
                    {
                        lblTextBody.Navigate("about:blank");
                        lblTextBody.Document.OpenNew(false);
                        // The message's HTML goes through HtmlSanitizer before it reaches the
                        // browser control, which drops markup the sanitizer rejects, such as
                        // script elements.
                        lblTextBody.Document.Write(new HtmlSanitizer().SanitizeDocument(mainMessage.BodyHtml));
                        lblTextBody.Refresh();
                        // A body that is empty or only whitespace swaps the browser for the "NO
                        // PREVIEW AVAILABLE" text box. Any other body shows the browser.
                        if (mainMessage.BodyHtml.ToString().Trim() == string.Empty)
                        {
                            txtNoPreview.Visible = true;
                            lblTextBody.Visible = false;
                        }
                        else
                        {
                            txtNoPreview.Visible = false;
                            lblTextBody.Visible = true;
                        }
                    }
                }
                catch
                {
                }

                #endregion

                #region -ATTACHMENTS-

                try
                {
                    // The list is cleared first, so that a message with fewer attachments does not
                    // keep names from the one shown before.
                    lstAttachment.Items.Clear();
                    foreach (MapiAttachment myAttachment in mainMessage.Attachments)
                    {
                        // Each name is added in its own try. One unreadable attachment is logged
                        // to the console, and the rest are still listed in their original order.
                        try
                        {
                            lstAttachment.Items.Add(myAttachment.LongFileName);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                    }

                    // With no entries, the placeholder text replaces both the list and the save
                    // button, so a save can't be started without an attachment.
                    if (lstAttachment.Items.Count == 0)
                    {
                        txtNoAttachment.Visible = true;
                        lstAttachment.Visible = false;
                        btnSaveAttachment.Visible = false;
                    }
                    else
                    {
                        txtNoAttachment.Visible = false;
                        lstAttachment.Visible = true;
                        btnSaveAttachment.Visible = true;
                    }

                    // Selecting the first entry gives btnSaveAttachment_Click a valid
                    // SelectedIndex without the user having to pick one. With an empty list, the
                    // index stays -1.
                    if (lstAttachment.Items.Count > 0)
                        lstAttachment.SelectedIndex = 0;
                }
                catch
                {
                }

                #endregion

                #region -HEADER-

                try
                {
                    lblMessageHeader.Text = mainMessage.TransportMessageHeaders;
                }
                catch
                {
                }

                #endregion

                #region -IpADDRESS-

                try
                {
                    // "N/A" is shown unless the message carries an X-Originating-IP header, so a
                    // message without it doesn't keep the previous message's address.
                    lblIPAddress.Text = "N/A";

                    if (mainMessage.Headers["X-Originating-IP"] != null)
                    {
                        lblIPAddress.Text = mainMessage.Headers["X-Originating-IP"].ToString();
                    }
                }
                catch
                {
                }

                #endregion
            }
            catch
            {
            }
        }

        #endregion

        #region -FILLING TREEVIEW-

        /// <summary>
        /// Adds folderInfo as a child of the last node in node, then recurses into its subfolders
        /// with that new node's children as the target. Precondition: node must already hold at
        /// least one node. btnBrowsePST_Click meets this by adding a root node first, and each
        /// recursive call passes a collection that AddNode has just added to.
        /// </summary>
        public void MakeTreeViewMenu(FolderInfo folderInfo, PersonalStorage pst, TreeNodeCollection node, int nodepos)
        {
            int pos = 0;
            // Counts the nodes by indexing until the index fails, so nodepos always ends as
            // Count-1, the last node. For example, with 3 nodes, positions 0, 1 and 2 succeed,
            // position 3 throws, and nodepos becomes 2. The incoming nodepos is always replaced
            // here.
            while (pos <= node.Count)
            {
                try
                {
                    string value = node[pos].Text;
                    pos++;
                }
                catch
                {
                    nodepos = (pos - 1);
                    break;
                }
            }
            // Node text is the display name followed by the item count in parentheses, for example
            // "Inbox(42)". ReadTreeViewItem later cuts each path segment at its last "(" to get
            // the folder name back.
            AddNode(ParentFolder, node[nodepos].Nodes, folderInfo.DisplayName + "(" + folderInfo.ContentCount + ")", folderInfo);
            if (folderInfo.HasSubFolders)
            {
                // Children of this folder are keyed by its name. After its subtree is done, the
                // field holds whatever the last branch left in it.
                ParentFolder = folderInfo.DisplayName;

                // The folder named "Top of Personal Folders" passes an empty key to its children
                // instead of its own name.
                if (ParentFolder == "Top of Personal Folders")
                    ParentFolder = string.Empty;

                foreach (FolderInfo subFolder in folderInfo.GetSubFolders())
                {
                    // The just-added node is the last one in node[nodepos].Nodes, so each
                    // subfolder's count loop finds it and nests beneath it. This gives the tree
                    // the same depth as the folder hierarchy.
                    MakeTreeViewMenu(subFolder, pst, node[nodepos].Nodes, nodepos);
                }
            }
            else
                ParentFolder = string.Empty;
        }

        /// <summary>
        /// Appends one tree node keyed by ParentFolder, picks its icon and records the folder in
        /// lstFolderInfo. An empty value adds nothing. The icon checks run in the order listed and
        /// the first substring match wins, so "Notes on contacts(3)" gets the contacts icon. Names
        /// that match none of them keep the tree's default image index 0.
        /// </summary>
        public void AddNode(string ParentFolder, TreeNodeCollection nodes, string value, FolderInfo folderInfo)
        {
            try
            {
                if (value.Length > 0)
                {
                    nodes.Add(ParentFolder, value);

                    if (value.ToLower().Trim().Contains("contacts"))
                    {
                        nodes[nodes.Count - 1].ImageIndex = 1;
                    }
                    else if (value.ToLower().Trim().Contains("calendar"))
                        nodes[nodes.Count - 1].ImageIndex = 2;
                    else if (value.ToLower().Trim().Contains("tasks"))
                        nodes[nodes.Count - 1].ImageIndex = 3;
                    else if (value.ToLower().Trim().Contains("journal"))
                        nodes[nodes.Count - 1].ImageIndex = 4;
                    else if (value.ToLower().Trim().Contains("notes"))
                        nodes[nodes.Count - 1].ImageIndex = 5;
                    else if (value.ToLower().Trim().Contains("rss"))
                        nodes[nodes.Count - 1].ImageIndex = 6;

                    // Each added node gets a matching record of its display text and full folder
                    // path. The export dialogs receive this list, together with the selected
                    // node's text, in order to find folders.
                    FolderInfoClass obj = new FolderInfoClass();
                    obj.FolderName = value;
                    obj.Parent = folderInfo.RetrieveFullPath();
                    lstFolderInfo.Add(obj);
                }
            }
            catch
            {
            }
        }

        #endregion

        #region -BROWSE PST-

        /// <summary>
        /// Lets the user pick a file and accepts only names ending in ".ost" (any case). It opens
        /// the storage, rebuilds the tree under a fresh root node and closes the storage again. Any
        /// exception disposes the storage and leaves IsPSTLoaded as it was, so the export buttons
        /// stay blocked after a first failed load.
        /// </summary>
        private void btnBrowsePST_Click(object sender, EventArgs e)
        {
            PersonalStorage pst = null;
            try
            {
                // The folder list is emptied before the dialog opens, so even a cancelled browse
                // leaves it empty until a file is loaded again.
                lstFolderInfo.Clear();
                DialogResult result = openFileDialog1.ShowDialog();
                if (result == DialogResult.Cancel)
                    return;
                GPSTName = openFileDialog1.FileName;

                if (!GPSTName.ToLower().EndsWith(".ost"))
                {
                    MessageBox.Show("Only OST files are allowed.");
                    return;
                }
                if (result != DialogResult.Cancel)
                {
                    pst = PersonalStorage.FromFile(openFileDialog1.FileName);
                    // The root folder's name is the key for the first node that MakeTreeViewMenu
                    // adds.
                    ParentFolder = pst.RootFolder.DisplayName;
                    treeViewLeftMenu.Nodes.Clear();
                    // This root node gives MakeTreeViewMenu the non-empty collection it requires.
                    // ReadTreeViewItem removes its text from node paths.
                    treeViewLeftMenu.Nodes.Add("OST File Menu");
                    MakeTreeViewMenu(pst.RootFolder, pst, treeViewLeftMenu.Nodes, 0);
                    // The tree holds only strings, so the storage is released right away. Later
                    // reads reopen the file from GPSTName.
                    pst.Dispose();
                    treeViewLeftMenu.ExpandAll();
                    // Selecting the root raises AfterSelect, which starts loading the root
                    // folder's items into the grid. GPSTName has already been set above, so
                    // ReadTreeViewItem does not return early.
                    treeViewLeftMenu.SelectedNode = treeViewLeftMenu.Nodes[0];
                    treeViewLeftMenu.Focus();
                    IsPSTLoaded = true;
                }
            }
            catch
            {
                if (pst != null)
                    pst.Dispose();
            }
        }

        #endregion

        #region -TREEVIEW ON SELECT NODE PROCESS-

        /// <summary>
        /// On every selection, the status is cleared, the old loader is stopped, lstMail is emptied
        /// and the new folder is loaded. The loader must end before the Clear, or it could append
        /// an old folder's messages after the list was reset and shift every row-to-message
        /// pairing.
        /// </summary>
        private void treeViewLeftMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                try
                {
                    // A counter of -2 with no row only clears the status label. Because this runs
                    // on the UI thread, the call is not marshalled.
                    BindGridTasks(null, -2);
                    StopLoader();
                    lstMail.Clear();
                }
                catch
                {
                }
                ReadTreeViewItem();
            }
            catch
            {
            }
        }

        /// <summary>Stops the thread that loads the selected folder's items, and waits until it has ended.</summary>
        private void StopLoader()
        {
            // Abort raises an exception inside the loader, which ends its loop.
            LoaderThread?.Abort();
            // Join blocks until the loader has fully ended. After this, callers can clear lstMail
            // or dispose Mypst without the thread still using them.
            LoaderThread?.Join();
        }

        /// <summary>
        /// Turns the selected node's path into folder names, prepares the grid columns for that
        /// folder type, and starts a loader thread for the same folder. For example, "OST File
        /// Menu\Root(0)\Inbox(42)" becomes "Root(0)\Inbox(42)" and then ["Inbox"] when the root
        /// folder is named "Root". The storage opened here is used only to check names and is
        /// disposed before the thread starts.
        /// </summary>
        private void ReadTreeViewItem()
        {
            PersonalStorage pst = null;

            try
            {
                if (GPSTName == string.Empty)
                    return;

                pst = PersonalStorage.FromFile(GPSTName);
                string FullPath = this.treeViewLeftMenu.SelectedNode.FullPath;
                // The form with the separator is removed first. The bare form covers the root node
                // itself, whose path has no separator after it.
                FullPath = FullPath.Replace("OST File Menu\\", string.Empty);
                FullPath = FullPath.Replace("OST File Menu", string.Empty);
                String[] words = FullPath.Split('\\');
                ArrayList arrFolders = new ArrayList();
                foreach (string word in words)
                {
                    if (word.Trim() != string.Empty)
                    {
                        // Only the last "(" is cut, so a name that has parentheses of its own
                        // survives: "Archive (a)(5)" becomes "Archive (a)". Every node that
                        // AddNode created has a "(", so this Substring always has a valid length
                        // for those nodes.
                        string Name = word.Substring(0, word.LastIndexOf("("));
                        // The root folder is the starting point of the walk below, so its name is
                        // dropped from the list instead of being looked up as its own child.
                        if (Name == pst.RootFolder.DisplayName)
                        {
                            continue;
                        }
                        arrFolders.Add(Name);
                    }
                }
                FolderInfo currentFolderInfo = pst.RootFolder;
                foreach (string FolderName in arrFolders)
                {
                    currentFolderInfo = currentFolderInfo.GetSubFolder(FolderName);
                }

                // If the last lookup returns null, the folder falls back to the root, and the grid
                // shows the root folder's columns.
                if (currentFolderInfo == null)
                    currentFolderInfo = pst.RootFolder;

                dataGridView1.Columns.Clear();
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    this.dataGridView1.Rows.RemoveAt(0);
                }
                // The folder type comes from an exact, case-insensitive display name match.
                // "Contacts" gets contact columns, but a folder named "Old Contacts" gets mail
                // columns. CorePartForReadFile makes the same test, so the rows it binds match the
                // columns created here.
                if (currentFolderInfo.DisplayName.Equals("Contacts", StringComparison.OrdinalIgnoreCase))
                {
                    MakeContactDatatable();
                }
                else if (currentFolderInfo.DisplayName.Equals("Calendar", StringComparison.OrdinalIgnoreCase))
                {
                    ShowCalendar();
                }
                else if (currentFolderInfo.DisplayName.Equals("Tasks", StringComparison.OrdinalIgnoreCase))
                {
                    ShowTasks();
                }
                else
                {
                    ShowInboxData();
                }
                // This instance is released before the thread starts. The loader opens its own
                // instance into Mypst.
                pst.Dispose();
                // LoaderThread is assigned before Start. When the new thread makes its first
                // InvokeFromLoader call, the field already refers to it, so its updates are
                // accepted.
                LoaderThread = new Thread(() => CorePartForReadFile(arrFolders));
                LoaderThread.Start();
            }
            catch
            {
                pst.Dispose();
            }
        }

        #region -CORE PART-

        /// <summary>
        /// Runs on the loader thread. It reopens the file into Mypst, walks the same folder names,
        /// and reads the items in pages of 100. Each item becomes a row object plus a MailMessage,
        /// and the message is appended to lstMail before its row is bound. The first item also
        /// fills the preview for row 0. The final status call and the disposal close the load.
        /// </summary>
        private void CorePartForReadFile(ArrayList arrFolders)
        {
            try
            {
                Mypst = PersonalStorage.FromFile(GPSTName);
                FolderInfo currentFolderInfo = Mypst.RootFolder;
                foreach (string FolderName in arrFolders)
                {
                    currentFolderInfo = currentFolderInfo.GetSubFolder(FolderName);
                }

                if (currentFolderInfo == null)
                    currentFolderInfo = Mypst.RootFolder;

                // Only one of these counters moves during a load, because a folder is exactly one
                // of contacts, calendar, tasks or mail. Each one numbers its folder's rows from 1.
                int index = 0;
                int CalendarCounter = 0;
                int TasksCounter = 0;
                int InboxCounter = 0;
                // Paging example: with 250 items, pages start at 0, 100 and 200, the third page
                // returns 50, and SkipByIndex reaches 300 and stops the loop.
                int FetchLimit = currentFolderInfo.ContentCount;
                int SkipByIndex = 0;
                // A counter of 0 shows "Loading...please wait...". All four BindGrid methods
                // handle the status codes the same way, so the tasks one is used for status-only
                // calls no matter the folder type.
                BindGridTasks(null, 0);
                bool IsSelectFirstRow = false;
                while (SkipByIndex < FetchLimit)
                {
                    MessageInfoCollection messageInfoCollection = currentFolderInfo.GetContents(SkipByIndex, 100);
                    SkipByIndex += 100;

                    foreach (MessageInfo messageInfo in messageInfoCollection)
                    {
                        try
                        {
                            // The same name test as in ReadTreeViewItem, repeated for every item,
                            // so each row is bound with the method whose columns exist in the
                            // grid.
                            if (currentFolderInfo.DisplayName.Equals("Contacts", StringComparison.OrdinalIgnoreCase))
                            {
                                ContactsClass obj1 = new ContactsClass();
                                // index is increased before extraction. If an item throws later,
                                // the per-item catch skips it without adding a row, and the S.No
                                // numbers jump past it.
                                index++;
                                MapiMessage mapiMessage = Mypst.ExtractMessage(messageInfo);
                                // An item that is not a contact fails this cast. The catch below
                                // then skips the item before anything is added to lstMail or the
                                // grid, so the two stay aligned.
                                MapiContact obj = (MapiContact)mapiMessage.ToMapiMessageItem();

                                string Name = obj.NameInfo.DisplayName;
                                string Company = obj.ProfessionalInfo.CompanyName;
                                string Email = string.Empty;
                                // These addresses can come back null. They are changed to empty
                                // strings below, so the combination tests only have to compare
                                // against the empty string.
                                string Email1 = System.Convert.ToString(obj.ElectronicAddresses.Email1.EmailAddress);
                                string Email2 = System.Convert.ToString(obj.ElectronicAddresses.Email2.EmailAddress);
                                string Email3 = System.Convert.ToString(obj.ElectronicAddresses.Email3.EmailAddress);
                                if (Email1 == null)
                                    Email1 = string.Empty;

                                if (Email2 == null)
                                    Email2 = string.Empty;

                                if (Email3 == null)
                                    Email3 = string.Empty;

                                // Only the non-empty addresses are joined, in order. For example,
                                // Email1 "a@x", Email2 empty and Email3 "c@x" give "a@x  , c@x".
                                // All three empty leave Email empty, and it later becomes "Not
                                // Given".
                                if (Email1 != string.Empty && Email2 != string.Empty && Email3 != string.Empty)
                                    Email = System.Convert.ToString(obj.ElectronicAddresses.Email1.EmailAddress) + "  , " + System.Convert.ToString(obj.ElectronicAddresses.Email2.EmailAddress) + " ,  " + System.Convert.ToString(obj.ElectronicAddresses.Email3.EmailAddress);

                                else if (Email1 != string.Empty && Email2 != string.Empty && Email3 == string.Empty)
                                    Email = System.Convert.ToString(obj.ElectronicAddresses.Email1.EmailAddress) + "  , " + System.Convert.ToString(obj.ElectronicAddresses.Email2.EmailAddress);

                                else if (Email1 != string.Empty && Email2 == string.Empty && Email3 != string.Empty)
                                    Email = System.Convert.ToString(obj.ElectronicAddresses.Email1.EmailAddress) + "  , " + System.Convert.ToString(obj.ElectronicAddresses.Email3.EmailAddress);

                                else if (Email1 == string.Empty && Email2 != string.Empty && Email3 != string.Empty)
                                    Email = System.Convert.ToString(obj.ElectronicAddresses.Email2.EmailAddress) + "  , " + System.Convert.ToString(obj.ElectronicAddresses.Email3.EmailAddress);

                                else if (Email1 != string.Empty && Email2 == string.Empty && Email3 == string.Empty)
                                    Email = System.Convert.ToString(obj.ElectronicAddresses.Email1.EmailAddress);

                                else if (Email1 == string.Empty && Email2 != string.Empty && Email3 == string.Empty)
                                    Email = System.Convert.ToString(obj.ElectronicAddresses.Email2.EmailAddress);

                                else if (Email1 == string.Empty && Email2 == string.Empty && Email3 != string.Empty)
                                    Email = System.Convert.ToString(obj.ElectronicAddresses.Email3.EmailAddress);

                                else if (Email1 == string.Empty && Email2 == string.Empty && Email3 == string.Empty)
                                    Email = string.Empty;

                                string JobTitle = obj.ProfessionalInfo.Title;
                                string WebPageAddress = obj.PersonalInfo.BusinessHomePage;
                                string BusinessAddress = obj.PhysicalAddresses.WorkAddress.Address;
                                string Business1PhoneNo = System.Convert.ToString(obj.Telephones.BusinessTelephoneNumber);
                                string Business2PhoneNo = System.Convert.ToString(obj.Telephones.Business2TelephoneNumber);
                                string BusinessPhoneNo = string.Empty;
                                if (Business1PhoneNo == null)
                                    Business1PhoneNo = string.Empty;

                                if (Business2PhoneNo == null)
                                    Business2PhoneNo = string.Empty;

                                // The two business numbers are joined the same way with " , ". For
                                // example, "111" and "222" give "111 , 222", and with only the
                                // second set, the result is "222".
                                if (Business1PhoneNo != string.Empty && Business2PhoneNo != string.Empty)
                                    BusinessPhoneNo = System.Convert.ToString(obj.Telephones.BusinessTelephoneNumber) + " , " + obj.Telephones.Business2TelephoneNumber;

                                else if (Business1PhoneNo == string.Empty && Business2PhoneNo != string.Empty)
                                    BusinessPhoneNo = System.Convert.ToString(obj.Telephones.Business2TelephoneNumber);

                                // This test is a separate if and not part of the chain, but its
                                // case excludes the ones above, so the result is the same.
                                if (Business1PhoneNo != string.Empty && Business2PhoneNo == string.Empty)
                                    BusinessPhoneNo = System.Convert.ToString(obj.Telephones.BusinessTelephoneNumber);

                                string HomePhone1No = obj.Telephones.HomeTelephoneNumber;
                                string HomePhone2No = obj.Telephones.Home2TelephoneNumber;
                                if (HomePhone1No == null)
                                    HomePhone1No = string.Empty;

                                if (HomePhone2No == null)
                                    HomePhone2No = string.Empty;

                                string HomePhoneNo = string.Empty;

                                // The home numbers follow the same rule. Both numbers give "h1 ,
                                // h2", one number gives that number, and none leaves an empty
                                // string.
                                if (HomePhone1No != string.Empty && HomePhone2No != string.Empty)
                                    HomePhoneNo = System.Convert.ToString(obj.Telephones.HomeTelephoneNumber) + " , " + System.Convert.ToString(obj.Telephones.Home2TelephoneNumber);

                                else if (HomePhone1No != string.Empty && HomePhone2No == string.Empty)
                                    HomePhoneNo = System.Convert.ToString(obj.Telephones.HomeTelephoneNumber);

                                else if (HomePhone1No == string.Empty && HomePhone2No != string.Empty)
                                    HomePhoneNo = System.Convert.ToString(obj.Telephones.Home2TelephoneNumber);

                                string BusinessFaxNo = obj.ElectronicAddresses.BusinessFax.FaxNumber;
                                string MobilePhoneNo = obj.Telephones.MobileTelephoneNumber;
                                string HomeAddress = obj.PhysicalAddresses.HomeAddress.Address;

                                // Empty or whitespace-only fields become "Not Given". Every
                                // contact cell therefore holds text, which the HTML table in
                                // SetMapiProperties relies on when it calls ToString on each cell.
                                if (Name == null || Name.Trim() == string.Empty)
                                    Name = "Not Given";
                                if (Company == null || Company.Trim() == string.Empty)
                                    Company = "Not Given";
                                if (Email == null || Email.Trim() == string.Empty)
                                    Email = "Not Given";
                                if (JobTitle == null || JobTitle.Trim() == string.Empty)
                                    JobTitle = "Not Given";
                                if (WebPageAddress == null || WebPageAddress.Trim() == string.Empty)
                                    WebPageAddress = "Not Given";
                                if (BusinessAddress == null || BusinessAddress.Trim() == string.Empty)
                                    BusinessAddress = "Not Given";
                                if (BusinessPhoneNo == null || BusinessPhoneNo.Trim() == string.Empty)
                                    BusinessPhoneNo = "Not Given";
                                if (HomePhoneNo == null || HomePhoneNo.Trim() == string.Empty)
                                    HomePhoneNo = "Not Given";
                                if (BusinessFaxNo == null || BusinessFaxNo.Trim() == string.Empty)
                                    BusinessFaxNo = "Not Given";
                                if (MobilePhoneNo == null || MobilePhoneNo.Trim() == string.Empty)
                                    MobilePhoneNo = "Not Given";
                                if (HomeAddress == null || HomeAddress.Trim() == string.Empty)
                                    HomeAddress = "Not Given";

                                obj1.SNo = index.ToString();
                                obj1.FullName = Name.Trim();
                                obj1.Company = Company.Trim();
                                obj1.Email = Email;
                                obj1.JobTitle = JobTitle;
                                obj1.WebPageAddress = WebPageAddress;
                                obj1.BusinessAddress = BusinessAddress;
                                obj1.BusinessPhoneNo = BusinessPhoneNo;
                                obj1.HomePhoneNo = HomePhoneNo;
                                obj1.BusinessFaxNo = BusinessFaxNo;
                                obj1.MobilePhoneNo = MobilePhoneNo;
                                obj1.HomeAddress = HomeAddress;
                                // The interpreter picked for the item's message class converts it
                                // to a MailMessage. SetMapiProperties and the attachment save
                                // later convert that stored copy back to a MapiMessage.
                                MailMessageInterpretor interpretor = MailMessageInterpretorFactory.Instance.GetIntepretor(mapiMessage.MessageClass);
                                MailMessage mailMessage = interpretor.Interpret(mapiMessage);
                                lstMail.Add(mailMessage);
                                // The row is bound after lstMail.Add. By the time the row exists
                                // and can be entered, its message is already at the same index.
                                BindGridContacts(obj1, index);

                                // The preview is filled once, for row 0, when the first item
                                // arrives. Later items only add rows.
                                if (!IsSelectFirstRow)
                                {
                                    DisplayMessageDetails(0);
                                    IsSelectFirstRow = true;
                                }
                            }
                            else if (currentFolderInfo.DisplayName.Equals("Calendar", StringComparison.OrdinalIgnoreCase))
                            {
                                CalendarCounter++;
                                string Serial = CalendarCounter.ToString();
                                // Calendar rows use the sender and subject from the item summary.
                                // Null values become empty strings before the row object is
                                // filled.
                                string SenderName = messageInfo.SenderRepresentativeName;
                                string Subject = messageInfo.Subject;
                                if (SenderName == null)
                                    SenderName = string.Empty;
                                if (Subject == null)
                                    Subject = string.Empty;

                                CalendarClass obj1 = new CalendarClass();
                                obj1.SenderName = SenderName;
                                obj1.Serial = Serial;
                                obj1.Subject = Subject;
                                // The full item is extracted for lstMail, so the preview shows the
                                // body and attachments that the summary doesn't carry.
                                MapiMessage mapiMessage = Mypst.ExtractMessage(messageInfo);

                                MailMessageInterpretor interpretor = MailMessageInterpretorFactory.Instance.GetIntepretor(mapiMessage.MessageClass);
                                MailMessage mailMessage = interpretor.Interpret(mapiMessage);
                                lstMail.Add(mailMessage);
                                BindGridCalendar(obj1, CalendarCounter);

                                if (!IsSelectFirstRow)
                                {
                                    DisplayMessageDetails(0);
                                    IsSelectFirstRow = true;
                                }
                            }
                            else if (currentFolderInfo.DisplayName.Equals("Tasks", StringComparison.OrdinalIgnoreCase))
                            {
                                TasksCounter++;
                                string SenderName = messageInfo.SenderRepresentativeName;
                                // The recipient display text is normalized here. Only the sender
                                // and the subject are put on the task row.
                                string EmailAddress = messageInfo.DisplayTo;
                                string Subject = messageInfo.Subject;
                                if (SenderName == null)
                                    SenderName = string.Empty;

                                if (EmailAddress == null)
                                    EmailAddress = string.Empty;

                                if (Subject == string.Empty)
                                    Subject = string.Empty;

                                TasksClass obj1 = new TasksClass();
                                obj1.SenderName = SenderName;
                                obj1.Serial = TasksCounter.ToString();
                                obj1.Subject = Subject;
                                MapiMessage mapiMessage = Mypst.ExtractMessage(messageInfo);

                                MailMessageInterpretor interpretor = MailMessageInterpretorFactory.Instance.GetIntepretor(mapiMessage.MessageClass);
                                MailMessage mailMessage = interpretor.Interpret(mapiMessage);
                                lstMail.Add(mailMessage);
                                BindGridTasks(obj1, TasksCounter);

                                if (!IsSelectFirstRow)
                                {
                                    DisplayMessageDetails(0);
                                    IsSelectFirstRow = true;
                                }
                            }
                            else
                            {
                                InboxCounter++;
                                string Subject = messageInfo.Subject;
                                // An empty subject is shown as "Not Given". A null subject is
                                // passed on unchanged.
                                if (Subject == string.Empty)
                                    Subject = "Not Given";

                                InBoxClass obj1 = new InBoxClass();
                                obj1.Serial = InboxCounter.ToString();
                                obj1.Subject = Subject;
                                MapiMessage mapiMessage = Mypst.ExtractMessage(messageInfo);
                                MailMessageInterpretor interpretor = MailMessageInterpretorFactory.Instance.GetIntepretor(mapiMessage.MessageClass);
                                MailMessage mailMessage = interpretor.Interpret(mapiMessage);

                                lstMail.Add(mailMessage);
                                BindGridInbox(obj1, InboxCounter);

                                if (!IsSelectFirstRow)
                                {
                                    DisplayMessageDetails(0);
                                    IsSelectFirstRow = true;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                // A counter of -1 shows "All messages loaded" when the grid has rows. An empty
                // folder gets a blank status instead.
                BindGridTasks(null, -1);
                // The storage is released once the last page is done, so the file is not held
                // after a load completes.
                Mypst.Dispose();
            }
            catch
            {
                Mypst.Dispose();
            }
        }

        /// <summary>Runs the action on the UI thread, unless the thread that sends it is no longer the loader:
        /// a stopped loader's last row must not land in the next folder's grid.</summary>
        private void InvokeFromLoader(Action action)
        {
            // The sender's identity is captured here, before the call is marshalled. Inside the
            // lambda, which runs on the UI thread, CurrentThread would be the UI thread and not
            // the loader.
            Thread loader = Thread.CurrentThread;
            // Invoke blocks the loader until the UI thread has run the action. Rows therefore
            // appear in the order they were read, and the loader never gets more than one step
            // ahead of the grid.
            this.Invoke(new Action(() => { if (loader == LoaderThread) action(); }));
        }

        delegate void _DisplayMessageDetails(int Index);
        /// <summary>
        /// Fills the preview for a row from any thread. A loader call is marshalled through
        /// InvokeFromLoader and then runs this method again on the UI thread. A grid event on the
        /// UI thread goes straight to SetMapiProperties.
        /// </summary>
        private void DisplayMessageDetails(int Index)
        {
            try
            {
                if (lblSubject.InvokeRequired)
                {
                    _DisplayMessageDetails method = new _DisplayMessageDetails(DisplayMessageDetails);
                    InvokeFromLoader(() => method(Index));
                }
                else
                {
                    SetMapiProperties(Index);
                }
            }
            catch
            {
            }
        }

        delegate void _BindGridContacts(ContactsClass obj, int counter);
        /// <summary>
        /// Adds one contact row and updates the status line. The status codes are: 0 loading, 1 "1
        /// message loaded", -1 finished, -2 blank, and any other N "N messages loaded". A null obj
        /// changes only the status. Cells are set by column name, so the columns from
        /// MakeContactDatatable must already exist, or the exception is swallowed and no row is
        /// filled.
        /// </summary>
        private void BindGridContacts(ContactsClass obj, int counter)
        {
            try
            {
                if (dataGridView1.InvokeRequired)
                {
                    _BindGridContacts method = new _BindGridContacts(BindGridContacts);
                    InvokeFromLoader(() => method(obj, counter));
                }
                else
                {
                    if (counter == 0)
                    {
                        lblMessage.Text = "Loading...please wait...";
                    }
                    else if (counter == 1)
                    {
                        lblMessage.Text = "1 message loaded";
                    }
                    else if (counter == -1)
                    {
                        if (dataGridView1.Rows.Count > 0)
                            lblMessage.Text = "All messages loaded";
                        else
                            lblMessage.Text = string.Empty;
                    }
                    else if (counter == -2)
                    {
                        lblMessage.Text = string.Empty;
                    }
                    else
                    {
                        lblMessage.Text = counter.ToString() + " messages loaded";
                    }

                    if (obj != null)
                    {
                        this.dataGridView1.Rows.Add();
                        // AllowUserToAddRows is off for this grid, so there is no empty new-row
                        // line at the end, and Count-1 is the row just added.
                        int lastindex = this.dataGridView1.Rows.Count;
                        this.dataGridView1.Rows[lastindex - 1].Cells["S.No"].Value = obj.SNo;
                        this.dataGridView1.Rows[lastindex - 1].Cells["Full Name"].Value = obj.FullName;
                        this.dataGridView1.Rows[lastindex - 1].Cells["Company"].Value = obj.Company;
                        this.dataGridView1.Rows[lastindex - 1].Cells["Email"].Value = obj.Email;
                        this.dataGridView1.Rows[lastindex - 1].Cells["JobTitle"].Value = obj.JobTitle;
                        this.dataGridView1.Rows[lastindex - 1].Cells["WebPageAddress"].Value = obj.WebPageAddress;
                        this.dataGridView1.Rows[lastindex - 1].Cells["BusinessAddress"].Value = obj.BusinessAddress;
                        this.dataGridView1.Rows[lastindex - 1].Cells["BusinessPhoneNo"].Value = obj.BusinessPhoneNo;
                        this.dataGridView1.Rows[lastindex - 1].Cells["HomePhoneNo"].Value = obj.HomePhoneNo;
                        this.dataGridView1.Rows[lastindex - 1].Cells["BusinessFaxNo"].Value = obj.BusinessFaxNo;
                        this.dataGridView1.Rows[lastindex - 1].Cells["MobilePhoneNo"].Value = obj.MobilePhoneNo;
                        this.dataGridView1.Rows[lastindex - 1].Cells["HomeAddress"].Value = obj.HomeAddress;
                    }
                }
            }
            catch
            {
            }
        }

        delegate void _BindGridInbox(InBoxClass obj, int counter);
        /// <summary>
        /// Works like BindGridContacts, with the same status codes, but fills only the Serial and
        /// Subject columns that ShowInboxData creates.
        /// </summary>
        private void BindGridInbox(InBoxClass obj, int counter)
        {
            try
            {
                if (dataGridView1.InvokeRequired)
                {
                    _BindGridInbox method = new _BindGridInbox(BindGridInbox);
                    InvokeFromLoader(() => method(obj, counter));
                }
                else
                {
                    if (counter == 0)
                    {
                        lblMessage.Text = "Loading...please wait...";
                    }
                    else if (counter == 1)
                    {
                        lblMessage.Text = "1 message loaded";
                    }
                    else if (counter == -1)
                    {
                        if (dataGridView1.Rows.Count > 0)
                            lblMessage.Text = "All messages loaded";
                        else
                            lblMessage.Text = string.Empty;
                    }
                    else if (counter == -2)
                    {
                        lblMessage.Text = string.Empty;
                    }
                    else
                    {
                        lblMessage.Text = counter.ToString() + " messages loaded";
                    }

                    if (obj != null)
                    {
                        this.dataGridView1.Rows.Add();
                        int lastindex = this.dataGridView1.Rows.Count;
                        this.dataGridView1.Rows[lastindex - 1].Cells["Serial"].Value = obj.Serial;
                        this.dataGridView1.Rows[lastindex - 1].Cells["Subject"].Value = obj.Subject;
                    }
                }
            }
            catch
            {
            }
        }

        delegate void _BindGridCalendar(CalendarClass obj, int counter);
        /// <summary>
        /// Works like BindGridContacts for calendar rows. It fills Serial, SenderName and Subject,
        /// which ShowCalendar creates.
        /// </summary>
        private void BindGridCalendar(CalendarClass obj, int counter)
        {
            try
            {
                if (dataGridView1.InvokeRequired)
                {
                    _BindGridCalendar method = new _BindGridCalendar(BindGridCalendar);
                    InvokeFromLoader(() => method(obj, counter));
                }
                else
                {
                    if (counter == 0)
                    {
                        lblMessage.Text = "Loading...please wait...";
                    }
                    else if (counter == 1)
                    {
                        lblMessage.Text = "1 message loaded";
                    }
                    else if (counter == -1)
                    {
                        if (dataGridView1.Rows.Count > 0)
                            lblMessage.Text = "All messages loaded";
                        else
                            lblMessage.Text = string.Empty;
                    }
                    else if (counter == -2)
                    {
                        lblMessage.Text = string.Empty;
                    }
                    else
                    {
                        lblMessage.Text = counter.ToString() + " messages loaded";
                    }

                    if (obj != null)
                    {
                        this.dataGridView1.Rows.Add();
                        int lastindex = this.dataGridView1.Rows.Count;
                        this.dataGridView1.Rows[lastindex - 1].Cells["Serial"].Value = obj.Serial;
                        this.dataGridView1.Rows[lastindex - 1].Cells["SenderName"].Value = obj.SenderName;
                        this.dataGridView1.Rows[lastindex - 1].Cells["Subject"].Value = obj.Subject;
                    }
                }
            }
            catch
            {
            }
        }

        delegate void _BindGridTasks(TasksClass obj, int counter);
        /// <summary>
        /// Works like BindGridContacts for task rows, using ShowTasks' columns. It is also the
        /// method used for status-only calls, with a null row and codes 0, -1 or -2.
        /// </summary>
        private void BindGridTasks(TasksClass obj, int counter)
        {
            try
            {
                if (dataGridView1.InvokeRequired)
                {
                    _BindGridTasks method = new _BindGridTasks(BindGridTasks);
                    InvokeFromLoader(() => method(obj, counter));
                }
                else
                {
                    if (counter == 0)
                    {
                        lblMessage.Text = "Loading...please wait...";
                    }
                    else if (counter == 1)
                    {
                        lblMessage.Text = "1 message loaded";
                    }
                    else if (counter == -1)
                    {
                        if (dataGridView1.Rows.Count > 0)
                            lblMessage.Text = "All messages loaded";
                        else
                            lblMessage.Text = string.Empty;
                    }
                    else if (counter == -2)
                    {
                        lblMessage.Text = string.Empty;
                    }
                    else
                    {
                        lblMessage.Text = counter.ToString() + " messages loaded";
                    }

                    if (obj != null)
                    {
                        this.dataGridView1.Rows.Add();
                        int lastindex = this.dataGridView1.Rows.Count;
                        this.dataGridView1.Rows[lastindex - 1].Cells["Serial"].Value = obj.Serial;
                        this.dataGridView1.Rows[lastindex - 1].Cells["SenderName"].Value = obj.SenderName;
                        this.dataGridView1.Rows[lastindex - 1].Cells["Subject"].Value = obj.Subject;
                    }
                }
            }
            catch
            {
            }
        }

        #endregion

        #endregion

        #region -MAKE DATATABLES-

        /// <summary>
        /// Adds the twelve contact columns that are missing, in a fixed order, then sets widths and
        /// hides indexes 4 to 11. The hidden columns still hold their values, which
        /// SetMapiProperties reads by index to build the contact table, while the grid shows only
        /// S.No, Full Name, Company and Email. The widths by index assume the grid was empty first,
        /// which ReadTreeViewItem ensures by clearing the columns.
        /// </summary>
        public void MakeContactDatatable()
        {
            try
            {
                if (!dataGridView1.Columns.Contains("S.No"))
                    dataGridView1.Columns.Add("S.No", "S.No");

                if (!dataGridView1.Columns.Contains("Full Name"))
                    dataGridView1.Columns.Add("Full Name", "Full Name");

                if (!dataGridView1.Columns.Contains("Company"))
                    dataGridView1.Columns.Add("Company", "Company");

                if (!dataGridView1.Columns.Contains("Email"))
                    dataGridView1.Columns.Add("Email", "Email");

                if (!dataGridView1.Columns.Contains("JobTitle"))
                    dataGridView1.Columns.Add("JobTitle", "JobTitle");

                if (!dataGridView1.Columns.Contains("WebPageAddress"))
                    dataGridView1.Columns.Add("WebPageAddress", "WebPageAddress");

                if (!dataGridView1.Columns.Contains("BusinessAddress"))
                    dataGridView1.Columns.Add("BusinessAddress", "BusinessAddress");

                if (!dataGridView1.Columns.Contains("BusinessPhoneNo"))
                    dataGridView1.Columns.Add("BusinessPhoneNo", "BusinessPhoneNo");

                if (!dataGridView1.Columns.Contains("HomePhoneNo"))
                    dataGridView1.Columns.Add("HomePhoneNo", "HomePhoneNo");

                if (!dataGridView1.Columns.Contains("BusinessFaxNo"))
                    dataGridView1.Columns.Add("BusinessFaxNo", "BusinessFaxNo");

                if (!dataGridView1.Columns.Contains("MobilePhoneNo"))
                    dataGridView1.Columns.Add("MobilePhoneNo", "MobilePhoneNo");

                if (!dataGridView1.Columns.Contains("HomeAddress"))
                    dataGridView1.Columns.Add("HomeAddress", "HomeAddress");

                dataGridView1.Columns[0].Width = 50;
                dataGridView1.Columns[1].Width = 260;
                dataGridView1.Columns[2].Width = 200;
                dataGridView1.Columns[3].Width = 260;
                dataGridView1.Columns[4].Width = 260;

                for (int i = 4; i <= 11; i++)
                    dataGridView1.Columns[i].Visible = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Creates Serial, SenderName and Subject in that order, so indexes 0 to 2 in the width
        /// settings refer to those columns.
        /// </summary>
        public void ShowCalendar()
        {
            try
            {
                if (!dataGridView1.Columns.Contains("Serial"))
                    dataGridView1.Columns.Add("Serial", "Serial");

                if (!dataGridView1.Columns.Contains("SenderName"))
                    dataGridView1.Columns.Add("SenderName", "SenderName");

                if (!dataGridView1.Columns.Contains("Subject"))
                    dataGridView1.Columns.Add("Subject", "Subject");

                dataGridView1.Columns[0].Width = 50;
                dataGridView1.Columns[1].Width = 200;
                dataGridView1.Columns[2].Width = 450;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the same three columns as ShowCalendar, because task rows carry the same fields.
        /// </summary>
        public void ShowTasks()
        {
            try
            {
                if (!dataGridView1.Columns.Contains("Serial"))
                    dataGridView1.Columns.Add("Serial", "Serial");

                if (!dataGridView1.Columns.Contains("SenderName"))
                    dataGridView1.Columns.Add("SenderName", "SenderName");

                if (!dataGridView1.Columns.Contains("Subject"))
                    dataGridView1.Columns.Add("Subject", "Subject");

                dataGridView1.Columns[0].Width = 50;
                dataGridView1.Columns[1].Width = 200;
                dataGridView1.Columns[2].Width = 450;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mail folders show only a serial number and a wide subject column, 50 and 700 pixels.
        /// </summary>
        public void ShowInboxData()
        {
            try
            {
                if (!dataGridView1.Columns.Contains("Serial"))
                    dataGridView1.Columns.Add("Serial", "Serial");

                if (!dataGridView1.Columns.Contains("Subject"))
                    dataGridView1.Columns.Add("Subject", "Subject");

                dataGridView1.Columns[0].Width = 50;
                dataGridView1.Columns[1].Width = 700;
            }
            catch
            {
            }
        }

        #endregion

        #region -BUTTON CONVERT TO EML-

        /// <summary>
        /// Requires a loaded file, stops the loader and disposes its storage so the file is
        /// released, then opens the export dialog modally. The dialog gets the folder list, the
        /// selected node's text with its count, for example "Inbox(42)", and the file path. The
        /// stopped load is not started again when the dialog closes.
        /// </summary>
        private void btnConvertToEML_Click(object sender, EventArgs e)
        {
            if (!IsPSTLoaded)
            {
                MessageBox.Show("Please select OST File First");
                return;
            }
            StopLoader();
            Mypst?.Dispose();
            ConvertToEML cls = new ConvertToEML();
            cls.lstFolderInfo = lstFolderInfo;
            cls.SelectedFolder = this.treeViewLeftMenu.SelectedNode.Text;
            cls.PSTLocation = GPSTName;
            cls.ShowDialog();
        }

        #endregion

        #region -CONVERT TO EMLX-

        /// <summary>
        /// Follows the same steps as the EML export, but opens the EMLX dialog.
        /// </summary>
        private void btnEMLx_Click(object sender, EventArgs e)
        {
            if (!IsPSTLoaded)
            {
                MessageBox.Show("Please select OST File First");
                return;
            }
            StopLoader();
            Mypst?.Dispose();
            ConvertToEMLx cls = new ConvertToEMLx();
            cls.lstFolderInfo = lstFolderInfo;
            cls.SelectedFolder = this.treeViewLeftMenu.SelectedNode.Text;
            cls.PSTLocation = GPSTName;
            cls.ShowDialog();
        }

        #endregion

        #region -CONVERT TO MSG-

        /// <summary>
        /// Follows the same steps as the EML export, but opens the MSG dialog.
        /// </summary>
        private void btnMSG_Click(object sender, EventArgs e)
        {
            if (!IsPSTLoaded)
            {
                MessageBox.Show("Please select OST File First");
                return;
            }
            StopLoader();
            Mypst?.Dispose();
            ConvertToMSG cls = new ConvertToMSG();
            cls.lstFolderInfo = lstFolderInfo;
            cls.SelectedFolder = this.treeViewLeftMenu.SelectedNode.Text;
            cls.PSTLocation = GPSTName;
            cls.ShowDialog();
        }

        #endregion

        #region -CONVERT TO MBOX-

        /// <summary>
        /// Follows the same steps as the other exports. Here the stop and disposal sit in their own
        /// try, so a null Mypst (nothing loaded yet since browsing) is ignored instead of ending
        /// the handler.
        /// </summary>
        private void btnMBOX_Click(object sender, EventArgs e)
        {
            try
            {
                if (!IsPSTLoaded)
                {
                    MessageBox.Show("Please select OST File First");
                    return;
                }
                try
                {
                    StopLoader();
                    Mypst.Dispose();
                }
                catch
                {
                }
                ConvertToMBox cls = new ConvertToMBox();
                cls.lstFolderInfo = lstFolderInfo;
                cls.SelectedFolder = this.treeViewLeftMenu.SelectedNode.Text;
                cls.PSTLocation = GPSTName;
                cls.ShowDialog();
            }
            catch
            {
            }
        }

        #endregion

        #region -Contacts-

        /// <summary>
        /// Stops the loader and passes only the file path. Mypst is not disposed here, and the
        /// dialog opens the file by path itself.
        /// </summary>
        private void btnContacts_Click(object sender, EventArgs e)
        {
            if (!IsPSTLoaded)
            {
                MessageBox.Show("Please select OST File First");
                return;
            }
            StopLoader();
            ExportVCards cls = new ExportVCards();
            cls.PSTFile = GPSTName;
            cls.ShowDialog();
        }

        #endregion

        #region -OTHER EVENTS OF FORM IMPLEMENTATION-
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Saves the selected attachment of the current row's message into a folder the user picks,
        /// under its stored long file name. The list was filled in the same Attachments order, so
        /// the selected list index selects the same attachment here. A missing current row, an
        /// index of -1 or a write failure is swallowed.
        /// </summary>
        private void btnSaveAttachment_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = folderBrowserDialog2.ShowDialog();
                if (result == DialogResult.Cancel)
                    return;
                MapiMessage mainMessage = MapiMessage.FromMailMessage(lstMail[dataGridView1.CurrentRow.Index]);
                MapiAttachment myAttachment = mainMessage.Attachments[lstAttachment.SelectedIndex];
                myAttachment.Save(Path.Combine(folderBrowserDialog2.SelectedPath, myAttachment.LongFileName));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Entering any cell of a row, whether by click, keyboard or a programmatic change of the
        /// current cell, fills the preview for that row. DisplayMessageDetails takes the direct
        /// path here because this runs on the UI thread.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DisplayMessageDetails(e.RowIndex);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shown modally, so the main form waits until it closes.
        /// </summary>
        private void btnAbout_Click(object sender, EventArgs e)
        {
            About cls = new About();
            cls.ShowDialog();
        }

        /// <summary>
        /// Opens a support web page with the system's default handler for web addresses.
        /// </summary>
        private void btnSupport_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/contact-us");
        }

        /// <summary>
        /// Opens a purchase web page with the system's default handler for web addresses.
        /// </summary>
        private void btnBuyNow_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/buy-ost-file-exporter");
        }

        /// <summary>
        /// Ends the process at once, including any loader thread that is still running, without the
        /// usual form closing sequence.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);
        }

        /// <summary>
        /// Stops the loader and releases Mypst like the other exports. The dialog then gets the
        /// path only for files of at most 104857600 bytes (100 × 1024 × 1024). For example, a
        /// 150000000-byte file gets the string "error" as its location.
        /// </summary>
        private void btnConvertToPST_Click(object sender, EventArgs e)
        {
            try
            {
                if (!IsPSTLoaded)
                {
                    MessageBox.Show("Please select OST File First");
                    return;
                }
                StopLoader();
                Mypst?.Dispose();
                ConvertToPST cls = new ConvertToPST();
                FileInfo fi = new FileInfo(GPSTName);
                long filesize = fi.Length;
                if (filesize > 104857600)
                    cls.PSTLocation = "error";
                else
                    cls.PSTLocation = GPSTName;
                cls.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps the layout's right edge tied to the form's width by adding the change since load
        /// to every tracked width and right-side X position. Heights and Y positions are not
        /// changed. For example, a form 200 pixels wider than at load gives the grid a width of 505
        /// + 200 = 705 and moves the export group from X 788 to 988. A narrower form gives a
        /// negative difference and shrinks the controls by the same amount.
        /// </summary>
        private void Bellano_Resize(object sender, EventArgs e)
        {
            if (FormWidth == 0)
                return;
            int NowSize = this.Width;
            // At the original width, the captured values are restored directly, which is the same
            // as a difference of 0.
            if (NowSize == FormWidth)
            {
                dataGridView1.Width = dataGridView1Width;
                grpPreviewPane.Width = grpPreviewPaneWidth;
                pnlPreviewPane.Width = pnlPreviewPaneWidth;
                lblTextBody.Width = lblTextBodyWidth;
                lblMessageHeader.Width = lblMessageHeaderWidth;
                lstAttachment.Width = lstAttachmentWidth;
                grpTop.Width = grpTopWidth;
                tabControl1.Width = tabControl1Width;

                lblMessage.Location = new Point(lblMessageLocationX, lblMessage.Location.Y);
                grpExportOptions.Location = new Point(grpExportOptionsLocationX, grpExportOptions.Location.Y);
                imgLogo.Location = new Point(imgLogoLocationX, imgLogo.Location.Y);
                btnSaveAttachment.Location = new Point(btnSaveAttachmentLocationX, btnSaveAttachment.Location.Y);
            }
            else
            {
                int Diff = NowSize - FormWidth;
                dataGridView1.Width = dataGridView1Width + Diff;
                grpPreviewPane.Width = grpPreviewPaneWidth + Diff;
                pnlPreviewPane.Width = pnlPreviewPaneWidth + Diff;
                lblTextBody.Width = lblTextBodyWidth + Diff;
                lblMessageHeader.Width = lblMessageHeaderWidth + Diff;
                lstAttachment.Width = lstAttachmentWidth + Diff;
                grpTop.Width = grpTopWidth + Diff;
                tabControl1.Width = tabControl1Width + Diff;
                lblMessage.Location = new Point(lblMessageLocationX + Diff, lblMessage.Location.Y);
                grpExportOptions.Location = new Point(grpExportOptionsLocationX + Diff, grpExportOptions.Location.Y);
                imgLogo.Location = new Point(imgLogoLocationX + Diff, imgLogo.Location.Y);
                btnSaveAttachment.Location = new Point(btnSaveAttachmentLocationX + Diff, btnSaveAttachment.Location.Y);
            }
        }

        /// <summary>
        /// Opens a live chat web page with the system's default handler for web addresses.
        /// </summary>
        private void btnLiveChat_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/online-chat-support");
        }

        /// <summary>
        /// The normal close is cancelled and the process is ended directly. A loader thread is a
        /// foreground thread, so without Environment.Exit it could keep the process alive after the
        /// window was gone.
        /// </summary>
        private void Bellano_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Environment.Exit(0);
        }
        #endregion
    }
}
