/*
 * Runs a four-step Windows Forms wizard in which Next and Back move iCurrentStep between 1 and 4
 * and call stepIndication to show or hide each step's controls. Step 1 takes an email and
 * password, step 2 shows them locked, and step 3 shows the folder tree. Step 4 shows the import
 * panel and starts a POP3 sign-in on a background thread, which reports the message count or
 * returns to step 3 on error. On load, a registry check under HKEY_CLASSES_ROOT sets the window
 * title and may hide the Buy and Activate buttons. Controls are changed only after marshalling
 * onto the UI thread.
 */
#region NameSpaces
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EMLConverterWizard.Classes;
using System.Threading;
using Microsoft.Win32;
using System.Collections;
using System.Diagnostics;
using System.Net.Mail;
using Aspose.Email.Storage.Pst;
using Aspose.Email.Clients.Exchange;
using Aspose.Email.Clients.Exchange.WebService;
using Aspose.Email.Storage.Mbox;
using Aspose.Email.Clients;
using Aspose.Email;
using Aspose.Email.Clients.Smtp;
using Aspose.Email.Clients.Pop3;
using Aspose.Email.Tools.Search;
using Aspose.Email.Tools.Verifications;
using System.Security;
#endregion

namespace EMLConverterWizard
{
    /// <summary>
    /// Main Window starts
    /// </summary>
    public partial class MainWindow : Form
    {
      
        #region Private Variables Declarations

        PersonalStorage objPST;//For pst format
        TreeNode objTempNode;//objTempNode for the Folder Treeview
        /// <summary>
        /// Holds the most recent sign-in thread started by connectToPOP_Server_REDIFF; each call
        /// replaces it with a new thread.
        /// </summary>
        Thread t;
        Domino.NotesSession objSession;
        Domino.NotesDatabase objDatabase;
        Domino.NotesDatabase objDatabasenew = null;
        Domino.NotesDatabase newdb;
        /// <summary>
        /// variables to export from imap
        /// </summary>
        private string strUserName;
        /// <summary>
        /// strUserName, strPassword and strPopServer are copied from the text boxes on the UI
        /// thread and then read by the sign-in thread, so the worker never touches the controls
        /// itself.
        /// </summary>
        private string strPassword;
        private string strPopServer;
        ExchangeMailboxInfo objmailbox = null;
        ExchangeFolderInfo objFolderFinfo = null;
        /// <summary>
        /// variables for log impoty
        /// </summary>
        public List<string> ListSelectedPath;
        public List<string> ListSelectedTags;
        private int cntSuccessCount = 0;
        private int cntFailCount;
        public string strSourceDirectory;
        bool blExportCanceled = false;
        Thread t1;
        string strIMAPServer;
        TreeNode objTempLogFileNode;
        Thread tLog;
        /// <summary>
        /// Both flags are set by checkForInstances; together they decide the window title and
        /// whether the Buy and Activate buttons stay visible.
        /// </summary>
        bool blApp_PreInstalled = false;
        bool blApp_Installable = false;

        #endregion

        #region Controls

