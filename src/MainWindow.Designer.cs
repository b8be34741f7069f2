namespace EMLConverterWizard
{
    partial class MainWindow
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabWizard = new System.Windows.Forms.TabControl();
            this.tabPageConvert = new System.Windows.Forms.TabPage();
            this.tvFolders = new System.Windows.Forms.TreeView();
            this.pnlRediffImport = new System.Windows.Forms.Panel();
            this.lblImportedCount = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.chkProfile = new System.Windows.Forms.CheckBox();
            this.rtbHelp = new System.Windows.Forms.RichTextBox();
            this.grpRediffPanel = new System.Windows.Forms.GroupBox();
            this.btnStartImport = new System.Windows.Forms.Button();
            this.lblSelectToExport = new System.Windows.Forms.Label();
            this.lblStepHeading = new System.Windows.Forms.Label();
            this.chkDocumentsFolders = new System.Windows.Forms.CheckBox();
            this.chkMessages = new System.Windows.Forms.CheckBox();
            this.chkExportMode = new System.Windows.Forms.CheckBox();
            this.chkImapOption = new System.Windows.Forms.CheckBox();
            this.pnlImapOptions = new System.Windows.Forms.Panel();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.lblFromNotes = new System.Windows.Forms.Label();
            this.txtSingleNotes = new System.Windows.Forms.TextBox();
            this.txtNoteFrom = new System.Windows.Forms.TextBox();
            this.txtNoteTo = new System.Windows.Forms.TextBox();
            this.pnlSourceType = new System.Windows.Forms.Panel();
            this.lblFirstStep = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblServer = new System.Windows.Forms.Label();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lblLoginInfo = new System.Windows.Forms.Label();
            this.lblLoginNote = new System.Windows.Forms.Label();
            this.btnBuyNow = new System.Windows.Forms.Button();
            this.btnActivate = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.tabWizard.SuspendLayout();
            this.tabPageConvert.SuspendLayout();
            this.pnlRediffImport.SuspendLayout();
            this.pnlSourceType.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabWizard
            // 
            this.tabWizard.Controls.Add(this.tabPageConvert);
            this.tabWizard.Location = new System.Drawing.Point(12, 12);
            this.tabWizard.Name = "tabWizard";
            this.tabWizard.SelectedIndex = 0;
            this.tabWizard.Size = new System.Drawing.Size(576, 330);
            // 
            // tabPageConvert
            // 
            this.tabPageConvert.Controls.Add(this.tvFolders);
            this.tabPageConvert.Controls.Add(this.pnlRediffImport);
            this.tabPageConvert.Controls.Add(this.rtbHelp);
            this.tabPageConvert.Controls.Add(this.grpRediffPanel);
            this.tabPageConvert.Controls.Add(this.btnStartImport);
            this.tabPageConvert.Controls.Add(this.lblSelectToExport);
            this.tabPageConvert.Controls.Add(this.lblStepHeading);
            this.tabPageConvert.Controls.Add(this.chkDocumentsFolders);
            this.tabPageConvert.Controls.Add(this.chkMessages);
            this.tabPageConvert.Controls.Add(this.chkExportMode);
            this.tabPageConvert.Controls.Add(this.chkImapOption);
            this.tabPageConvert.Controls.Add(this.pnlImapOptions);
            this.tabPageConvert.Controls.Add(this.dtpFrom);
            this.tabPageConvert.Controls.Add(this.dtpTo);
            this.tabPageConvert.Controls.Add(this.lblFromNotes);
            this.tabPageConvert.Controls.Add(this.txtSingleNotes);
            this.tabPageConvert.Controls.Add(this.txtNoteFrom);
            this.tabPageConvert.Controls.Add(this.txtNoteTo);
            this.tabPageConvert.Controls.Add(this.pnlSourceType);
            this.tabPageConvert.Location = new System.Drawing.Point(4, 22);
            this.tabPageConvert.Name = "tabPageConvert";
            this.tabPageConvert.Size = new System.Drawing.Size(568, 304);
            // 
            // tvFolders
            // 
            this.tvFolders.Location = new System.Drawing.Point(6, 6);
            this.tvFolders.Name = "tvFolders";
            this.tvFolders.Size = new System.Drawing.Size(556, 292);
            // 
            // pnlRediffImport
            // 
            this.pnlRediffImport.Controls.Add(this.lblImportedCount);
            this.pnlRediffImport.Controls.Add(this.chkProfile);
            this.pnlRediffImport.Location = new System.Drawing.Point(6, 6);
            this.pnlRediffImport.Name = "pnlRediffImport";
            this.pnlRediffImport.Size = new System.Drawing.Size(556, 292);
            // 
            // lblImportedCount
            // 
            this.lblImportedCount.Location = new System.Drawing.Point(10, 10);
            this.lblImportedCount.Name = "lblImportedCount";
            this.lblImportedCount.Size = new System.Drawing.Size(536, 20);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 392);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(576, 20);
            // 
            // chkProfile
            // 
            this.chkProfile.Location = new System.Drawing.Point(10, 70);
            this.chkProfile.Name = "chkProfile";
            // 
            // rtbHelp
            // 
            this.rtbHelp.Location = new System.Drawing.Point(6, 6);
            this.rtbHelp.Name = "rtbHelp";
            this.rtbHelp.ReadOnly = true;
            this.rtbHelp.Size = new System.Drawing.Size(556, 292);
            // 
            // grpRediffPanel
            // 
            this.grpRediffPanel.Location = new System.Drawing.Point(6, 6);
            this.grpRediffPanel.Name = "grpRediffPanel";
            // 
            // btnStartImport
            // 
            this.btnStartImport.Location = new System.Drawing.Point(6, 6);
            this.btnStartImport.Name = "btnStartImport";
            // 
            // lblSelectToExport
            // 
            this.lblSelectToExport.Location = new System.Drawing.Point(6, 6);
            this.lblSelectToExport.Name = "lblSelectToExport";
            // 
            // lblStepHeading
            // 
            this.lblStepHeading.Location = new System.Drawing.Point(6, 6);
            this.lblStepHeading.Name = "lblStepHeading";
            // 
            // chkDocumentsFolders
            // 
            this.chkDocumentsFolders.Location = new System.Drawing.Point(6, 6);
            this.chkDocumentsFolders.Name = "chkDocumentsFolders";
            // 
            // chkMessages
            // 
            this.chkMessages.Location = new System.Drawing.Point(6, 6);
            this.chkMessages.Name = "chkMessages";
            // 
            // chkExportMode
            // 
            this.chkExportMode.Location = new System.Drawing.Point(6, 6);
            this.chkExportMode.Name = "chkExportMode";
            // 
            // chkImapOption
            // 
            this.chkImapOption.Location = new System.Drawing.Point(6, 6);
            this.chkImapOption.Name = "chkImapOption";
            // 
            // pnlImapOptions
            // 
            this.pnlImapOptions.Location = new System.Drawing.Point(6, 6);
            this.pnlImapOptions.Name = "pnlImapOptions";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Location = new System.Drawing.Point(6, 6);
            this.dtpFrom.Name = "dtpFrom";
            // 
            // dtpTo
            // 
            this.dtpTo.Location = new System.Drawing.Point(6, 6);
            this.dtpTo.Name = "dtpTo";
            // 
            // lblFromNotes
            // 
            this.lblFromNotes.Location = new System.Drawing.Point(6, 6);
            this.lblFromNotes.Name = "lblFromNotes";
            // 
            // txtSingleNotes
            // 
            this.txtSingleNotes.Location = new System.Drawing.Point(6, 6);
            this.txtSingleNotes.Name = "txtSingleNotes";
            // 
            // txtNoteFrom
            // 
            this.txtNoteFrom.Location = new System.Drawing.Point(6, 6);
            this.txtNoteFrom.Name = "txtNoteFrom";
            // 
            // txtNoteTo
            // 
            this.txtNoteTo.Location = new System.Drawing.Point(6, 6);
            this.txtNoteTo.Name = "txtNoteTo";
            // 
            // pnlSourceType
            // 
            this.pnlSourceType.Controls.Add(this.lblFirstStep);
            this.pnlSourceType.Controls.Add(this.lblEmail);
            this.pnlSourceType.Controls.Add(this.txtEmail);
            this.pnlSourceType.Controls.Add(this.lblPassword);
            this.pnlSourceType.Controls.Add(this.txtPassword);
            this.pnlSourceType.Controls.Add(this.lblServer);
            this.pnlSourceType.Controls.Add(this.txtServer);
            this.pnlSourceType.Controls.Add(this.lblPort);
            this.pnlSourceType.Controls.Add(this.txtPort);
            this.pnlSourceType.Controls.Add(this.lblLoginInfo);
            this.pnlSourceType.Controls.Add(this.lblLoginNote);
            this.pnlSourceType.Location = new System.Drawing.Point(6, 6);
            this.pnlSourceType.Name = "pnlSourceType";
            this.pnlSourceType.Size = new System.Drawing.Size(556, 292);
            // 
            // lblFirstStep
            // 
            this.lblFirstStep.AutoSize = true;
            this.lblFirstStep.Location = new System.Drawing.Point(10, 10);
            this.lblFirstStep.Name = "lblFirstStep";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(10, 43);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Text = "Email";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(110, 40);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(250, 20);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(10, 73);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(110, 70);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(250, 20);
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.Location = new System.Drawing.Point(10, 103);
            this.lblServer.Name = "lblServer";
            this.lblServer.Text = "Server";
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(110, 100);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(250, 20);
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(10, 133);
            this.lblPort.Name = "lblPort";
            this.lblPort.Text = "Port";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(110, 130);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(60, 20);
            // 
            // lblLoginInfo
            // 
            this.lblLoginInfo.AutoSize = true;
            this.lblLoginInfo.Location = new System.Drawing.Point(10, 170);
            this.lblLoginInfo.Name = "lblLoginInfo";
            // 
            // lblLoginNote
            // 
            this.lblLoginNote.AutoSize = true;
            this.lblLoginNote.Location = new System.Drawing.Point(10, 200);
            this.lblLoginNote.Name = "lblLoginNote";
            // 
            // btnBuyNow
            // 
            this.btnBuyNow.Location = new System.Drawing.Point(12, 355);
            this.btnBuyNow.Name = "btnBuyNow";
            this.btnBuyNow.Size = new System.Drawing.Size(85, 27);
            this.btnBuyNow.Text = "Buy Now";
            // 
            // btnActivate
            // 
            this.btnActivate.Location = new System.Drawing.Point(103, 355);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(85, 27);
            this.btnActivate.Text = "Activate";
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(412, 355);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(85, 27);
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(503, 355);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(85, 27);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // MainWindow
            // 
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.tabWizard);
            this.Controls.Add(this.btnBuyNow);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.MainWindow_Load);
            this.tabWizard.ResumeLayout(false);
            this.tabPageConvert.ResumeLayout(false);
            this.pnlRediffImport.ResumeLayout(false);
            this.pnlSourceType.ResumeLayout(false);
            this.pnlSourceType.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
