using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Aspose.Email.Mail;
using Aspose.Email.Outlook;
using Aspose.Email.Outlook.Pst;

namespace TorviLin
{
    /// <summary>
    /// Writes every message of the selected folder and of its subfolders as .eml files, each folder
    /// becoming a directory of its own name under the chosen location. The other exports derive from it.
    /// </summary>
    public class ConvertToEML : System.Windows.Forms.Form
    {
        PersonalStorage OST = null;

        private string outputLocation;
        private string pstLocation;
        private string selectedFolder;
        private string parentFolder;

        public List<FolderInfoClass> lstFolderInfo = new List<FolderInfoClass>();
        private string OutputLocation { get => outputLocation; set => outputLocation = value; }
        public string PSTLocation { get => pstLocation; set => pstLocation = value; }
        public string SelectedFolder { get => selectedFolder; set => selectedFolder = value; }
        public string ParentFolder { get => parentFolder; set => parentFolder = value; }
        System.Threading.Thread TH = null;
        int TotalMess = 0;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private TextBox lblMessx;
        private TextBox lblTotalMessx;

        public ConvertToEML()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtLocation.Text.Trim() == String.Empty)
                {
                    MessageBox.Show("Please enter location");
                    return;
                }
                btnSave.Enabled = false;
                TH = new Thread(Save);
                TH.Start();
            }
            catch
            {
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = folderBrowserDialog1.ShowDialog();
                if (result == DialogResult.Cancel)
                    return;
                OutputLocation = folderBrowserDialog1.SelectedPath;
                txtLocation.Text = OutputLocation;
            }
            catch
            {
            }
        }

        delegate void _ShowMessage(int counter, string Mess);
        private void ShowMessage(int counter, string Mess)
        {
            try
            {
                if (lblMessx.InvokeRequired)
                {
                    _ShowMessage F = new _ShowMessage(ShowMessage);
                    this.Invoke(F, new object[] { counter, Mess });
                }
                else
                {
                    // Counter 0 shows the progress text and the running total, 1 the completion text.
                    progressBar1.Visible = counter != 0;
                    progressBar2.Visible = counter == 0;
                    lblMessx.Text = Mess;
                    lblTotalMessx.Text = "Total Messages Processed {" + TotalMess.ToString() + "}";
                }
            }
            catch
            {
            }
        }

        private void Save()
        {
            try
            {
                ShowMessage(0, "Loading...please wait...");
                OST = PersonalStorage.FromFile(PSTLocation);

                // The selected node's folder is found by its path; a node that names no folder starts at the root.
                FolderInfo folderInfo = OST.RootFolder;
                foreach (FolderInfoClass obj in lstFolderInfo)
                {
                    if (obj.FolderName == SelectedFolder)
                    {
                        ParentFolder = obj.Parent;
                        break;
                    }
                }
                if (ParentFolder != null)
                {
                    foreach (string FolderName in ParentFolder.Split('\\'))
                    {
                        if (FolderName != string.Empty)
                            folderInfo = folderInfo.GetSubFolder(FolderName);
                    }
                }

                ExportFolder(folderInfo, Path.Combine(OutputLocation, ValidFileName(folderInfo.DisplayName)));
                OST.Dispose();
                ShowMessage(1, Text + " completed at desired location.");
                this.Invoke(new Action(() => MessageBox.Show(Text + " completed: " + TotalMess.ToString() + " messages processed.")));
            }
            catch (Exception ex)
            {
                // A failure is shown; the abort that closing the form sends is not, as the form is going.
                if (!(ex is ThreadAbortException))
                    this.Invoke(new Action(() => MessageBox.Show(ex.Message)));
                if (OST != null)
                    OST.Dispose();
            }
        }

        private void ExportFolder(FolderInfo folderInfo, string FolderPath)
        {
            Directory.CreateDirectory(FolderPath);
            foreach (MessageInfo messageInfo in folderInfo.GetContents())
            {
                try
                {
                    WriteMessage(OST.ExtractMessage(messageInfo), FolderPath);
                    TotalMess++;
                    ShowMessage(0, "Processing folder [" + folderInfo.DisplayName + "]");
                }
                catch
                {
                }
            }
            foreach (FolderInfo subFolder in folderInfo.GetSubFolders())
                ExportFolder(subFolder, SubFolderPath(FolderPath, subFolder));
        }

        protected virtual string SubFolderPath(string FolderPath, FolderInfo subFolder)
        {
            return Path.Combine(FolderPath, ValidFileName(subFolder.DisplayName));
        }

        /// <summary>Writes one message into the directory of its folder.</summary>
        protected virtual void WriteMessage(MapiMessage message, string FolderPath)
        {
            Interpret(message).Save(UniqueFileName(FolderPath, message.Subject, ".eml"), MailSaveFormat.Eml);
        }

        protected static MailMessage Interpret(MapiMessage message)
        {
            return MailMessageInterpretorFactory.Instance.GetIntepretor(message.MessageClass).Interpret(message);
        }

        protected static string ValidFileName(string name)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            return name.Trim();
        }

        /// <summary>A path in the directory named after the text, with a number added when that file is there already.</summary>
        protected static string UniqueFileName(string FolderPath, string name, string extension)
        {
            name = ValidFileName(name);
            if (name == string.Empty)
                name = "Untitled";
            string fileName = Path.Combine(FolderPath, name + extension);
            for (int i = 1; File.Exists(fileName); i++)
                fileName = Path.Combine(FolderPath, name + " (" + i.ToString() + ")" + extension);
            return fileName;
        }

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

        private void ConvertToEML_FormClosing(object sender, FormClosingEventArgs e)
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

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.lblMessx = new System.Windows.Forms.TextBox();
            this.lblTotalMessx = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 22);
            this.label1.Name = "label1";
            this.label1.Text = "Select Location:-";
            // 
            // txtLocation
            // 
            this.txtLocation.BackColor = System.Drawing.Color.White;
            this.txtLocation.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocation.Location = new System.Drawing.Point(3, 57);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.ReadOnly = true;
            this.txtLocation.Size = new System.Drawing.Size(595, 32);
            this.txtLocation.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(160, 16);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(149, 30);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(235, 171);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(149, 35);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Export";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(110, 102);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(372, 10);
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(110, 102);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(372, 10);
            this.progressBar2.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar2.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblMessx
            // 
            this.lblMessx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblMessx.ForeColor = System.Drawing.Color.Green;
            this.lblMessx.Location = new System.Drawing.Point(110, 118);
            this.lblMessx.Name = "lblMessx";
            this.lblMessx.ReadOnly = true;
            this.lblMessx.Size = new System.Drawing.Size(372, 15);
            this.lblMessx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotalMessx
            // 
            this.lblTotalMessx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblTotalMessx.ForeColor = System.Drawing.Color.Salmon;
            this.lblTotalMessx.Location = new System.Drawing.Point(110, 141);
            this.lblTotalMessx.Name = "lblTotalMessx";
            this.lblTotalMessx.ReadOnly = true;
            this.lblTotalMessx.Size = new System.Drawing.Size(372, 15);
            this.lblTotalMessx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ConvertToEML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 215);
            this.Controls.Add(this.lblTotalMessx);
            this.Controls.Add(this.lblMessx);
            this.Controls.Add(this.progressBar2);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtLocation);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConvertToEML";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export to EML";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConvertToEML_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
