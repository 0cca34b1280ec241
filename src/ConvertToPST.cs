/*
 * Converts a mail storage file, whose path the caller puts in PSTLocation, into a PST file at a
 * path the user picks with Browse. The Save button starts a worker thread that runs Save. If the
 * source root folder has a display name, Save writes the source out directly with SaveAs.
 * Otherwise CreatePST builds a new Unicode PST in three steps: CreateFoldersPST and
 * AddSubFolderPST copy the folder tree, then the top-level loop and ProcessSubFolders copy the
 * messages. The worker reports through ShowMessage and ShowMessagex, which run on the UI thread
 * and read the shared TotalMess count, and timer1 closes the form once the worker stops.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Aspose.Email.Outlook;
using System.Threading;
using System.Globalization;
using Aspose.Email.Outlook.Pst;


namespace TorviLin
{
    /// <summary>
    /// The form holds all conversion state in its fields, so one instance handles one conversion.
    /// The worker thread and the UI thread both use these fields.
    /// </summary>
    public class ConvertToPST : System.Windows.Forms.Form
    {
        /// <summary>
        /// Source and target storages for the CreatePST path. They are null on the SaveAs path, so
        /// the cleanup at the end of Save guards each Dispose with its own try.
        /// </summary>
        PersonalStorage Frompst;
        PersonalStorage Topst;

        /// <summary>
        /// Only btnBrowse_Click sets this, through the private OutputLocation property. txtLocation
        /// is read-only and mirrors it, so the empty check in btnSave_Click also covers this field.
        /// </summary>
        private string outputLocation;
        /// <summary>
        /// The caller sets this through PSTLocation before the form loads. The value "error" makes
        /// ConvertToPST_Load show the warning labels and disable Save.
        /// </summary>
        private string pstLocation;
        private string selectedFolder;
        private string parentFolder;
        private bool isSubFolder;

        string GFOLDER = String.Empty;
        public List<FolderInfoClass> lstFolderInfo = new List<FolderInfoClass>();
        private string OutputLocation { get => outputLocation; set => outputLocation = value; }
        public string PSTLocation { get => pstLocation; set => pstLocation = value; }
        public string SelectedFolder { get => selectedFolder; set => selectedFolder = value; }
        public string ParentFolder { get => parentFolder; set => parentFolder = value; }
        bool IsSubFolder { get => isSubFolder; set => isSubFolder = value; }
        private string cSelectedItem = string.Empty;
        /// <summary>
        /// The worker thread. It stays null until the first Save click, and timer1_Tick and the
        /// FormClosing handler both test or abort it.
        /// </summary>
        System.Threading.Thread TH = null;
        /// <summary>
        /// The storage that Save opens first. Save disposes it, and so does the FormClosing
        /// handler, so a second Dispose must not matter.
        /// </summary>
        PersonalStorage OST = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        /// <summary>
        /// A running count of copied messages across all folders and nesting levels. The worker
        /// increments it and ShowMessagex reads it on the UI thread. Nothing in this class resets
        /// it.
        /// </summary>
        int TotalMess = 0;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private TextBox lblMessx;
        private TextBox lblTotalMessx;
        private Label lblWarning;
        private Label lblError1;

        public ConvertToPST()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Runs on the UI thread. It checks only that a target path exists; the source path is the
        /// one already in PSTLocation.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {


                // Trim means text made of spaces alone also counts as no location. In practice the
                // read-only box is either empty or holds the path Browse returned.
                if (txtLocation.Text.Trim() == String.Empty)
                {
                    MessageBox.Show("Please enter location");
                    return;
                }
                // The conversion runs on a worker thread so the form keeps repainting. Every UI
                // update from Save, message boxes included, is marshalled onto the UI thread: under
                // Mono a box shown from the worker can corrupt memory while the form paints. The
                // button stays disabled while it runs, so one conversion writes the file.
                btnSave.Enabled = false;
                TH = new Thread(Save);

                TH.Start();

            }
            catch
            {
            }
        }

        /// <summary>
        /// Has the same signature as ShowMessage, so the method can post itself back to the UI
        /// thread through Invoke.
        /// </summary>
        delegate void _ShowMessage(int counter, string FOLDER);
        /// <summary>
        /// Sets the status line from a small code: 0 means loading and shows the marquee bar, 1
        /// means success and shows the plain bar, and -2 switches back to the plain bar without
        /// changing the text. Any other code changes nothing.
        /// </summary>
        private void ShowMessage(int counter, string FOLDER)
        {
            try
            {
                // From the worker, this Invoke is synchronous: the worker waits until the UI
                // thread has applied the change. If the form's handle is gone, Invoke throws and
                // the empty catch swallows it.
                if (lblMessx.InvokeRequired)
                {
                    _ShowMessage F = new _ShowMessage(ShowMessage);
                    this.Invoke(F, new object[] { counter, FOLDER });
                }
                else
                {

                    if (counter == 0)
                    {
                        lblMessx.Text = "Loading...please wait...";
                        progressBar1.Visible = false;
                        progressBar2.Visible = true;
                    }
                    if (counter == 1)
                    {
                        lblMessx.Text = "PST file successfully created at desired location.";
                        progressBar1.Visible = true;
                        progressBar2.Visible = false;
                    }
                    else if (counter == -2)
                    {

                        progressBar1.Visible = true;
                        progressBar2.Visible = false;
                    }

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The worker entry point. Its first block picks between a direct SaveAs and a
        /// folder-by-folder rebuild, and its second block releases every storage and ends the
        /// thread. For example, a source whose root DisplayName is empty takes the CreatePST path;
        /// any other source is written with SaveAs.
        /// </summary>
        private void Save()
        {
            try
            {
                ShowMessage(0, String.Empty);


                // If opening the file throws, the catch below shows the error and OST stays null.
                // The Dispose in the cleanup block then fails quietly.
                OST = PersonalStorage.FromFile(PSTLocation);
                if (OST.RootFolder.DisplayName == string.Empty)
                {
                    
                   
                    // The storage is released before CreatePST opens the same file again as
                    // Frompst, so the file is never open through two handles.
                    OST.Dispose();
                    CreatePST();
                }
                else
                {
                   
                    // SaveAs writes the opened source out as a PST in one call, with no
                    // message-level copying or counting.
                    OST.SaveAs(OutputLocation, FileFormat.Pst);
                    ShowMessage(1, String.Empty);
                    this.Invoke(new Action(() => MessageBox.Show("PST file succesfully created")));
                }


            }
            catch (Exception ex)
            {
                // A failure is shown; the abort that closing the form sends is not.
                if (!(ex is ThreadAbortException))
                    this.Invoke(new Action(() => MessageBox.Show(ex.Message)));
            }

            
            // Each Dispose has its own try, so a null or already-disposed storage cannot skip the
            // ones after it. On the CreatePST path, Frompst and Topst were already disposed there.
            try
            {
                try
                {
                    OST.Dispose();
                }
                catch
                {
                }
                try
                {
                    Topst.Dispose();
                }
                catch { }
                try
                {
                    Frompst.Dispose();
                }
                catch { }
                // Aborting the current thread ends the worker. timer1_Tick then sees the Aborted
                // or Stopped state and closes the form.
                TH.Abort();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The caller puts "error" in PSTLocation to mark a source that this form must not convert.
        /// In that case the Save button stays disabled and the two warning labels are shown.
        /// </summary>
        private void ConvertToPST_Load(object sender, EventArgs e)
        {
            try
            {
                progressBar1.Visible = true;
                progressBar2.Visible = false;
                if (PSTLocation == "error")
                {

                    lblWarning.Visible = true;
                    btnSave.Enabled = false;
                    lblError1.Visible = true;
                }
                else
                {
                    lblWarning.Visible = false;
                    btnSave.Enabled = true;
                    lblError1.Visible = false;
                }
            }
            catch
            {
            }
          
        }

        /// <summary>
        /// Cancel keeps any earlier choice. Any other result stores the chosen name in both
        /// OutputLocation and the read-only text box. The dialog filter limits the choice to *.pst
        /// files.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = saveFileDialog1.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                else
                {
                    OutputLocation = saveFileDialog1.FileName;
                    txtLocation.Text = OutputLocation;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Abort comes before Dispose, so the worker is told to stop before its storage is
        /// released. If TH is still null because the user closed the form without converting, the
        /// exception skips the Dispose; OST is also null in that case.
        /// </summary>
        private void ConvertToPST_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                TH.Abort();
               OST.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the target in two passes: first the folder tree, then the messages, folder by
        /// folder. Five container classes at the top level are copied item by item as MAPI items,
        /// and every other folder is copied in pages of raw messages. On success it disposes both
        /// storages, tells the user and closes the form.
        /// </summary>
        private void CreatePST()
        {
            try
            {



                ShowMessagex(0, "Processing...please wait...");


                Frompst = PersonalStorage.FromFile(PSTLocation);


                // Creates the output file at OutputLocation in the Unicode PST format. This is the
                // file the rest of the method fills.
                Topst = PersonalStorage.Create(OutputLocation, FileFormatVersion.Unicode);


                // The folder tree has to exist first, because every copy below finds its target
                // folder by display name in Topst.
                CreateFoldersPST(Frompst, Topst);


                foreach (FolderInfo folderInfo in Frompst.RootFolder.GetSubFolders())
                {
                    // The subfolders of every folder, typed or not, are copied first. Recursion walks
                    // source and target children in parallel, looked up by display name. Both must
                    // exist, or the null dereference aborts the whole CreatePST.
                    if (folderInfo.GetSubFolders().Count > 0)
                    {
                        // Source and target children are paired by index in ProcessSubFolders.
                        // This relies on AddSubFolderPST having created them in the source's
                        // order.
                        ProcessSubFolders(Frompst.RootFolder.GetSubFolder(folderInfo.DisplayName).GetSubFolders(),
                                               Topst.RootFolder.GetSubFolder(folderInfo.DisplayName).GetSubFolders());
                    }

                    // This is an exact, case-sensitive string match. For example, a folder whose
                    // ContainerClass is "IPF.Note" matches none of the five typed checks and goes
                    // to the paged copy below.
                    if (folderInfo.ContainerClass == "IPF.Task")
                    {
                        // GetContents() with no arguments loads the whole folder at once, unlike
                        // the 100-message pages of the generic path.
                        MessageInfoCollection messageInfoCollection = folderInfo.GetContents();

                        // The target is looked up once per folder. If it is null, every
                        // AddMapiMessageItem throws into the per-item catch, so the whole folder
                        // is skipped and nothing is counted.
                        FolderInfo to = Topst.RootFolder.GetSubFolder(folderInfo.DisplayName);

                        int i = 0;
                        foreach (MessageInfo messageInfo in messageInfoCollection)
                        {
                            try
                            {


                                // Each typed branch converts the extracted item to its MAPI type; an
                                // item of another type is added as it is. An add that fails inside
                                // this try skips that item without counting it.
                                var message = Frompst.ExtractMessage(messageInfo).ToMapiMessageItem();
                                to.AddMapiMessageItem(message);
                                i++;
                                TotalMess++;
                                // i counts messages within this folder, while TotalMess keeps
                                // counting across all folders. Each update is a synchronous
                                // Invoke, so the worker waits on the UI thread once per message.
                                ShowMessagex(0, "Processing folder [" + folderInfo.DisplayName + "](" + i.ToString() + ")");
                            }
                            catch
                            {
                            }
                        }
                        // continue skips the generic mail copy; the subfolders were copied above.
                        continue;
                    }

                    if (folderInfo.ContainerClass == "IPF.Notes")
                    {
                        MessageInfoCollection messageInfoCollection = folderInfo.GetContents();

                        FolderInfo to = Topst.RootFolder.GetSubFolder(folderInfo.DisplayName);
                        int i = 0;
                        foreach (MessageInfo messageInfo in messageInfoCollection)
                        {
                            try
                            {
                                var message = Frompst.ExtractMessage(messageInfo).ToMapiMessageItem();
                                to.AddMapiMessageItem(message);
                                i++;
                                TotalMess++;
                                ShowMessagex(0, "Processing folder [" + folderInfo.DisplayName + "](" + i.ToString() + ")");
                            }
                            catch
                            {
                            }
                        }
                        continue;
                    }

                    if (folderInfo.ContainerClass == "IPF.Journal")
                    {
                        MessageInfoCollection messageInfoCollection = folderInfo.GetContents();

                        FolderInfo to = Topst.RootFolder.GetSubFolder(folderInfo.DisplayName);
                        int i = 0;
                        foreach (MessageInfo messageInfo in messageInfoCollection)
                        {
                            try
                            {
                                var message = Frompst.ExtractMessage(messageInfo).ToMapiMessageItem();
                                to.AddMapiMessageItem(message);
                                i++;
                                TotalMess++;
                                ShowMessagex(0, "Processing folder [" + folderInfo.DisplayName + "](" + i.ToString() + ")");
                            }
                            catch
                            {
                            }
                        }
                        continue;
                    }

                    if (folderInfo.ContainerClass == "IPF.Contact")
                    {
                        MessageInfoCollection messageInfoCollection = folderInfo.GetContents();

                        FolderInfo to = Topst.RootFolder.GetSubFolder(folderInfo.DisplayName);
                        int i = 0;
                        foreach (MessageInfo messageInfo in messageInfoCollection)
                        {
                            try
                            {
                                var message = Frompst.ExtractMessage(messageInfo).ToMapiMessageItem();
                                to.AddMapiMessageItem(message);
                                i++;
                                TotalMess++;
                                ShowMessagex(0, "Processing folder [" + folderInfo.DisplayName + "](" + i.ToString() + ")");
                            }
                            catch
                            {
                            }
                        }
                        continue;
                    }

                    if (folderInfo.ContainerClass == "IPF.Appointment")
                    {
                        MessageInfoCollection messageInfoCollection = folderInfo.GetContents();

                        FolderInfo to = Topst.RootFolder.GetSubFolder(folderInfo.DisplayName);
                        int i = 0;
                        foreach (MessageInfo messageInfo in messageInfoCollection)
                        {
                            try
                            {
                                var message = Frompst.ExtractMessage(messageInfo).ToMapiMessageItem();
                                to.AddMapiMessageItem(message);
                                i++;
                                TotalMess++;
                                ShowMessagex(0, "Processing folder [" + folderInfo.DisplayName + "](" + i.ToString() + ")");
                            }
                            catch
                            {
                            }
                        }
                        continue;
                    }

                    // The generic path, for mail and any other container class. It reads the
                    // folder in pages of 100 so the whole folder never loads at once.
                    int j = 0;
                    int offset = 0;
                    int contentCount = folderInfo.ContentCount;


                    if (contentCount > 0)
                    {
                        while (true)
                        {

                            // A worked example: with ContentCount 250, pages start at offsets 0,
                            // 100 and 200, then offset 300 breaks. With ContentCount 200, offset
                            // 200 is not greater than 200, so one empty page is fetched before the
                            // loop breaks at 300.
                            if (offset > contentCount)
                                break;

                            MessageInfoCollection messageInfoCollection = folderInfo.GetContents(offset, 100);
                            offset += 100;
                            ShowMessagex(0, "Processing folder  [" + folderInfo.DisplayName + "]");
                            foreach (MessageInfo messageInfo in messageInfoCollection)
                            {
                                // The target is looked up again for every message. A missing
                                // target skips the add but still counts the message in TotalMess;
                                // a message that fails to extract or add is skipped uncounted.
                                try
                                {
                                    FolderInfo to = Topst.RootFolder.GetSubFolder(folderInfo.DisplayName);

                                    if (to != null)
                                    {
                                        var message = Frompst.ExtractMessage(messageInfo);
                                        to.AddMessage(message);
                                    }

                                    TotalMess++;
                                    j++;

                                    ShowMessagex(0, "Processing folder [" + folderInfo.DisplayName + "](" + j.ToString() + ")");
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                // Both storages are disposed before the success box, so the output file is closed
                // by the time the user is told it was saved.
                Frompst.Dispose();
                Topst.Dispose();
                ShowMessagex(1, String.Empty);
                this.Invoke(new Action(() => MessageBox.Show("PST File Successfully saved.")));
                // BeginInvoke queues Close and returns at once, so the worker is not blocked and
                // goes on to the cleanup in Save. The FormClosing handler that Close raises then
                // aborts TH.
                BeginInvoke(new Action(Close));

            }
            catch (Exception ex)
            {
                // Every failure is shown, such as a locked file; the abort that closing the form
                // sends is not.
                if (!(ex is ThreadAbortException))
                this.Invoke(new Action(() => MessageBox.Show(ex.Message)));

                // The null checks matter when Create or FromFile failed, because that storage was
                // never assigned.
                if (Frompst != null)
                    Frompst.Dispose();
                if (Topst != null)
                    Topst.Dispose();
            }



        }

        /// <summary>
        /// Has the same signature as ShowMessagex, for its self-marshalling Invoke.
        /// </summary>
        delegate void _ShowMessagex(int counter, string Mess);
        /// <summary>
        /// Code 0 shows the progress bar, the given text and the current TotalMess. Any other code
        /// hides the bar and shows the fixed success text, ignoring Mess.
        /// </summary>
        private void ShowMessagex(int counter, string Mess)
        {
            try
            {
                if (progressBar1.InvokeRequired)
                {
                    _ShowMessagex F = new _ShowMessagex(ShowMessagex);
                    this.Invoke(F, new object[] { counter, Mess });
                }
                else
                {
                    if (counter == 0)
                    {
                        progressBar1.Visible = true;
                        lblTotalMessx.Visible = true;
                        lblMessx.Visible = true;
                        lblMessx.Text = Mess;
                        // This is read on the UI thread while the worker is blocked in Invoke, so
                        // it shows the count as it stood when this update was sent.
                        lblTotalMessx.Text = "Total Messages Processed {" + TotalMess.ToString() + "}";
                    }
                    else
                    {
                        progressBar1.Visible = false;
                        lblMessx.Visible = true;
                        lblMessx.Text = "PST File successfully created  at desired location";
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies only the folder structure. It makes one target folder for each top-level source
        /// folder and recurses through AddSubFolderPST. Nine well-known names, matched
        /// case-insensitively through ToLower, become predefined folders with fixed names and
        /// types. An exception ends the loop for every folder still left and is swallowed, so the
        /// copy pass may later find some targets missing.
        /// </summary>
        private void CreateFoldersPST(PersonalStorage FromPST, PersonalStorage TargetPST)
        {
            try
            {
                foreach (FolderInfo SourceFolder in FromPST.RootFolder.GetSubFolders())
                {
                    FolderInfo TargetFolder = null;

                    if (SourceFolder.DisplayName.ToLower() == "contacts")
                        TargetFolder = TargetPST.CreatePredefinedFolder("Contacts", StandardIpmFolder.Contacts);
                    else if (SourceFolder.DisplayName.ToLower() == "calendar")
                        TargetFolder = TargetPST.CreatePredefinedFolder("Calendar", StandardIpmFolder.Appointments);
                    else if (SourceFolder.DisplayName.ToLower() == "drafts")
                        TargetFolder = TargetPST.CreatePredefinedFolder("Drafts", StandardIpmFolder.Drafts);
                    else if (SourceFolder.DisplayName.ToLower() == "inbox")
                        TargetFolder = TargetPST.CreatePredefinedFolder("Inbox", StandardIpmFolder.Inbox);
                    else if (SourceFolder.DisplayName.ToLower() == "journal")
                        TargetFolder = TargetPST.CreatePredefinedFolder("Journal", StandardIpmFolder.Journal);
                    else if (SourceFolder.DisplayName.ToLower() == "notes")
                        TargetFolder = TargetPST.CreatePredefinedFolder("Notes", StandardIpmFolder.Notes);
                    else if (SourceFolder.DisplayName.ToLower() == "outbox")
                        TargetFolder = TargetPST.CreatePredefinedFolder("Outbox", StandardIpmFolder.Outbox);
                    else if (SourceFolder.DisplayName.ToLower() == "sent items")
                        TargetFolder = TargetPST.CreatePredefinedFolder("Sent Items", StandardIpmFolder.SentItems);
                    else if (SourceFolder.DisplayName.ToLower() == "tasks")
                        TargetFolder = TargetPST.CreatePredefinedFolder("Tasks", StandardIpmFolder.Tasks);

                    // This runs for every folder, predefined ones included. If no folder with the
                    // source's exact display name exists, a plain folder with that name and the
                    // source's container class is added, and it replaces TargetFolder.
                    if (TargetPST.RootFolder.GetSubFolder(SourceFolder.DisplayName) == null)
                        TargetFolder = TargetPST.RootFolder.AddSubFolder(SourceFolder.DisplayName, SourceFolder.ContainerClass);

                    // A folder whose name is already in the target falls back to a title-cased
                    // lookup, because predefined folders are created with fixed casing, such as
                    // "Sent Items".
                    if (TargetFolder == null)
                        TargetFolder = TargetPST.RootFolder.GetSubFolder(UpperBoth(SourceFolder.DisplayName));
                    // Only the tree is built here; CreatePST and ProcessSubFolders copy the
                    // messages later.
                    if (SourceFolder.HasSubFolders)
                        AddSubFolderPST(SourceFolder, TargetFolder);
                }
            }
            catch
            {
            }

        }//metod ends

        /// <summary>
        /// Recreates the subfolders depth first, with the same names and container classes, in the
        /// order the source returns them. If TargetFolder is null, the first AddSubFolder throws,
        /// the catch ends this call, and that whole subtree is missing from the target.
        /// </summary>
        private void AddSubFolderPST(FolderInfo SourceFolder, FolderInfo TargetFolder)
        {
            try
            {
                FolderInfo tmpfolderInfo;
                foreach (FolderInfo srcfolderInfo in SourceFolder.GetSubFolders())
                {
                    tmpfolderInfo = TargetFolder.AddSubFolder(srcfolderInfo.DisplayName, srcfolderInfo.ContainerClass);

                    //Check HaveSubFolders
                    if (srcfolderInfo.HasSubFolders)
                    {
                        AddSubFolderPST(srcfolderInfo, tmpfolderInfo);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lowercases the text and then title-cases it with the current culture. For example, "SENT
        /// ITEMS" becomes "sent items" and then "Sent Items". If anything throws, such as on null
        /// text, it returns the input unchanged.
        /// </summary>
        private string UpperBoth(string text)
        {
            try
            {
                return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(text.ToLower());
            }
            catch
            {
                return text;
            }
        }

        /// <summary>
        /// Copies the messages of each nested folder into its partner and then recurses into that
        /// folder's children. Partners are matched by position, not by name. Only the per-message
        /// steps have a try here; any other exception goes up to CreatePST's catch and ends the
        /// whole conversion.
        /// </summary>
        private void ProcessSubFolders(FolderInfoCollection FromFolder, FolderInfoCollection ToFolder)
        {
            //For Folder Loop
            for (int i = 0; i < FromFolder.Count; i++)
            {
                //It means it will do activities of subfolders
                FolderInfo sourceNestedFolderInfo = FromFolder[i];
                // Pairing by index means ToFolder must hold the same children in the same order as
                // FromFolder, which AddSubFolderPST aims to produce.
                FolderInfo destNestedFolderInfo = ToFolder[i];
                // The five typed branches match the top-level loop: each loads the whole folder
                // and adds every message as a converted MAPI item. A message that fails is skipped
                // and not counted.
                if (sourceNestedFolderInfo.ContainerClass == "IPF.Contact")
                {
                    ShowMessagex(0, "Processing folder  [" + sourceNestedFolderInfo.DisplayName + "]");
                    MessageInfoCollection infoCollection = sourceNestedFolderInfo.GetContents();
                    int j = 0;
                    foreach (MessageInfo messageInfo in infoCollection)
                    {
                        try
                        {
                            var message = Frompst.ExtractMessage(messageInfo).ToMapiMessageItem();
                            destNestedFolderInfo.AddMapiMessageItem(message);
                            j++;
                            TotalMess++;
                            ShowMessagex(0, "Processing folder [" + sourceNestedFolderInfo.DisplayName + "](" + j.ToString() + ")");
                        }
                        catch
                        {
                        }
                    }
                }

                else if (sourceNestedFolderInfo.ContainerClass == "IPF.Appointment")
                {
                    ShowMessagex(0, "Processing folder  [" + sourceNestedFolderInfo.DisplayName + "]");
                    MessageInfoCollection infoCollection = sourceNestedFolderInfo.GetContents();
                    int j = 0;
                    foreach (MessageInfo messageInfo in infoCollection)
                    {
                        try
                        {
                            var message = Frompst.ExtractMessage(messageInfo).ToMapiMessageItem();
                            destNestedFolderInfo.AddMapiMessageItem(message);
                            j++;
                            TotalMess++;
                            ShowMessagex(0, "Processing folder [" + sourceNestedFolderInfo.DisplayName + "](" + j.ToString() + ")");
                        }
                        catch
                        {
                        }
                    }
                }
                else if (sourceNestedFolderInfo.ContainerClass == "IPF.Task")
                {
                    ShowMessagex(0, "Processing folder  [" + sourceNestedFolderInfo.DisplayName + "]");
                    MessageInfoCollection infoCollection = sourceNestedFolderInfo.GetContents();
                    int j = 0;
                    foreach (MessageInfo messageInfo in infoCollection)
                    {
                        try
                        {
                            var message = Frompst.ExtractMessage(messageInfo).ToMapiMessageItem();
                            destNestedFolderInfo.AddMapiMessageItem(message);
                            j++;
                            TotalMess++;
                            ShowMessagex(0, "Processing folder [" + sourceNestedFolderInfo.DisplayName + "](" + j.ToString() + ")");
                        }
                        catch
                        {
                        }
                    }
                }
                else if (sourceNestedFolderInfo.ContainerClass == "IPF.Notes")
                {
                    ShowMessagex(0, "Processing folder  [" + sourceNestedFolderInfo.DisplayName + "]");
                    MessageInfoCollection infoCollection = sourceNestedFolderInfo.GetContents();
                    int j = 0;
                    foreach (MessageInfo messageInfo in infoCollection)
                    {
                        try
                        {
                            var message = Frompst.ExtractMessage(messageInfo).ToMapiMessageItem();
                            destNestedFolderInfo.AddMapiMessageItem(message);
                            j++;
                            TotalMess++;
                            ShowMessagex(0, "Processing folder [" + sourceNestedFolderInfo.DisplayName + "](" + j.ToString() + ")");
                        }
                        catch
                        {
                        }
                    }
                }
                else if (sourceNestedFolderInfo.ContainerClass == "IPF.Journal")
                {
                    ShowMessagex(0, "Processing folder  [" + sourceNestedFolderInfo.DisplayName + "]");
                    MessageInfoCollection infoCollection = sourceNestedFolderInfo.GetContents();
                    int j = 0;
                    foreach (MessageInfo messageInfo in infoCollection)
                    {
                        try
                        {
                            var message = Frompst.ExtractMessage(messageInfo).ToMapiMessageItem();
                            destNestedFolderInfo.AddMapiMessageItem(message);
                            j++;
                            TotalMess++;
                            ShowMessagex(0, "Processing folder [" + sourceNestedFolderInfo.DisplayName + "](" + j.ToString() + ")");
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    //For Message inside Folder
                    int j = 0;
                    int offset = 0;
                    int contentCount = sourceNestedFolderInfo.ContentCount;
                    // If ContentCount is 0, nothing is fetched at all, not even one empty page.
                    if (contentCount > 0)
                    {
                        while (true)
                        {
                            if (offset > contentCount)
                                break;
                            // Same paging as in the top-level loop: pages of 100, stopping once
                            // offset exceeds ContentCount. A message that fails to extract or add
                            // is skipped, as in the top-level loop.
                            MessageInfoCollection infoCollection = sourceNestedFolderInfo.GetContents(offset, 100);
                            offset += 100;
                            ShowMessagex(0, "Processing folder  [" + sourceNestedFolderInfo.DisplayName + "]");
                            foreach (MessageInfo messageInfo in infoCollection)
                            {
                                try
                                {
                                    var message = Frompst.ExtractMessage(messageInfo);

                                    destNestedFolderInfo.AddMessage(message);

                                    TotalMess++;
                                    j++;

                                    ShowMessagex(0, "Processing folder [" + sourceNestedFolderInfo.DisplayName + "](" + j.ToString() + ")");
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                // Every folder, typed or not, has its own children visited.
                if (sourceNestedFolderInfo.GetSubFolders().Count > 0)
                {
                    // This recursion runs after any branch, so the children of typed folders are
                    // copied too. Each call starts its own per-folder count j at 0.
                    ProcessSubFolders(sourceNestedFolderInfo.GetSubFolders(), destNestedFolderInfo.GetSubFolders());
                }
            }
        }

        private void lblTotalMessx_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// timer1 is enabled from the start and uses the default interval. While TH is null, before
        /// any conversion, each tick does nothing. Once the worker has aborted or stopped, for
        /// success or failure, the tick closes the form.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (TH != null)
                {
                    if (TH.ThreadState == ThreadState.Aborted || TH.ThreadState == ThreadState.Stopped)
                        Close();
                }
            }
            catch
            {
            }
        }

       

        /// <summary>
        /// Owns the three timers that InitializeComponent creates, so Dispose releases them
        /// together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the timers in the container only when called from Dispose and not from a
        /// finalizer, then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the fixed-size form. progressBar1 (plain) and progressBar2 (marquee) sit at the
        /// same point, so ShowMessage and ShowMessagex switch between them by visibility. timer1 is
        /// enabled here, and the two warning labels start hidden until ConvertToPST_Load decides.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConvertToPST));
            this.label1 = new System.Windows.Forms.Label();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.lblMessx = new System.Windows.Forms.TextBox();
            this.lblTotalMessx = new System.Windows.Forms.TextBox();
            this.lblWarning = new System.Windows.Forms.Label();
            this.lblError1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(10, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select PST File Name:-";
            // 
            // txtLocation
            // 
            this.txtLocation.BackColor = System.Drawing.Color.White;
            this.txtLocation.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocation.Location = new System.Drawing.Point(3, 57);
            this.txtLocation.Multiline = true;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.ReadOnly = true;
            this.txtLocation.Size = new System.Drawing.Size(595, 32);
            this.txtLocation.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowse.Image")));
            this.btnBrowse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowse.Location = new System.Drawing.Point(160, 16);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(149, 30);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(235, 171);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(149, 35);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Convert OST to  PST";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(110, 102);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(372, 10);
            this.progressBar1.TabIndex = 4;
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(110, 102);
            this.progressBar2.MarqueeAnimationSpeed = 1;
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(372, 10);
            this.progressBar2.Step = 1;
            this.progressBar2.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar2.TabIndex = 6;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Personal Storage Files (*.pst)|*.pst";
            // 
            // lblMessx
            // 
            this.lblMessx.BackColor = System.Drawing.SystemColors.Control;
            this.lblMessx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblMessx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessx.ForeColor = System.Drawing.Color.Green;
            this.lblMessx.Location = new System.Drawing.Point(110, 118);
            this.lblMessx.Name = "lblMessx";
            this.lblMessx.Size = new System.Drawing.Size(372, 15);
            this.lblMessx.TabIndex = 55;
            this.lblMessx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotalMessx
            // 
            this.lblTotalMessx.BackColor = System.Drawing.SystemColors.Control;
            this.lblTotalMessx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblTotalMessx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalMessx.ForeColor = System.Drawing.Color.Salmon;
            this.lblTotalMessx.Location = new System.Drawing.Point(110, 141);
            this.lblTotalMessx.Name = "lblTotalMessx";
            this.lblTotalMessx.Size = new System.Drawing.Size(372, 15);
            this.lblTotalMessx.TabIndex = 56;
            this.lblTotalMessx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblTotalMessx.TextChanged += new System.EventHandler(this.lblTotalMessx_TextChanged);
            // 
            // lblWarning
            // 
            this.lblWarning.AutoSize = true;
            this.lblWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.Location = new System.Drawing.Point(32, 124);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(566, 16);
            this.lblWarning.TabIndex = 57;
            this.lblWarning.Text = "Sorry! Your OST size exceeds 100 MB. Purchase the full version to convert this OST" +
                " file to PST.";
            this.lblWarning.Visible = false;
            // 
            // lblError1
            // 
            this.lblError1.AutoSize = true;
            this.lblError1.ForeColor = System.Drawing.Color.Navy;
            this.lblError1.Location = new System.Drawing.Point(199, 146);
            this.lblError1.Name = "lblError1";
            this.lblError1.Size = new System.Drawing.Size(232, 13);
            this.lblError1.TabIndex = 58;
            this.lblError1.Text = "(Trial version supports ost file upto 100 MB only)";
            this.lblError1.Visible = false;
            // 
            // ConvertToPST
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(610, 215);
            this.Controls.Add(this.lblError1);
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.lblTotalMessx);
            this.Controls.Add(this.lblMessx);
            this.Controls.Add(this.progressBar2);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtLocation);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConvertToPST";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Convert OST to PST";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConvertToPST_FormClosing);
            this.Load += new System.EventHandler(this.ConvertToPST_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
