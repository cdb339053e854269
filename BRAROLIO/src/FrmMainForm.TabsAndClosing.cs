/*
 * Turns ribbon gallery clicks into tabbed child windows and runs the main window's shutdown
 * sequence. TransactionsGalleryButtonItemClick maps each item's Tag string to a form class, and
 * AddNewTabMasters makes that form an MDI child of this window and styles its tab header through
 * the document manager. Closing goes through OnFormClosing, which asks for confirmation via
 * FrmExit. The closed handler then reports the user and company to a web service, offers a SQL
 * Server backup once and exits the application. The sss property marks a restart already in
 * progress so both closing steps are skipped, and SS records that the backup question has already
 * been asked, including by the manual backup button.
 */
using DevExpress.XtraBars.Ribbon;
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Entities;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using DevExpress.XtraTab;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;

namespace BRAROLIO
{
    public partial class FrmMainForm : XtraForm
    {
        /// <summary>
        /// Every click builds a fresh form instance and opens it as a new tab. The previous
        /// instance held in the same field stays open, so choosing the same entry twice gives two
        /// tabs. The item's Caption becomes the tab title.
        /// </summary>
        public void TransactionsGalleryButtonItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // ToString on a null Tag throws before any case is chosen, so every gallery item
            // routed here needs a Tag. Tags that match no case fall through to the report viewer
            // at the end.
            switch (e.Item.Tag.ToString())
            {   
                
                case "230032":
                    OFrmLoanReceived = new FrmLoanReceived();
                    AddNewTabMasters(OFrmLoanReceived, e.Item.Caption);
                    break;
                case "230031":
                    OFrmNOC = new FrmNOC();
                    AddNewTabMasters(OFrmNOC, e.Item.Caption);
                    break;
                case "230030":
                    OFrmLoanSactioned = new FrmLoanSactioned ();
                    AddNewTabMasters(OFrmLoanSactioned, e.Item.Caption);
                    break;

                case "230028":
                    OFrmSeizedProperties = new FrmSeizedProperties();
                    AddNewTabMasters(OFrmSeizedProperties, e.Item.Caption);
                    break;
                case "230029":
                    OFrmReleaseProperties = new FrmReleaseProperties();
                    AddNewTabMasters(OFrmReleaseProperties, e.Item.Caption);
                    break;
                case "240004":
                    objFrmRecovery = new FrmRecovery();
                    AddNewTabMasters(objFrmRecovery, e.Item.Caption);
                    break;
                // Tags 210001 to 210004 all open FrmReceipts and hand it the tag itself, so one
                // form class serves four entries and is told which one by the code it receives.
                case "210001":
                    objFrmReceipts = new FrmReceipts(e.Item.Tag.ToString());
                    AddNewTabMasters(objFrmReceipts, e.Item.Caption);
                    break;
                case "210002":
                    objFrmReceipts = new FrmReceipts(e.Item.Tag.ToString());
                    AddNewTabMasters(objFrmReceipts, e.Item.Caption);
                    break;
                case "210003":
                    objFrmReceipts = new FrmReceipts(e.Item.Tag.ToString());
                    AddNewTabMasters(objFrmReceipts, e.Item.Caption);
                    break;
                case "210004":
                    objFrmReceipts = new FrmReceipts(e.Item.Tag.ToString());
                    AddNewTabMasters(objFrmReceipts, e.Item.Caption);
                    break;
                case "210005":
                    objFrmJournal = new FrmJournal();
                    AddNewTabMasters(objFrmJournal, e.Item.Caption);
                    break;
                case "210006":
                    // As with receipts, 210006 and 210007 both open FrmDebitNote with their own
                    // tag passed in.
                    objFrmDebitNote = new FrmDebitNote(e.Item.Tag.ToString());
                    AddNewTabMasters(objFrmDebitNote, e.Item.Caption);
                    break;
                case "210007":
                    objFrmDebitNote = new FrmDebitNote(e.Item.Tag.ToString());
                    AddNewTabMasters(objFrmDebitNote, e.Item.Caption);
                    break;
                case "210008":
                    objFrmOpeningBalance = new FrmOpeningBalances();
                    AddNewTabMasters(objFrmOpeningBalance, e.Item.Caption);
                    break;
                case "210009":
                    objFrmBankReconciliation = new FrmBankReconciliation();
                    AddNewTabMasters(objFrmBankReconciliation, e.Item.Caption);
                    break;
                case "210010":
                    objFrmBankWithDrawals = new FrmBankWithDrawals();
                    AddNewTabMasters(objFrmBankWithDrawals, e.Item.Caption);
                    break;
                case "220201":
                    // FrmPurchaseInvoice serves eleven tags (220101, 220201 to 220205 and 220301
                    // to 220305), each passed through to the constructor. The tags 220102 to
                    // 220105 open separate forms of their own.
                    objFrmPurchaseInvoice = new FrmPurchaseInvoice(e.Item.Tag.ToString());
                    AddNewTabMasters(objFrmPurchaseInvoice, e.Item.Caption);
                    break;
                case "220203":
                    objFrmPurchaseInvoice = new FrmPurchaseInvoice(e.Item.Tag.ToString());
                    AddNewTabMasters(objFrmPurchaseInvoice, e.Item.Caption);
                    break;
                case "220204":
                    objFrmPurchaseInvoice = new FrmPurchaseInvoice(e.Item.Tag.ToString());
                    AddNewTabMasters(objFrmPurchaseInvoice, e.Item.Caption);
                    break;
                case "220101":
                    objFrmPurchaseInvoice = new FrmPurchaseInvoice(e.Item.Tag.ToString());
                    AddNewTabMasters(objFrmPurchaseInvoice, e.Item.Caption);
                    break;
                case "220102":
                    objFrmAssignExecutives = new FrmAssignExecutives();
                    AddNewTabMasters(objFrmAssignExecutives, e.Item.Caption);
                    break;
                case "220104":
                    objFrmCreateBOM = new FrmCreateBOM();
                    AddNewTabMasters(objFrmCreateBOM, e.Item.Caption);
                    break;
                case "220105":
                    objFrmDirectProduction = new FrmDirectProduction();
                    AddNewTabMasters(objFrmDirectProduction, e.Item.Caption);
                    break;
                case "220103":
                    objFrmAssignCustomersToProducts = new FrmAssignCustomersToProducts();
                    AddNewTabMasters(objFrmAssignCustomersToProducts, e.Item.Caption);
                    break;
                case "220202":
                    objFrmPurchaseInvoice = new FrmPurchaseInvoice(e.Item.Tag.ToString());
                    AddNewTabMasters(objFrmPurchaseInvoice, e.Item.Caption);
                    break;
                case "220205":
                    objFrmPurchaseInvoice = new FrmPurchaseInvoice(e.Item.Tag.ToString());
                    AddNewTabMasters(objFrmPurchaseInvoice, e.Item.Caption);
                    break;
                case "220301":
                    objFrmPurchaseInvoice = new FrmPurchaseInvoice(e.Item.Tag.ToString());
                    AddNewTabMasters(objFrmPurchaseInvoice, e.Item.Caption);
                    break;
                case "220302":
                    objFrmPurchaseInvoice = new FrmPurchaseInvoice(e.Item.Tag.ToString());
                    AddNewTabMasters(objFrmPurchaseInvoice, e.Item.Caption);
                    break;
                case "220303":
                    objFrmPurchaseInvoice = new FrmPurchaseInvoice(e.Item.Tag.ToString());
                    AddNewTabMasters(objFrmPurchaseInvoice, e.Item.Caption);
                    break;
                case "220304":
                    objFrmPurchaseInvoice = new FrmPurchaseInvoice(e.Item.Tag.ToString());
                    AddNewTabMasters(objFrmPurchaseInvoice, e.Item.Caption);
                    break;
                case "220305":
                    objFrmPurchaseInvoice = new FrmPurchaseInvoice(e.Item.Tag.ToString());
                    AddNewTabMasters(objFrmPurchaseInvoice, e.Item.Caption);
                    break;
                case "230001":
                    objFrmMemberShipRegistration = new FrmMemberShipRegistration();
                    AddNewTabMasters(objFrmMemberShipRegistration, e.Item.Caption);
                    break;
                case "230002":
                    objFrmAdditionalShares = new FrmAdditionalShares();
                    AddNewTabMasters(objFrmAdditionalShares, e.Item.Caption);
                    break;
                case "230003":
                    objFrmSharesTransfer = new FrmSharesTransfer();
                    AddNewTabMasters(objFrmSharesTransfer, e.Item.Caption);
                    break;
                case "230004":
                    objFrmSharesDividend = new FrmSharesDividend();
                    AddNewTabMasters(objFrmSharesDividend, e.Item.Caption);
                    break;
                case "230005":
                    objFrmSharesClosing = new FrmSharesClosing();
                    AddNewTabMasters(objFrmSharesClosing, e.Item.Caption);
                    break;
                case "230006":
                    objFrmDeposits = new FrmDeposits();
                    AddNewTabMasters(objFrmDeposits, e.Item.Caption);
                    break;
                case "230007":
                    objFrmLoans = new FrmLoans();
                    AddNewTabMasters(objFrmLoans, e.Item.Caption);
                    break;
                case "230047":
                    objFrmLoansApplication = new FrmLoansApplication();
                    AddNewTabMasters(objFrmLoansApplication, e.Item.Caption);
                    break;
                case "230048":
                    objFrmLoanApproval = new FrmLoanApproval();
                    AddNewTabMasters(objFrmLoanApproval, e.Item.Caption);
                    break;
                case "230008":
                    // Tags 230008 to 230011 share FrmSReceipt. Convert.ToString is used here, but
                    // the Tag cannot be null at this point because the switch already called
                    // ToString on it.
                    objFrmSReceipt = new FrmSReceipt(Convert.ToString(e.Item.Tag));
                    AddNewTabMasters(objFrmSReceipt, e.Item.Caption);
                    break;
                case "230009":
                    objFrmSReceipt = new FrmSReceipt(Convert.ToString(e.Item.Tag));
                    AddNewTabMasters(objFrmSReceipt, e.Item.Caption);
                    break;
                case "230010":
                    objFrmSReceipt = new FrmSReceipt(Convert.ToString(e.Item.Tag));
                    AddNewTabMasters(objFrmSReceipt, e.Item.Caption);
                    break;
                case "230011":
                    objFrmSReceipt = new FrmSReceipt(Convert.ToString(e.Item.Tag));
                    AddNewTabMasters(objFrmSReceipt, e.Item.Caption);
                    break;
                case "230012":
                    objFrmTransfers = new FrmTransfers();
                    AddNewTabMasters(objFrmTransfers, e.Item.Caption);
                    break;
                case "230013":
                    objFrmInterestCalculations = new FrmInterestCalculations();
                    AddNewTabMasters(objFrmInterestCalculations, e.Item.Caption);
                    break;
                case "230014":
                    objFrmAdditionalLoans = new FrmAdditionalLoans();
                    AddNewTabMasters(objFrmAdditionalLoans, e.Item.Caption);
                    break;
                case "230015":
                    objFrmLoanReceipts = new FrmLoanReceipts();
                    AddNewTabMasters(objFrmLoanReceipts, e.Item.Caption);
                    break;
                case "230016":
                    objFrmAccountClosing = new FrmAccountClosing();
                    AddNewTabMasters(objFrmAccountClosing, e.Item.Caption);
                    break;
                case "230017":
                    objFrmMultipleLoanReceipts = new FrmMultipleLoansReceipt();
                    AddNewTabMasters(objFrmMultipleLoanReceipts, e.Item.Caption);
                    break;
                case "230023":
                    OFrmLoanReschedule = new FrmLoanReschedule();
                    AddNewTabMasters(OFrmLoanReschedule, e.Item.Caption);
                    break;
                case "230021":
                    objInform = new FrmInformationScreen();
                    AddNewTabMasters(objInform, e.Item.Caption);
                    break;
                case "230024":
                    objFrmImportReceipts = new FrmImportReceipts();
                    AddNewTabMasters(objFrmImportReceipts, e.Item.Caption);
                    break;
                case "230040":
                    objFrmMeetingMinutes = new FrmMeetingMinutes();
                    AddNewTabMasters(objFrmMeetingMinutes, e.Item.Caption);
                    break;
                case "230043":
                    objFrmComissionPayments = new FrmComissionPayments();
                    AddNewTabMasters(objFrmComissionPayments, e.Item.Caption);
                    break;
                case "230036":
                    objFrmLockerAllotment = new FrmLockerAllotment();
                    AddNewTabMasters(objFrmLockerAllotment, e.Item.Caption);
                    break;
                case "230026":
                    objFrmStudentRegistration = new FrmStudentRegistration();
                    AddNewTabMasters(objFrmStudentRegistration, e.Item.Caption);
                    break;
                case "230049":
                    objFrmCustomerSheetReport = new FrmCustomerSheetReport();
                    AddNewTabMasters(objFrmCustomerSheetReport, e.Item.Caption);
                    break;

                case "230018":
                    objFrmPigmy = new FrmPigmy();
                    AddNewTabMasters(objFrmPigmy, e.Item.Caption);
                    break;
                case "230019":
                    objFrmCustomerCreation = new FrmCustomerCreation();
                    AddNewTabMasters(objFrmCustomerCreation, e.Item.Caption);
                    break;
                case "230020":
                    objFrmDemonitization = new FrmDemonitization();
                    AddNewTabMasters(objFrmDemonitization, e.Item.Caption);
                    break;
                case "240001":
                    objFrmMilkCollected = new FrmMilkCollected();
                    AddNewTabMasters(objFrmMilkCollected, e.Item.Caption);
                    break;
                case "240002":
                    objFrmNInterestCalculation = new FrmNInterestCalculation();
                    AddNewTabMasters(objFrmNInterestCalculation, e.Item.Caption);
                    break;
                case "240003":
                    objFrmFrmOpeningBalne = new FrmOpeningBalnce();
                    AddNewTabMasters(objFrmFrmOpeningBalne, e.Item.Caption);
                    break;
                case "250001":
                    // FrmAssetOpenings is shared by tags 250001 to 250005, each receiving its own
                    // tag.
                    objFrmAssetOpenings = new FrmAssetOpenings(e.Item.Tag.ToString());
                    AddNewTabMasters(objFrmAssetOpenings, e.Item.Caption);
                    break;
                case "250002":
                    objFrmAssetOpenings = new FrmAssetOpenings(e.Item.Tag.ToString());
                    AddNewTabMasters(objFrmAssetOpenings, e.Item.Caption);
                    break;
                case "250003":
                    objFrmAssetOpenings = new FrmAssetOpenings(e.Item.Tag.ToString());
                    AddNewTabMasters(objFrmAssetOpenings, e.Item.Caption);
                    break;
                case "250004":
                    objFrmAssetOpenings = new FrmAssetOpenings(e.Item.Tag.ToString());
                    AddNewTabMasters(objFrmAssetOpenings, e.Item.Caption);
                    break;
                case "250005":
                    objFrmAssetOpenings = new FrmAssetOpenings(e.Item.Tag.ToString());
                    AddNewTabMasters(objFrmAssetOpenings, e.Item.Caption);
                    break;
                case "250006":
                    // FrmLeaseOut gets a literal code equal to the matched tag instead of reading
                    // the Tag, so renumbering either lease case means changing both strings.
                    objFrmLeaseOut = new FrmLeaseOut("250006");
                    AddNewTabMasters(objFrmLeaseOut, e.Item.Caption);
                    break;
                case "250007":
                    objFrmLeaseOut = new FrmLeaseOut("250007");
                    AddNewTabMasters(objFrmLeaseOut, e.Item.Caption);
                    break;
                case "250008":
                    objFrmDepreciation = new FrmDepreciation();
                    AddNewTabMasters(objFrmDepreciation, e.Item.Caption);
                    break;
                default:
                    // Fallback for any other tag: the tag is handed to FrmReportViewer, so a new
                    // report entry needs only a Tag value that no case above uses.
                    objFrmReportViewer = new FrmReportViewer(e.Item.Tag.ToString());
                    AddNewTabMasters(objFrmReportViewer, e.Item.Caption);
                    break;
            }
        }