        private System.Windows.Forms.TabControl tabWizard;
        private System.Windows.Forms.TabPage tabPageConvert;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.ImageList imgListMain;
        private System.Windows.Forms.RichTextBox rtbHelp;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel pnlSteps;
        private System.Windows.Forms.Panel pnlStep1;
        private System.Windows.Forms.Label lblStep1;
        private System.Windows.Forms.Panel pnlStep2;
        private System.Windows.Forms.Label lblStep2;
        private System.Windows.Forms.Panel pnlStep3;
        private System.Windows.Forms.Label lblStep3;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label lblFooter;
        private System.Windows.Forms.Panel pnlFooter;
        private System.Windows.Forms.ToolStripMenuItem mnuItem1;
        private System.Windows.Forms.ToolStripSeparator mnuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItem2;
        private System.Windows.Forms.ToolStripSeparator mnuSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItem3;
        private System.Windows.Forms.ToolStripMenuItem mnuItem4;
        private System.Windows.Forms.ToolStripSeparator mnuSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuItem5;
        private System.Windows.Forms.ToolStripMenuItem mnuItem6;
        private System.Windows.Forms.ContextMenuStrip ctxMenuTree;
        private System.Windows.Forms.TabPage tabPageAbout;
        private System.Windows.Forms.Label lblAbout1;
        private System.Windows.Forms.LinkLabel lnkAbout1;
        private System.Windows.Forms.Label lblAbout2;
        private System.Windows.Forms.LinkLabel lnkAbout2;
        private System.Windows.Forms.Label lblAbout3;
        private System.Windows.Forms.Label lblAbout4;
        private System.Windows.Forms.Label lblAbout5;
        private System.Windows.Forms.Label lblAbout6;
        private System.Windows.Forms.LinkLabel lnkAbout3;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.ComponentModel.BackgroundWorker bgWorkerExport;
        private System.Windows.Forms.Panel pnlRediffImport;
        private System.Windows.Forms.ComboBox cmbSavingOption;
        private System.Windows.Forms.Label lblImportedCount;
        private System.Windows.Forms.Label lblDestination;
        private System.Windows.Forms.TextBox txtDestination;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblFormat;
        private System.Windows.Forms.ComboBox cmbFormat;
        private System.Windows.Forms.TextBox txtLog;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.ProgressBar progressBarExport;
        private System.Windows.Forms.Panel pnlExportOptions;
        private System.Windows.Forms.Panel pnlSourceType;
        private System.Windows.Forms.TreeView tvFolders;
        private System.Windows.Forms.Label lblFirstStep;
        private System.Windows.Forms.Label lblTreeHeading;
        private System.Windows.Forms.Label lblSelectedCount;
        private System.Windows.Forms.PictureBox picLoading;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.Button btnBuyNow;
        private System.Windows.Forms.Button btnActivate;
        private System.Windows.Forms.Panel pnlLogin;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblLoginInfo;
        private System.Windows.Forms.Label lblLoginNote;
        private System.Windows.Forms.Label lblSelectToExport;
        private System.ComponentModel.BackgroundWorker bgWorkerLoad;
        private System.Windows.Forms.ImageList imgListTree;
        private System.Windows.Forms.ImageList imgListIcons;
        private System.Windows.Forms.CheckBox chkProfile;
        private System.Windows.Forms.Panel pnlImapOptions;
        private System.Windows.Forms.CheckBox chkMessages;
        private System.Windows.Forms.Label lblFromNotes;
        private System.Windows.Forms.TextBox txtSingleNotes;
        private System.Windows.Forms.CheckBox chkDocumentsFolders;
        private System.Windows.Forms.TextBox txtNoteFrom;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.TextBox txtNoteTo;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.CheckBox chkExportMode;
        private System.Windows.Forms.CheckBox chkImapOption;
        private System.Windows.Forms.Label lblStepHeading;
        private System.Windows.Forms.GroupBox grpRediffPanel;
        private System.Windows.Forms.Button btnStartImport;
        private System.Windows.Forms.Label lblImportStatus;
        private System.Windows.Forms.ProgressBar progressBarImport;
        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label lblServerInfo;

        #endregion

        public IEWSClient Client { get; set; }

        bool blSuccessCheckFileAuth = false;
        public bool blSuccessAuth = false;
        string strExchangeVersion = string.Empty;
        string strPrimarySMTPAddress = string.Empty;
        string strPrimarySMTPAddress1 = string.Empty;
        int intPort_Exchange = 993;
        string strPassword_Exchange = string.Empty;
        string strPstFileTO_Exchange = string.Empty;
        public ArrayList srcMboxFiles = new ArrayList();
        Boolean blExportSuccess = false;
        string strUserPrincipalName = string.Empty;
        string strNSFPath = string.Empty;
        string strUserPrincipalName_EX = string.Empty;
        public bool blNsfURL = false;
        private string strUserName_Exchange = string.Empty;
        private string strDisplayName = string.Empty;
        MboxrdStorageWriter objWriter = null;
        SautinSoft.UseOffice UseOffice_object = null;

