namespace TorviLin
{
    partial class Bellano
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Bellano));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("~MAPISP(internal)");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Common Views");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Drizzle");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Finder");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Calender");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Contacts");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Delete Items");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Drafts");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("EZ Anti-Spam");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Journal");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Junk E-Mail");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Notes");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Outbox");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Send Items");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Conflicts");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Local Failure");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Server Failure");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("SyncIssue", new System.Windows.Forms.TreeNode[]             {
            treeNode15,             treeNode16,             treeNode17});
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Task");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("IPM_SUBTREE", new System.Windows.Forms.TreeNode[]             {
            treeNode5,             treeNode6,             treeNode7,             treeNode8,             treeNode9,             treeNode10,             treeNode11,             treeNode12,             treeNode13,             treeNode14,             treeNode18,             treeNode19});
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Shortcuts");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Views");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Root-MailBox", new System.Windows.Forms.TreeNode[]             {
            treeNode1,             treeNode2,             treeNode3,             treeNode4,             treeNode20,             treeNode21,             treeNode22});
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Root-Public");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Select PST File", new System.Windows.Forms.TreeNode[]             {
            treeNode23,             treeNode24});
            this.pnlPreviewPane = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtNoPreview = new System.Windows.Forms.TextBox();
            this.lblTextBody = new System.Windows.Forms.WebBrowser();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lblMessageHeader = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnSaveAttachment = new System.Windows.Forms.Button();
            this.lstAttachment = new System.Windows.Forms.ListBox();
            this.txtNoAttachment = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.lblIP = new System.Windows.Forms.Label();
            this.lblSubject = new System.Windows.Forms.Label();
            this.lblCC = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblSubject1 = new System.Windows.Forms.Label();
            this.lblCC1 = new System.Windows.Forms.Label();
            this.lblTo1 = new System.Windows.Forms.Label();
            this.lblFrom1 = new System.Windows.Forms.Label();
            this.grpExportOptions = new System.Windows.Forms.GroupBox();
            this.btnConvertToPST = new System.Windows.Forms.Button();
            this.btnContacts = new System.Windows.Forms.Button();
            this.btnMBOX = new System.Windows.Forms.Button();
            this.btnMSG = new System.Windows.Forms.Button();
            this.btnEMLx = new System.Windows.Forms.Button();
            this.btnConvertToEML = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.grpPreviewPane = new System.Windows.Forms.GroupBox();
            this.lblMessage = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.imgLogo = new System.Windows.Forms.PictureBox();
            this.btnAbout = new System.Windows.Forms.Button();
            this.btnBuyNow = new System.Windows.Forms.Button();
            this.btnSupport = new System.Windows.Forms.Button();
            this.btnBrowsePST = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.grpTreeView = new System.Windows.Forms.GroupBox();
            this.treeViewLeftMenu = new System.Windows.Forms.TreeView();
            this.grpTop = new System.Windows.Forms.Panel();
            this.btnLiveChat = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblMess = new System.Windows.Forms.Label();
            this.folderBrowserDialog2 = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlPreviewPane.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.grpExportOptions.SuspendLayout();
            this.grpPreviewPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            this.grpTreeView.SuspendLayout();
            this.grpTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPreviewPane
            // 
            this.pnlPreviewPane.AutoSize = true;
            this.pnlPreviewPane.BackColor = System.Drawing.Color.Transparent;
            this.pnlPreviewPane.Controls.Add(this.tabControl1);
            this.pnlPreviewPane.Controls.Add(this.lblSubject);
            this.pnlPreviewPane.Controls.Add(this.lblCC);
            this.pnlPreviewPane.Controls.Add(this.lblTo);
            this.pnlPreviewPane.Controls.Add(this.lblFrom);
            this.pnlPreviewPane.Controls.Add(this.lblSubject1);
            this.pnlPreviewPane.Controls.Add(this.lblCC1);
            this.pnlPreviewPane.Controls.Add(this.lblTo1);
            this.pnlPreviewPane.Controls.Add(this.lblFrom1);
            this.pnlPreviewPane.Location = new System.Drawing.Point(7, 198);
            this.pnlPreviewPane.Name = "pnlPreviewPane";
            this.pnlPreviewPane.Size = new System.Drawing.Size(505, 358);
            this.pnlPreviewPane.TabIndex = 36;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(14, 129);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(488, 216);
            this.tabControl1.TabIndex = 8;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtNoPreview);
            this.tabPage1.Controls.Add(this.lblTextBody);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(480, 190);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Text Body";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtNoPreview
            // 
            this.txtNoPreview.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNoPreview.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoPreview.Location = new System.Drawing.Point(4, 85);
            this.txtNoPreview.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
            this.txtNoPreview.Multiline = true;
            this.txtNoPreview.Name = "txtNoPreview";
            this.txtNoPreview.Size = new System.Drawing.Size(434, 39);
            this.txtNoPreview.TabIndex = 0;
            this.txtNoPreview.Text = "NO PREVIEW AVAILABLE";
            this.txtNoPreview.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTextBody
            // 
            this.lblTextBody.Location = new System.Drawing.Point(5, 4);
            this.lblTextBody.MinimumSize = new System.Drawing.Size(20, 20);
            this.lblTextBody.Name = "lblTextBody";
            this.lblTextBody.Size = new System.Drawing.Size(464, 180);
            this.lblTextBody.TabIndex = 1;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lblMessageHeader);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(480, 190);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Message Header";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // lblMessageHeader
            // 
            this.lblMessageHeader.BackColor = System.Drawing.Color.White;
            this.lblMessageHeader.Location = new System.Drawing.Point(2, 2);
            this.lblMessageHeader.Multiline = true;
            this.lblMessageHeader.Name = "lblMessageHeader";
            this.lblMessageHeader.ReadOnly = true;
            this.lblMessageHeader.Size = new System.Drawing.Size(471, 201);
            this.lblMessageHeader.TabIndex = 1;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnSaveAttachment);
            this.tabPage4.Controls.Add(this.lstAttachment);
            this.tabPage4.Controls.Add(this.txtNoAttachment);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(480, 190);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Attachments";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // btnSaveAttachment
            // 
            this.btnSaveAttachment.Location = new System.Drawing.Point(309, 131);
            this.btnSaveAttachment.Name = "btnSaveAttachment";
            this.btnSaveAttachment.Size = new System.Drawing.Size(168, 35);
            this.btnSaveAttachment.TabIndex = 1;
            this.btnSaveAttachment.Text = "Save Attachment";
            this.btnSaveAttachment.UseVisualStyleBackColor = true;
            this.btnSaveAttachment.Click += new System.EventHandler(this.btnSaveAttachment_Click);
            // 
            // lstAttachment
            // 
            this.lstAttachment.FormattingEnabled = true;
            this.lstAttachment.Location = new System.Drawing.Point(5, 4);
            this.lstAttachment.Name = "lstAttachment";
            this.lstAttachment.Size = new System.Drawing.Size(472, 121);
            this.lstAttachment.TabIndex = 0;
            // 
            // txtNoAttachment
            // 
            this.txtNoAttachment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNoAttachment.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoAttachment.Location = new System.Drawing.Point(5, 68);
            this.txtNoAttachment.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
            this.txtNoAttachment.Multiline = true;
            this.txtNoAttachment.Name = "txtNoAttachment";
            this.txtNoAttachment.Size = new System.Drawing.Size(472, 39);
            this.txtNoAttachment.TabIndex = 2;
            this.txtNoAttachment.Text = "NO ATTACHMENT AVAILABLE";
            this.txtNoAttachment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lblIPAddress);
            this.tabPage2.Controls.Add(this.lblIP);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(480, 190);
            this.tabPage2.TabIndex = 4;
            this.tabPage2.Text = "Additional Information";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.AutoSize = true;
            this.lblIPAddress.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Italic);
            this.lblIPAddress.Location = new System.Drawing.Point(145, 30);
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.Size = new System.Drawing.Size(9, 20);
            this.lblIPAddress.TabIndex = 1;
            this.lblIPAddress.Text = "\r\n";
            // 
            // lblIP
            // 
            this.lblIP.AutoSize = true;
            this.lblIP.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIP.Location = new System.Drawing.Point(24, 30);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(77, 20);
            this.lblIP.TabIndex = 0;
            this.lblIP.Text = "IP  Address";
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblSubject.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSubject.Location = new System.Drawing.Point(116, 110);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(0, 16);
            this.lblSubject.TabIndex = 7;
            // 
            // lblCC
            // 
            this.lblCC.AutoSize = true;
            this.lblCC.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblCC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblCC.Location = new System.Drawing.Point(116, 75);
            this.lblCC.Name = "lblCC";
            this.lblCC.Size = new System.Drawing.Size(0, 16);
            this.lblCC.TabIndex = 6;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblTo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTo.Location = new System.Drawing.Point(116, 42);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(0, 16);
            this.lblTo.TabIndex = 5;
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblFrom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblFrom.Location = new System.Drawing.Point(116, 11);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(0, 16);
            this.lblFrom.TabIndex = 4;
            // 
            // lblSubject1
            // 
            this.lblSubject1.AutoSize = true;
            this.lblSubject1.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblSubject1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSubject1.Location = new System.Drawing.Point(15, 103);
            this.lblSubject1.Name = "lblSubject1";
            this.lblSubject1.Size = new System.Drawing.Size(63, 16);
            this.lblSubject1.TabIndex = 3;
            this.lblSubject1.Text = "Subject:-";
            // 
            // lblCC1
            // 
            this.lblCC1.AutoSize = true;
            this.lblCC1.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblCC1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblCC1.Location = new System.Drawing.Point(15, 68);
            this.lblCC1.Name = "lblCC1";
            this.lblCC1.Size = new System.Drawing.Size(34, 16);
            this.lblCC1.TabIndex = 2;
            this.lblCC1.Text = "CC:-";
            // 
            // lblTo1
            // 
            this.lblTo1.AutoSize = true;
            this.lblTo1.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblTo1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTo1.Location = new System.Drawing.Point(15, 35);
            this.lblTo1.Name = "lblTo1";
            this.lblTo1.Size = new System.Drawing.Size(32, 16);
            this.lblTo1.TabIndex = 1;
            this.lblTo1.Text = "To:-";
            // 
            // lblFrom1
            // 
            this.lblFrom1.AutoSize = true;
            this.lblFrom1.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblFrom1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblFrom1.Location = new System.Drawing.Point(15, 4);
            this.lblFrom1.Name = "lblFrom1";
            this.lblFrom1.Size = new System.Drawing.Size(49, 16);
            this.lblFrom1.TabIndex = 0;
            this.lblFrom1.Text = "From:-";
            // 
            // grpExportOptions
            // 
            this.grpExportOptions.AutoSize = true;
            this.grpExportOptions.BackColor = System.Drawing.Color.Transparent;
            this.grpExportOptions.Controls.Add(this.btnConvertToPST);
            this.grpExportOptions.Controls.Add(this.btnContacts);
            this.grpExportOptions.Controls.Add(this.btnMBOX);
            this.grpExportOptions.Controls.Add(this.btnMSG);
            this.grpExportOptions.Controls.Add(this.btnEMLx);
            this.grpExportOptions.Controls.Add(this.btnConvertToEML);
            this.grpExportOptions.ForeColor = System.Drawing.Color.Black;
            this.grpExportOptions.Location = new System.Drawing.Point(788, 103);
            this.grpExportOptions.Name = "grpExportOptions";
            this.grpExportOptions.Size = new System.Drawing.Size(200, 568);
            this.grpExportOptions.TabIndex = 39;
            this.grpExportOptions.TabStop = false;
            this.grpExportOptions.Text = "Export Options ";
            // 
            // btnConvertToPST
            // 
            this.btnConvertToPST.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnConvertToPST.FlatAppearance.BorderSize = 0;
            this.btnConvertToPST.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnConvertToPST.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btnConvertToPST.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConvertToPST.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConvertToPST.ForeColor = System.Drawing.Color.Black;
            this.btnConvertToPST.Image = ((System.Drawing.Image)(resources.GetObject("btnConvertToPST.Image")));
            this.btnConvertToPST.Location = new System.Drawing.Point(5, 37);
            this.btnConvertToPST.Name = "btnConvertToPST";
            this.btnConvertToPST.Size = new System.Drawing.Size(177, 57);
            this.btnConvertToPST.TabIndex = 17;
            this.btnConvertToPST.Text = "Convert to PST";
            this.btnConvertToPST.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConvertToPST.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnConvertToPST.UseVisualStyleBackColor = true;
            this.btnConvertToPST.Click += new System.EventHandler(this.btnConvertToPST_Click);
            // 
            // btnContacts
            // 
            this.btnContacts.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnContacts.FlatAppearance.BorderSize = 0;
            this.btnContacts.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnContacts.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btnContacts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContacts.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnContacts.ForeColor = System.Drawing.Color.Black;
            this.btnContacts.Image = ((System.Drawing.Image)(resources.GetObject("btnContacts.Image")));
            this.btnContacts.Location = new System.Drawing.Point(10, 426);
            this.btnContacts.Name = "btnContacts";
            this.btnContacts.Size = new System.Drawing.Size(177, 49);
            this.btnContacts.TabIndex = 16;
            this.btnContacts.Text = "Extract Contacts";
            this.btnContacts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnContacts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnContacts.UseVisualStyleBackColor = true;
            this.btnContacts.Click += new System.EventHandler(this.btnContacts_Click);
            // 
            // btnMBOX
            // 
            this.btnMBOX.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnMBOX.FlatAppearance.BorderSize = 0;
            this.btnMBOX.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnMBOX.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btnMBOX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMBOX.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMBOX.ForeColor = System.Drawing.Color.Black;
            this.btnMBOX.Image = ((System.Drawing.Image)(resources.GetObject("btnMBOX.Image")));
            this.btnMBOX.Location = new System.Drawing.Point(7, 339);
            this.btnMBOX.Name = "btnMBOX";
            this.btnMBOX.Size = new System.Drawing.Size(177, 55);
            this.btnMBOX.TabIndex = 12;
            this.btnMBOX.Text = "Export to MBOX";
            this.btnMBOX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMBOX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMBOX.UseVisualStyleBackColor = true;
            this.btnMBOX.Click += new System.EventHandler(this.btnMBOX_Click);
            // 
            // btnMSG
            // 
            this.btnMSG.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnMSG.FlatAppearance.BorderSize = 0;
            this.btnMSG.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnMSG.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btnMSG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMSG.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMSG.ForeColor = System.Drawing.Color.Black;
            this.btnMSG.Image = ((System.Drawing.Image)(resources.GetObject("btnMSG.Image")));
            this.btnMSG.Location = new System.Drawing.Point(4, 268);
            this.btnMSG.Name = "btnMSG";
            this.btnMSG.Size = new System.Drawing.Size(177, 43);
            this.btnMSG.TabIndex = 11;
            this.btnMSG.Text = "Export to MSG";
            this.btnMSG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMSG.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMSG.UseVisualStyleBackColor = true;
            this.btnMSG.Click += new System.EventHandler(this.btnMSG_Click);
            // 
            // btnEMLx
            // 
            this.btnEMLx.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnEMLx.FlatAppearance.BorderSize = 0;
            this.btnEMLx.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnEMLx.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btnEMLx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEMLx.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEMLx.ForeColor = System.Drawing.Color.Black;
            this.btnEMLx.Image = ((System.Drawing.Image)(resources.GetObject("btnEMLx.Image")));
            this.btnEMLx.Location = new System.Drawing.Point(4, 201);
            this.btnEMLx.Name = "btnEMLx";
            this.btnEMLx.Size = new System.Drawing.Size(177, 39);
            this.btnEMLx.TabIndex = 10;
            this.btnEMLx.Text = "Export to EMLX";
            this.btnEMLx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEMLx.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEMLx.UseVisualStyleBackColor = true;
            this.btnEMLx.Click += new System.EventHandler(this.btnEMLx_Click);
            // 
            // btnConvertToEML
            // 
            this.btnConvertToEML.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnConvertToEML.FlatAppearance.BorderSize = 0;
            this.btnConvertToEML.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnConvertToEML.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btnConvertToEML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConvertToEML.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConvertToEML.ForeColor = System.Drawing.Color.Black;
            this.btnConvertToEML.Image = ((System.Drawing.Image)(resources.GetObject("btnConvertToEML.Image")));
            this.btnConvertToEML.Location = new System.Drawing.Point(5, 116);
            this.btnConvertToEML.Name = "btnConvertToEML";
            this.btnConvertToEML.Size = new System.Drawing.Size(177, 57);
            this.btnConvertToEML.TabIndex = 9;
            this.btnConvertToEML.Text = "Export to EML";
            this.btnConvertToEML.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConvertToEML.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnConvertToEML.UseVisualStyleBackColor = true;
            this.btnConvertToEML.Click += new System.EventHandler(this.btnConvertToEML_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "browse.png");
            this.imageList1.Images.SetKeyName(1, "1454350782_contact-new.png");
            this.imageList1.Images.SetKeyName(2, "1454350808_calendar-clock.png");
            this.imageList1.Images.SetKeyName(3, "1454350864_tasks.png");
            this.imageList1.Images.SetKeyName(4, "journal.png");
            this.imageList1.Images.SetKeyName(5, "notes.png");
            this.imageList1.Images.SetKeyName(6, "rss.png");
            // 
            // grpPreviewPane
            // 
            this.grpPreviewPane.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grpPreviewPane.Controls.Add(this.lblMessage);
            this.grpPreviewPane.Controls.Add(this.dataGridView1);
            this.grpPreviewPane.Controls.Add(this.pnlPreviewPane);
            this.grpPreviewPane.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.grpPreviewPane.Location = new System.Drawing.Point(262, 101);
            this.grpPreviewPane.Name = "grpPreviewPane";
            this.grpPreviewPane.Size = new System.Drawing.Size(520, 562);
            this.grpPreviewPane.TabIndex = 40;
            this.grpPreviewPane.TabStop = false;
            this.grpPreviewPane.Text = "Preview Pane";
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblMessage.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMessage.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblMessage.Location = new System.Drawing.Point(282, 176);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.ReadOnly = true;
            this.lblMessage.Size = new System.Drawing.Size(230, 16);
            this.lblMessage.TabIndex = 39;
            this.lblMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Location = new System.Drawing.Point(7, 20);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(505, 152);
            this.dataGridView1.TabIndex = 37;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            // 
            // imgLogo
            // 
            this.imgLogo.Image = ((System.Drawing.Image)(resources.GetObject("imgLogo.Image")));
            this.imgLogo.Location = new System.Drawing.Point(800, 3);
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.Size = new System.Drawing.Size(168, 55);
            this.imgLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgLogo.TabIndex = 7;
            this.imgLogo.TabStop = false;
            // 
            // btnAbout
            // 
            this.btnAbout.BackColor = System.Drawing.Color.Transparent;
            this.btnAbout.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnAbout.FlatAppearance.BorderSize = 0;
            this.btnAbout.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnAbout.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btnAbout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbout.Image = ((System.Drawing.Image)(resources.GetObject("btnAbout.Image")));
            this.btnAbout.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAbout.Location = new System.Drawing.Point(290, 11);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(77, 55);
            this.btnAbout.TabIndex = 6;
            this.btnAbout.Text = "About";
            this.btnAbout.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAbout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAbout.UseVisualStyleBackColor = false;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // btnBuyNow
            // 
            this.btnBuyNow.BackColor = System.Drawing.Color.Transparent;
            this.btnBuyNow.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnBuyNow.FlatAppearance.BorderSize = 0;
            this.btnBuyNow.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnBuyNow.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btnBuyNow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuyNow.Image = ((System.Drawing.Image)(resources.GetObject("btnBuyNow.Image")));
            this.btnBuyNow.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnBuyNow.Location = new System.Drawing.Point(195, 10);
            this.btnBuyNow.Name = "btnBuyNow";
            this.btnBuyNow.Size = new System.Drawing.Size(77, 55);
            this.btnBuyNow.TabIndex = 5;
            this.btnBuyNow.Text = "Buy Now";
            this.btnBuyNow.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBuyNow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBuyNow.UseVisualStyleBackColor = false;
            this.btnBuyNow.Click += new System.EventHandler(this.btnBuyNow_Click);
            // 
            // btnSupport
            // 
            this.btnSupport.BackColor = System.Drawing.Color.Transparent;
            this.btnSupport.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnSupport.FlatAppearance.BorderSize = 0;
            this.btnSupport.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnSupport.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btnSupport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSupport.Image = ((System.Drawing.Image)(resources.GetObject("btnSupport.Image")));
            this.btnSupport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSupport.Location = new System.Drawing.Point(100, 10);
            this.btnSupport.Name = "btnSupport";
            this.btnSupport.Size = new System.Drawing.Size(77, 55);
            this.btnSupport.TabIndex = 4;
            this.btnSupport.Text = "Support";
            this.btnSupport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSupport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSupport.UseVisualStyleBackColor = false;
            this.btnSupport.Click += new System.EventHandler(this.btnSupport_Click);
            // 
            // btnBrowsePST
            // 
            this.btnBrowsePST.BackColor = System.Drawing.Color.Transparent;
            this.btnBrowsePST.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnBrowsePST.FlatAppearance.BorderSize = 0;
            this.btnBrowsePST.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnBrowsePST.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btnBrowsePST.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBrowsePST.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowsePST.Image")));
            this.btnBrowsePST.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnBrowsePST.Location = new System.Drawing.Point(5, 10);
            this.btnBrowsePST.Name = "btnBrowsePST";
            this.btnBrowsePST.Size = new System.Drawing.Size(77, 55);
            this.btnBrowsePST.TabIndex = 0;
            this.btnBrowsePST.Text = "Browse OST";
            this.btnBrowsePST.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBrowsePST.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBrowsePST.UseVisualStyleBackColor = false;
            this.btnBrowsePST.Click += new System.EventHandler(this.btnBrowsePST_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Outlook Files (*.ost)|*.ost";
            // 
            // grpTreeView
            // 
            this.grpTreeView.AutoSize = true;
            this.grpTreeView.BackColor = System.Drawing.Color.Transparent;
            this.grpTreeView.Controls.Add(this.treeViewLeftMenu);
            this.grpTreeView.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.grpTreeView.Location = new System.Drawing.Point(8, 103);
            this.grpTreeView.Name = "grpTreeView";
            this.grpTreeView.Size = new System.Drawing.Size(245, 568);
            this.grpTreeView.TabIndex = 43;
            this.grpTreeView.TabStop = false;
            this.grpTreeView.Text = "PST  Reading Panel";
            // 
            // treeViewLeftMenu
            // 
            this.treeViewLeftMenu.BackColor = System.Drawing.Color.White;
            this.treeViewLeftMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeViewLeftMenu.ForeColor = System.Drawing.Color.Black;
            this.treeViewLeftMenu.FullRowSelect = true;
            this.treeViewLeftMenu.HideSelection = false;
            this.treeViewLeftMenu.HotTracking = true;
            this.treeViewLeftMenu.ImageIndex = 0;
            this.treeViewLeftMenu.ImageList = this.imageList1;
            this.treeViewLeftMenu.ImeMode = System.Windows.Forms.ImeMode.On;
            this.treeViewLeftMenu.Indent = 15;
            this.treeViewLeftMenu.Location = new System.Drawing.Point(8, 19);
            this.treeViewLeftMenu.Name = "treeViewLeftMenu";
            treeNode1.Name = "~MAPISP(internal)";
            treeNode1.Text = "~MAPISP(internal)";
            treeNode2.Name = "CommonViews";
            treeNode2.Text = "Common Views";
            treeNode3.Name = "Drizzle";
            treeNode3.Text = "Drizzle";
            treeNode4.Name = "Finder";
            treeNode4.Text = "Finder";
            treeNode5.Name = "Calender";
            treeNode5.Text = "Calender";
            treeNode6.Name = "Contacts";
            treeNode6.Text = "Contacts";
            treeNode7.Name = "DeleteItems";
            treeNode7.Text = "Delete Items";
            treeNode8.Name = "Drafts";
            treeNode8.Text = "Drafts";
            treeNode9.Name = "EZAnti-Spam";
            treeNode9.Text = "EZ Anti-Spam";
            treeNode10.Name = "Journal";
            treeNode10.Text = "Journal";
            treeNode11.Name = "JunkE-Mail";
            treeNode11.Text = "Junk E-Mail";
            treeNode12.Name = "Notes";
            treeNode12.Text = "Notes";
            treeNode13.Name = "Outbox";
            treeNode13.Text = "Outbox";
            treeNode14.Name = "SendItems";
            treeNode14.Text = "Send Items";
            treeNode15.Name = "Conflicts";
            treeNode15.Text = "Conflicts";
            treeNode16.Name = "LocalFailure";
            treeNode16.Text = "Local Failure";
            treeNode17.Name = "ServerFailure";
            treeNode17.Text = "Server Failure";
            treeNode18.Name = "SyncIssue";
            treeNode18.Text = "SyncIssue";
            treeNode19.Name = "Task";
            treeNode19.Text = "Task";
            treeNode20.Name = "IPM_SUBTREE";
            treeNode20.Text = "IPM_SUBTREE";
            treeNode21.Name = "Shortcuts";
            treeNode21.Text = "Shortcuts";
            treeNode22.Name = "Views";
            treeNode22.Text = "Views";
            treeNode23.Name = "RootMailBox";
            treeNode23.Text = "Root-MailBox";
            treeNode24.Name = "RootPublic";
            treeNode24.Text = "Root-Public";
            treeNode25.Name = "MainLabel";
            treeNode25.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode25.Text = "Select PST File";
            this.treeViewLeftMenu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode25});
            this.treeViewLeftMenu.RightToLeftLayout = true;
            this.treeViewLeftMenu.SelectedImageIndex = 0;
            this.treeViewLeftMenu.Size = new System.Drawing.Size(230, 530);
            this.treeViewLeftMenu.TabIndex = 8;
            this.treeViewLeftMenu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewLeftMenu_AfterSelect);
            // 
            // grpTop
            // 
            this.grpTop.BackColor = System.Drawing.Color.Transparent;
            this.grpTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpTop.Controls.Add(this.btnLiveChat);
            this.grpTop.Controls.Add(this.btnExit);
            this.grpTop.Controls.Add(this.btnAbout);
            this.grpTop.Controls.Add(this.imgLogo);
            this.grpTop.Controls.Add(this.btnBuyNow);
            this.grpTop.Controls.Add(this.btnBrowsePST);
            this.grpTop.Controls.Add(this.btnSupport);
            this.grpTop.Location = new System.Drawing.Point(8, 5);
            this.grpTop.Name = "grpTop";
            this.grpTop.Size = new System.Drawing.Size(980, 73);
            this.grpTop.TabIndex = 44;
            // 
            // btnLiveChat
            // 
            this.btnLiveChat.BackColor = System.Drawing.Color.Transparent;
            this.btnLiveChat.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnLiveChat.FlatAppearance.BorderSize = 0;
            this.btnLiveChat.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnLiveChat.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btnLiveChat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLiveChat.Image = ((System.Drawing.Image)(resources.GetObject("btnLiveChat.Image")));
            this.btnLiveChat.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnLiveChat.Location = new System.Drawing.Point(480, 10);
            this.btnLiveChat.Name = "btnLiveChat";
            this.btnLiveChat.Size = new System.Drawing.Size(77, 55);
            this.btnLiveChat.TabIndex = 10;
            this.btnLiveChat.Text = "Live Chat";
            this.btnLiveChat.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnLiveChat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLiveChat.UseVisualStyleBackColor = false;
            this.btnLiveChat.Click += new System.EventHandler(this.btnLiveChat_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnExit.Location = new System.Drawing.Point(385, 11);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(77, 55);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "Exit";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblMess
            // 
            this.lblMess.AutoSize = true;
            this.lblMess.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMess.ForeColor = System.Drawing.Color.DarkRed;
            this.lblMess.Location = new System.Drawing.Point(10, 672);
            this.lblMess.Name = "lblMess";
            this.lblMess.Size = new System.Drawing.Size(797, 18);
            this.lblMess.TabIndex = 45;
            this.lblMess.Text = "OST File Exporter to Recover and Export OST to PST, EML, EMLX, MSG, MBOX and VCar" +
    "d File formats";
            // 
            // Bellano
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1013, 699);
            this.Controls.Add(this.lblMess);
            this.Controls.Add(this.grpTop);
            this.Controls.Add(this.grpTreeView);
            this.Controls.Add(this.grpExportOptions);
            this.Controls.Add(this.grpPreviewPane);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Bellano";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bellano OST File Exporter - Trial Version";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Bellano_FormClosing);
            this.Load += new System.EventHandler(this.Bellano_Load);
            this.Resize += new System.EventHandler(this.Bellano_Resize);
            this.pnlPreviewPane.ResumeLayout(false);
            this.pnlPreviewPane.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.grpExportOptions.ResumeLayout(false);
            this.grpPreviewPane.ResumeLayout(false);
            this.grpPreviewPane.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            this.grpTreeView.ResumeLayout(false);
            this.grpTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlPreviewPane;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.WebBrowser lblTextBody;
        private System.Windows.Forms.TextBox txtNoPreview;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox lblMessageHeader;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button btnSaveAttachment;
        private System.Windows.Forms.ListBox lstAttachment;
        private System.Windows.Forms.TextBox txtNoAttachment;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label lblIPAddress;
        private System.Windows.Forms.Label lblIP;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.Label lblCC;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblSubject1;
        private System.Windows.Forms.Label lblCC1;
        private System.Windows.Forms.Label lblTo1;
        private System.Windows.Forms.Label lblFrom1;
        private System.Windows.Forms.GroupBox grpExportOptions;
        private System.Windows.Forms.Button btnConvertToEML;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox grpPreviewPane;
        private System.Windows.Forms.Button btnBrowsePST;
        private System.Windows.Forms.Button btnMBOX;
        private System.Windows.Forms.Button btnMSG;
        private System.Windows.Forms.Button btnEMLx;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnSupport;
        private System.Windows.Forms.Button btnBuyNow;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.GroupBox grpTreeView;
        private System.Windows.Forms.TreeView treeViewLeftMenu;
        private System.Windows.Forms.TextBox lblMessage;
        private System.Windows.Forms.PictureBox imgLogo;
        private System.Windows.Forms.Panel grpTop;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblMess;
        private System.Windows.Forms.Button btnConvertToPST;
        private System.Windows.Forms.Button btnContacts;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog2;
        private System.Windows.Forms.Button btnLiveChat;
    }
}