        /// <summary>
        /// Hosts frm as a tab of this window. MdiParent is set before Show so the form opens inside
        /// this window instead of as a separate top-level window. GetDocument runs after Show
        /// because the manager has a document for the child once it is displayed. FormName becomes
        /// the form's Text, which the tab shows as its header.
        /// </summary>
        public void AddNewTabMasters(Form frm, string FormName)
        {
            frm.Text = FormName;
            frm.MdiParent = this;
            frm.Show();
            // The header font is set on this one document, Georgia 9.75 point regular, not on the
            // whole view, so each new tab gets it as it is added.
            Document doc = manager.GetDocument(frm) as Document;
            ((PageAppearance)doc.Appearance).Header.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }

        private void FrmMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            
         }

        /// <summary>
        /// Both exit commands only call Close, so they pass through the confirmation in
        /// OnFormClosing and the work in the closed handler like any other close.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Same as the menu exit: Close triggers the confirmation and the closing sequence.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Runs before the form closes for any reason. With sss false the user must confirm through
        /// FrmExit, and a false Status keeps the window open by setting Cancel. With sss true, set
        /// by the restart button, the close proceeds without asking.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (sss==false)
            {
              
                // A Windows shutdown closes without the dialog, so a modal prompt cannot hold up
                // the session ending.
                if (e.CloseReason == CloseReason.WindowsShutDown) return;

                FrmExit ofrmexit = new FrmExit();
                // ShowDialog blocks until FrmExit is closed, and its Status is read only
                // afterwards.
                ofrmexit.ShowDialog();
                if (ofrmexit.Status == false)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// After the window has closed, unless a restart is in progress, this reports the user to
        /// the web service, offers a backup if none has been offered yet and ends the application.
        /// </summary>
        private void FrmMainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sss == false)
            {

                // Sends the same record as the restart button: action code "103", the signed-in
                // user name, id and company, an empty password and today's date in MM-dd-yyyy
                // form.
                TestWebApi.APIGeneralServiceDetails Cloud = new TestWebApi.APIGeneralServiceDetails();
                CheckLoginUserDetailsEntity CheckLoginUserDetails = new CheckLoginUserDetailsEntity
                {
                    Action = "103",
                    UserName = FrmLogin.LogInUserName,
                    Password = "",
                    UserId = FrmLogin.LogInUserId,
                    CompanyId = FrmLogin.CompanyId,
                    Date = DateTime.Today.Date.ToString("MM-dd-yyyy"),

                };


                JObject Checkheaders = new JObject();
                // The record travels as a JSON string stored under the single key "Header", not as
                // nested JSON properties.
                Checkheaders.Add("Header", JsonConvert.SerializeObject(CheckLoginUserDetails));
                Cloud.CheckLoginDetails(Checkheaders);
                // SS is also set by brBackup, so a user who already ran a manual backup this
                // session is not asked again on exit.
                if (SS == false)
                {
                    DialogResult Result = XtraMessageBox.Show("Do you want BackUp ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    // Marked before the answer is acted on, so the prompt appears at most once
                    // even if the backup below fails.
                    SS = true;
                    if (Result == DialogResult.Yes)
                    {
                        try
                        {
                            // The backup folder comes from the company's OtherInfo10 setting. With
                            // no record or an empty value the user is told to set it and the
                            // method returns at once, before either Application.Exit call below.
                            C10001_OtherInfoDetailsEntity OOtherInfo = objTCC.RetriveOtherInfoDetails(FrmLogin.CompanyId);
                            if (OOtherInfo!=null && OOtherInfo.OtherInfo10 != String.Empty)
                            {
                                // Path is a member of the form, so the folder read here stays set
                                // for later use in this session.
                                Path = OOtherInfo.OtherInfo10;

                            }
                            else
                            {
                                XtraMessageBox.Show("Please Mention BackUp Path", this.Text);
                                return;
                            }
                            // Builds database_user(ddMMyyyy)_(HHmmss). For database Acc, user
                            // admin, at 14:07:09 this gives Acc_admin(DDMMYYYY)_(140709), where
                            // DDMMYYYY stands for today's eight date digits.
                            String BackupName = FrmLogin.strsqlDatabase + "_" + FrmLogin.LogInUserName + "(" + DateTime.Today.ToString("ddMMyyyy") + ")" + "_(" + DateTime.Now.ToString("HHmmss") + ")";
                            SqlConnection Connection = new SqlConnection(FrmLogin.ConnPath);
                            Connection.Open();
                            int n = 0;
                            // BACKUP DATABASE accepts the database name and target file as
                            // parameters, so neither value is pasted into the SQL text. The disk
                            // path is resolved by the SQL Server service on its own machine, not
                            // on this workstation.
                            SqlCommand Command = new SqlCommand("backup database @DatabaseName to disk=@BackupFile", Connection);
                            Command.Parameters.AddWithValue("@DatabaseName", FrmLogin.strsqlDatabase);
                            // Path is joined directly to the name, so the stored folder needs a
                            // trailing separator. "D:\Backups\" gives
                            // "D:\Backups\Acc_admin(...).bak", while "D:\Backups" would run the
                            // folder and file names together.
                            Command.Parameters.AddWithValue("@BackupFile", Path + BackupName + ".bak");
                            // 720 seconds, twelve minutes, where the default command timeout is 30
                            // seconds.
                            Command.CommandTimeout = 720;
                            n = Command.ExecuteNonQuery();
                            Connection.Close();
                            // The value returned by ExecuteNonQuery decides the message: any
                            // nonzero value reports success and zero reports an error.
                            if (n != 0)
                            {
                                XtraMessageBox.Show("Backup Successfully Completed");
                            }
                            else
                            {
                                XtraMessageBox.Show("Error Occur");
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure while opening the connection or running the backup is
                            // shown as its message text, and the method then goes on to exit.
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        // Declining the backup exits straight away.
                        Application.Exit();
                    }
                }
                // Reached after a backup attempt or when the prompt had already been shown, so the
                // application ends on every path except the missing-path return above.
                Application.Exit();
            }
        }

        /// <summary>
        /// The restart button sets this to true. While it is true, OnFormClosing skips the exit
        /// confirmation, and the closed handler skips its web-service call, backup prompt and
        /// Application.Exit.
        /// </summary>
        public bool sss { get; set; } = false;
        /// <summary>
        /// Restarts the program. It marks the restart first so Close neither asks for confirmation
        /// nor repeats the closing sequence. It sends the web-service record itself because the
        /// closed handler will skip it, then starts a new process before closing this window.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            sss = true;
            TestWebApi.APIGeneralServiceDetails Cloud = new TestWebApi.APIGeneralServiceDetails();
            CheckLoginUserDetailsEntity CheckLoginUserDetails = new CheckLoginUserDetailsEntity
            {
                Action = "103",
                UserName = FrmLogin.LogInUserName,
                Password = "",
                UserId = FrmLogin.LogInUserId,
                CompanyId = FrmLogin.CompanyId,
                Date = DateTime.Today.Date.ToString("MM-dd-yyyy"),

            };


            JObject Checkheaders = new JObject();
            Checkheaders.Add("Header", JsonConvert.SerializeObject(CheckLoginUserDetails));
            Cloud.CheckLoginDetails(Checkheaders);

            Process Procobj = new Process();
            // The executable name is joined to FrmLogin.sysPath without a separator, so sysPath
            // must already end in one.
            Procobj.StartInfo.FileName = FrmLogin.sysPath + "BRAROLIO.exe";
            Procobj.Start();
            // Close comes after Start so the new instance is already launching when this window
            // closes.
            this.Close();

        }

        /// <summary>
        /// Opens the favourites dialog modally, and nothing is read back from it here.
        /// </summary>
        private void btnAddForm_Click(object sender, EventArgs e)
        {
            FrmFavourites objfrm = new FrmFavourites();
            objfrm.ShowDialog();
        }

        /// <summary>
        /// Styles a list item from the code held in its ToolTipText. "1" to "4" choose blue, green,
        /// red or violet text with image index 0 to 3, all in Georgia 11.25 point; any other value
        /// leaves the item unchanged. For example "3" gives red text and image index 2.
        /// </summary>
        private void HighLites(ListViewItem tn)
        {

            if (tn.ToolTipText == "1")
            {
                tn.ForeColor = Color.Blue;
                tn.Font = new System.Drawing.Font("Georgia", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                tn.ImageIndex = 0;
            }

            if (tn.ToolTipText == "2")
            {
                tn.ForeColor = Color.Green;
                tn.Font = new System.Drawing.Font("Georgia", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                tn.ImageIndex = 1;

            }
            if (tn.ToolTipText == "3")
            {
                tn.ForeColor = Color.Red;
                tn.Font = new System.Drawing.Font("Georgia", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                tn.ImageIndex = 2;
            }

            if (tn.ToolTipText == "4")
            {
                tn.ForeColor = Color.Violet;
                tn.Font = new System.Drawing.Font("Georgia", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                tn.ImageIndex = 3;
            }
        }

        /// <summary>
        /// Ctrl+A opens FrmNewMaster for code "100001" as a modal dialog. KeyData must equal
        /// exactly Control plus A, so Ctrl+Shift+A or other combinations do nothing. Any exception
        /// from building or showing the dialog is swallowed.
        /// </summary>
        private void FrmMainForm_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == (Keys.Control | Keys.A))
                {
                    newMst= new FrmNewMaster( "100001");
                    newMst.ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Manual backup from the ribbon. It does the same work as the close-time backup but leaves
        /// the application running afterwards.
        /// </summary>
        private void brBackup_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult Result = XtraMessageBox.Show("Do you want BackUp ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            // Setting SS here, whatever the answer, stops the closed handler from asking about a
            // backup again this session.
            SS = true;
            if (Result == DialogResult.Yes)
            {
                try
                {
                    C10001_OtherInfoDetailsEntity OOtherInfo = objTCC.RetriveOtherInfoDetails(FrmLogin.CompanyId);
                    // Same rule as at close: a missing record or an empty OtherInfo10 ends the
                    // method after a message.
                    if (OOtherInfo != null && OOtherInfo.OtherInfo10 != String.Empty)
                    {
                        Path = OOtherInfo.OtherInfo10;

                    }
                    else
                    {
                        XtraMessageBox.Show("Please Mention BackUp Path", this.Text);
                        return;
                    }
                    // Same name pattern as the close-time backup, so files from either path sort
                    // together by database and user.
                    String BackupName = FrmLogin.strsqlDatabase + "_" + FrmLogin.LogInUserName + "(" + DateTime.Today.ToString("ddMMyyyy") + ")" + "_(" + DateTime.Now.ToString("HHmmss") + ")";
                    SqlConnection Connection = new SqlConnection(FrmLogin.ConnPath);
                    Connection.Open();
                    int n = 0;
                    SqlCommand Command = new SqlCommand("backup database @DatabaseName to disk=@BackupFile", Connection);
                    Command.Parameters.AddWithValue("@DatabaseName", FrmLogin.strsqlDatabase);
                    Command.Parameters.AddWithValue("@BackupFile", Path + BackupName + ".bak");
                    Command.CommandTimeout = 720;
                    // The backup runs synchronously on the UI thread, so the window does not
                    // respond until it finishes or the 720-second timeout passes.
                    n = Command.ExecuteNonQuery();
                    Connection.Close();
                    if (n != 0)
                    {
                        XtraMessageBox.Show("Backup Successfully Completed");
                    }
                    else
                    {
                        XtraMessageBox.Show("Error Occur");
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Releases the designer's components container when disposing explicitly, then lets the
        /// base form free its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, which is the finalizer path, only the base call runs,
            // because other managed objects may already have been finalized.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