        private string strExportExtension = string.Empty;
        bool isDemo = false;
        /// <summary>
        /// strCheckRegtName first holds the resource used to build the registry key name and is
        /// later overwritten with the window title; strregName holds the key name after the byte
        /// transform.
        /// </summary>
        private string strCheckRegtName = string.Empty;
        string strregName = string.Empty;
        string strValue = string.Empty;
        /// <summary>
        /// This is the current wizard step, from 1 to 4, passed to stepIndication.
        /// </summary>
        int iCurrentStep = 1;
        Stopwatch sw = new Stopwatch();
        private System.ComponentModel.IContainer components = null;
        
        #region "constructor"
        /// <summary>
        /// The Constructor
        /// </summary>
        public MainWindow()
        {
            /*
             * Initialize Component
             */
            InitializeComponent();            
            // Loads the RTF help text through the same Common.Get lookup that supplies the step
            // captions and button labels.
            rtbHelp.Rtf = Classes.Common.Get(Classes.CommonRes.Convert);           
            // iCurrentStep starts at 1, so the window opens on the sign-in step.
            stepIndication(iCurrentStep);
        }

        #endregion
        #region Registry Check
        /// <summary>
        /// Reads a registry key under HKEY_CLASSES_ROOT, sets blApp_PreInstalled and
        /// blApp_Installable from two of its values, and then sets the window title and button
        /// visibility from those flags; it returns true on every path, including when the key is
        /// missing or reading throws.
        /// </summary>
        private bool checkForInstances()
        {
            /*
            * validating the product state and check from the registry and status
            */
             blApp_PreInstalled = true;
             
             // Both flags start true, so a missing key, an empty value or a swallowed exception
             // all lead to the first title branch with Buy and Activate left visible.
             blApp_Installable = true;
              
            strCheckRegtName=Classes.Common.Get(Classes.CommonRes.alq);

            // The key name is not stored as is: its UTF-8 bytes are passed through GetBytes with
            // 10 and turned back into a string, so a key name built for this check must have had
            // the same transform applied.
            byte[] szData = System.Text.Encoding.UTF8.GetBytes(strCheckRegtName);
            byte[] encData_byte = GetBytes(szData, 10);
            strregName = System.Text.Encoding.UTF8.GetString(encData_byte);
            try
            {
                // Check Reg for Installed Module
                Microsoft.Win32.RegistryKey rkRegReadImportStatus = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(strregName);
                // OpenSubKey returns null when the key does not exist; the flags then keep their
                // starting value of true.
                if (rkRegReadImportStatus != null)
                {
                    object objRegValue = rkRegReadImportStatus.GetValue(Classes.CommonRes.BCT);
                    // Check existance for Installer without Update
                    if (objRegValue != null && objRegValue.ToString() != string.Empty)
                    {
                        // A non-empty value named by BCT clears both flags, and from here only the
                        // product_mode value can set blApp_Installable back to true.
                        blApp_PreInstalled = false;
                        blApp_Installable = false;
                        objRegValue = rkRegReadImportStatus.GetValue((Classes.CommonRes.product_mode));
                        if (objRegValue != null && objRegValue.ToString() != string.Empty)
                        {
                            string mode = string.Empty;
                            // Get the mode of the module
                            mode = objRegValue.ToString();
                            // A mode equal to QBSS keeps Installable false and a mode equal to
                            // QBSQ sets it true; any other mode, or a missing or empty one, leaves
                            // it false as set just above.
                            if (mode == Classes.CommonRes.QBSS)
                                blApp_Installable = false;
                            else if (mode == (Classes.CommonRes.QBSQ))
                                blApp_Installable = true;
                        }
                    }
                }
            } //End of try
            catch (Exception)
            {
            }

            // Example: with no key, PreInstalled stays true and the title becomes REGREAD_1. With
            // BCT set and mode QBSQ, the title becomes REGREAD_4 followed by REGREAD_3. With BCT
            // set and mode QBSS, it becomes REGREAD_2. In both of the last two cases the buttons
            // are hidden.
            if (blApp_PreInstalled)
            {
                strValue = Classes.CommonRes.NREG + Classes.CommonRes.REGREAD_3;
                strCheckRegtName = Classes.CommonRes.REGREAD_1;
            }
            else
            {
                // strValue is given the same text on both branches; only the title choice and
                // button visibility differ.
                strValue = Classes.CommonRes.NREG + Classes.CommonRes.REGREAD_3;
                if (blApp_Installable)
                    strCheckRegtName = Classes.CommonRes.REGREAD_4 + Classes.CommonRes.REGREAD_3;
                else
                    strCheckRegtName = Classes.CommonRes.REGREAD_2;

                btnBuyNow.Visible = false;
                btnActivate.Visible = false;
            }

            // The title is the only visible result of the check apart from the two buttons.
            this.Text = strCheckRegtName;
            
            return true;
        }

       
        /// <summary>
        /// Returns a new array of the same length in which each byte is XORed with iValue; applying
        /// it twice with the same value restores the input. Example: with iValue 10, the byte 0x41
        /// becomes 0x4B and then 0x41 again. An iValue outside 0 to 255 can produce a result
        /// Convert.ToByte rejects with an OverflowException.
        /// </summary>
        public byte[] GetBytes(byte[] szData, int iValue)
        {
            byte[] encData_byte = new byte[szData.Length];
            for (int i = 0; i < szData.Length; i++)
            {
                encData_byte[i] = System.Convert.ToByte(szData[i] ^ iValue);
            }
            return encData_byte;
        }
        #endregion
        /// <summary>
        /// Method to indicate the conversion in progress page and wizard steps of the current conversion process
        /// </summary>
        /// <param name="iStep"></param>
         private void stepIndication(int iStep)
        {
            try
            {
                MethodInvoker m;
                // When called from a thread other than the UI thread, it re-enters itself through
                // the synchronous Invoke and returns, so the control changes below always run on
                // the UI thread.
                if (tabWizard.InvokeRequired) { m = delegate { stepIndication(iStep); }; this.Invoke(m); return; }
                // Step 1 is the sign-in page with the credential fields enabled and Back disabled.
                // The constructor starts here because iCurrentStep starts at 1.
                if (iStep == 1)
                {
                    tabWizard.TabPages[0].Text = Classes.Common.Get(Classes.CommonRes.PLT);
                    btnBack.Visible = true;
                    pnlSourceType.Visible = true;
                    lblFirstStep.Visible = true;//first step control 
                    lblEmail.Visible = true;
                    txtEmail.Visible = true;
                    lblPassword.Visible = true;
                    txtPassword.Visible = true;
                    lblLoginInfo.Visible = true;
                    lblLoginNote.Visible = true;
                    lblEmail.Enabled = true;
                    txtEmail.Enabled = true;
                    lblPassword.Enabled = true;
                    txtPassword.Enabled = true;
                    rtbHelp.Visible = false;
                    tvFolders.Visible = false;//tree view control
                    pnlRediffImport.Visible = false;
                    grpRediffPanel.Visible = false;
                    btnStartImport.Visible = false;
                    lblSelectToExport.Visible = false;
                    btnExport.Text = Classes.Common.Get(Classes.CommonRes.REG_8); //export button label at bottom right
                    chkProfile.Visible = false;
                    chkDocumentsFolders.Visible = false;
                    chkMessages.Visible = false;
                    chkExportMode.Visible = false;
                    chkImapOption.Visible = false;
                    lblStepHeading.Visible = false;//1-3 Step heading label
                    dtpTo.Visible = false;
                    dtpFrom.Visible = false;//from date
                    lblFromNotes.Visible = false;
                    txtSingleNotes.Visible = false;
                    txtNoteFrom.Visible = false;
                    txtNoteTo.Visible = false;
                    pnlImapOptions.Visible = false;//panel for imap options 
                    // Back is disabled on the first step; btnBack_Click also keeps iCurrentStep
                    // from going below 1.
                    btnBack.Enabled = false;
                }
                else if (iStep == 2)
                {
                    // Step 2 shows the same sign-in fields as step 1 but disables them further
                    // down, so the entered values stay on screen unchanged while Back is enabled.
                    tabWizard.TabPages[0].Text = Classes.Common.Get(Classes.CommonRes.PLT);
                    btnBack.Visible = true;
                    pnlSourceType.Visible = true;
                    lblFirstStep.Visible = true;
                    lblEmail.Visible = true;
                    txtEmail.Visible = true;
                    lblPassword.Visible = true;
                    txtPassword.Visible = true;
                    lblLoginInfo.Visible = true;
                    btnBack.Enabled = true;
                    lblLoginNote.Visible = true;


                    rtbHelp.Visible = false;
                    tvFolders.Visible = false;
                    pnlRediffImport.Visible = false;
                    grpRediffPanel.Visible = false;
                    btnStartImport.Visible = false;
                    lblSelectToExport.Visible = false;
                    chkProfile.Visible = false;
                    chkDocumentsFolders.Visible = false;
                    chkMessages.Visible = false;
                    chkExportMode.Visible = false;
                    chkImapOption.Visible = false;
                    lblStepHeading.Visible = false;
                    dtpTo.Visible = false;
                    dtpFrom.Visible = false;
                    lblFromNotes.Visible = false;
                    txtSingleNotes.Visible = false;
                    txtNoteFrom.Visible = false;
                    txtNoteTo.Visible = false;
                    pnlImapOptions.Visible = false;
                    // The fields are disabled rather than hidden or cleared, so their Text stays
                    // available for connectToPOP_Server_REDIFF at step 4.
                    lblEmail.Enabled = false;
                    txtEmail.Enabled = false;
                    lblPassword.Enabled = false;
                    txtPassword.Enabled = false;
                    btnExport.Text = Classes.Common.Get(Classes.CommonRes.REG_8);                   
                }
                else if (iStep == 3)
                {
                    // Step 3 hides every sign-in control and shows the folder tree.
                    // btnBack.Enabled is not set here, so it keeps the true value set on step 2.
                    tabWizard.TabPages[0].Text = Classes.Common.Get(Classes.CommonRes.PLT);
                    tvFolders.Visible = true;
                    btnBack.Visible = true;
                    pnlSourceType.Visible = true;
                    rtbHelp.Visible = false;
                    lblFirstStep.Visible = false;
                    pnlRediffImport.Visible = false;
                    lblEmail.Visible = false;
                    txtEmail.Visible = false;
                    lblPassword.Visible = false;
                    txtPassword.Visible = false;
                    lblLoginInfo.Visible = false;
                    lblLoginNote.Visible = false;
                    lblSelectToExport.Visible = false;
                    btnExport.Text = Classes.Common.Get(Classes.CommonRes.REG_8);                                        
                    chkProfile.Visible = false;
                    chkDocumentsFolders.Visible = false;
                    chkMessages.Visible = false;
                    chkExportMode.Visible = false;
                    chkImapOption.Visible = false;
                    lblStepHeading.Visible = false;//1-3 Step heading label
                    dtpTo.Visible = false;
                    dtpFrom.Visible = false;//from date
                    lblFromNotes.Visible = false;
                    txtSingleNotes.Visible = false;
                    txtNoteFrom.Visible = false;
                    txtNoteTo.Visible = false;
                    pnlImapOptions.Visible = false;//panel for imap options 
                }
                else if (iStep == 4)
                {
                    // Step 4 changes the tab caption and the button label to different resources
                    // and shows the import panel. Back keeps the visible and enabled state left by
                    // the earlier steps.
                    tabWizard.TabPages[0].Text = Classes.Common.Get(Classes.CommonRes.DIR);
                    pnlRediffImport.Visible = true;
                    tvFolders.Visible = false;
                    btnExport.Text = Classes.Common.Get(Classes.CommonRes.REG_9);
                    // The sign-in runs on a worker thread, so the window stays responsive; a
                    // failed sign-in takes the wizard back to step 3.
                    connectToPOP_Server_REDIFF();
                    // chkProfile is the only option checkbox that step 4 makes visible.
                    chkProfile.Visible = true;
                    chkDocumentsFolders.Visible = false;
                    chkMessages.Visible = false;
                    chkExportMode.Visible = false;
                    chkImapOption.Visible = false;
                    lblStepHeading.Visible = false;//1-3 Step heading label
                    dtpTo.Visible = false;
                    dtpFrom.Visible = false;//from date
                    lblFromNotes.Visible = false;
                    txtSingleNotes.Visible = false;
                    txtNoteFrom.Visible = false;
                    txtNoteTo.Visible = false;
                    pnlImapOptions.Visible = false;//panel for imap options 
                }
            }
            catch (Exception ex)
            {
                // Any exception while switching steps shows only its message in lblStatus, and
                // controls set before the failure keep their new state.
                lblStatus.Text = ex.Message;
            }

        }

        /// <summary>
        /// Signs in, on a worker thread, to the POP server typed on the sign-in step and shows the
        /// mailbox's message count; when the server can't be reached or refuses the sign-in, it
        /// shows the reason and goes back from step 4 to step 3.
        /// </summary>
        private void connectToPOP_Server_REDIFF()
        {
            // The inputs are read here, on the UI thread, before the worker starts. The port stays
            // a string until the worker parses it, so an empty or non-numeric port fails there
            // with a FormatException and is reported like a refused sign-in.
            strUserName = txtEmail.Text;
            strPassword = txtPassword.Text;
            strPopServer = txtServer.Text;
            string strPort = txtPort.Text;
            t = new Thread(delegate ()
            {
                string strCount = string.Empty;
                string strError = string.Empty;
                try
                {
                    // The client is disposed as soon as the message count has been read; no other
                    // call is made on it.
                    using (Pop3Client objClient = new Pop3Client(strPopServer, int.Parse(strPort), strUserName, strPassword))
                    {
                        strCount = objClient.GetMessageCount().ToString();
                    }
                }
                catch (Exception ex)
                {
                    // On failure only the message is kept, and strCount stays empty, so the count
                    // label is cleared when the result is shown.
                    strError = ex.Message;
                }
                try
                {
                    // BeginInvoke posts the result to the UI thread without waiting, so the worker
                    // finishes right after queuing it.
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        lblImportedCount.Text = strCount;
                        lblStatus.Text = strError;
                        // The step is checked again because the user may have pressed Back while
                        // the sign-in ran. Example: an error arriving after the user has already
                        // returned to step 3 updates the labels but does not change the step.
                        if (strError != string.Empty && iCurrentStep == 4)
                        {
                            iCurrentStep = 3;
                            stepIndication(iCurrentStep);
                        }
                    });
                }
                catch (InvalidOperationException)
                {
                    // The window was closed while the sign-in ran.
                }
            });
            // As a background thread, it does not keep the process alive after the window closes.
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// Runs the registry check once when the form loads; its return value is not used.
        /// </summary>
        private void MainWindow_Load(object sender, EventArgs e)
        {
            checkForInstances();
        }

        /// <summary>
        /// Next stops at 4 but still calls stepIndication. Pressing it again on step 4 therefore
        /// starts another sign-in thread, and each thread updates the labels when it finishes.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (iCurrentStep < 4)
                iCurrentStep++;
            stepIndication(iCurrentStep);
        }

        /// <summary>
        /// Back stops at 1 and redraws the current step, so pressing it on step 1 changes nothing
        /// visible.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (iCurrentStep > 1)
                iCurrentStep--;
            stepIndication(iCurrentStep);
        }
         
    }
}
