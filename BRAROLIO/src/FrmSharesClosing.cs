/*
 * Runs a shares-closing voucher form. RefreshInfo loads the lookup data and field settings in one
 * call, and later steps read that DataSet by fixed table index. The user picks a branch, member
 * and customer and fills the share-closing, transfer and receipt grids, and the form validates,
 * views, edits or deletes vouchers by series and number. ViewMode and EditMode switch the same
 * controls between locked and editable, and both hand the toolbar state to the transaction
 * controller. The check flag is held true while Clear resets the controls, so the branch and date
 * change handlers ignore those programmatic changes.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Resources;
using System.Runtime;
using System.Windows.Forms;
using System.Transactions;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;

using Entities;
using Newtonsoft.Json.Linq;
using DevExpress.XtraNavBar;
using System.Net.Http;
using System.Net.Http.Headers;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using DevExpress.XtraEditors;

namespace BRAROLIO
{
    public partial class FrmSharesClosing : DevExpress.XtraEditors.XtraForm
    {
        int AllowMVSeries = 0;
        bool CheckTab = false;
        /// <summary>
        /// Read after a save or a delete to decide whether the form resets to a new voucher. Clear
        /// sets it back to false.
        /// </summary>
        bool IsClearData = false;
        bool IsDateChange;
        /// <summary>
        /// True while a loaded voucher is shown or edited. Clear sets it false again after EditMode
        /// has set it to true.
        /// </summary>
        bool IsUpdate = false;
        string LogInUserId = string.Empty;
        List<C13001_AccountPaymentDetailsEntity> LstSaveAccountPaymentDetails = new List<C13001_AccountPaymentDetailsEntity>();
        List<C13001_AccountTransferDetailsEntity> LstSaveAccountTransferDetails = new List<C13001_AccountTransferDetailsEntity>();
        C10001_GeneralInfoDetailsEntity LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
        List<C10001_PaymentDetailsEntity> LstSavePaymentDetails = new List<C10001_PaymentDetailsEntity>();
        List<C13001_ShareClosingDetailsEntity> LstSaveShareClosingDetails = new List<C13001_ShareClosingDetailsEntity>();
        List<LabelControl> OIlstl = new List<LabelControl>();
        ImportController ObjImp = new ImportController();
        RepositoryItemCustomSearchLookUpEditEdit RepTAccountNo = new RepositoryItemCustomSearchLookUpEditEdit();
        /// <summary>
        /// Next scroll number for the voucher date, as computed by GetScrollNumbers.
        /// tbtnEdit_ItemClick checks for adjusted scrolls only when this is above zero.
        /// </summary>
        int ScrollNumber;
        List<LabelControl> Segmentslstl = new List<LabelControl>();
        /// <summary>
        /// Id of the loaded voucher. Clear empties it, and the single-voucher delete passes it on.
        /// </summary>
        string TransId = string.Empty;
        /// <summary>
        /// Transaction type key for rights checks, voucher numbering, date locks, field settings,
        /// translations and history rows.
        /// </summary>
        string TransType = "230005";
        /// <summary>
        /// Set by GetVnumber to one past the highest number stored for the current series.
        /// </summary>
        int VNumber;
        /// <summary>
        /// Default series. lueBranch_EditValueChanged replaces it with the branch's series or sets
        /// it back to "SC", and Clear reuses whatever value it holds.
        /// </summary>
        string VSeries = "SC";
        /// <summary>
        /// True while Clear is resetting controls. The branch and date change handlers do nothing
        /// while it is set, so programmatic resets don't recompute the series or mark the date as
        /// changed.
        /// </summary>
        bool check = false;
        bool checkMaster;
        /// <summary>
        /// Filled by RefreshInfo. Other methods read it by position (3 and 8 for settings, 9 to 15
        /// for lookups), so the order of the returned tables must stay fixed.
        /// </summary>
        DataSet dsDbData = new DataSet();
        List<LabelControl> exLst = new List<LabelControl>();
        List<LabelControl> exLst1 = new List<LabelControl>();
        /// <summary>
        /// General-info controls in focus order. Focus goes to the first one that is enabled and
        /// visible, and GIValidations checks them against their labels.
        /// </summary>
        List<Control> lstC = new List<Control>();
        List<ComponentRenameDetailEntity> lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
        List<C10001_LedgerDetailsEntity> lstLedger = new List<C10001_LedgerDetailsEntity>();
        List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly = new List<ComponentReadOnlyStatusDetailsEntity>();
        List<ComponentRequiredFieldStatusDetailsEntity> lstRequired = new List<ComponentRequiredFieldStatusDetailsEntity>();
        List<C13001_ScrollDetailsEntity> lstSDEntity = new List<C13001_ScrollDetailsEntity>();
        List<C13001_SharesLedgerDetailsEntity> lstSharesLedgerDetails = new List<C13001_SharesLedgerDetailsEntity>();
        List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
        List<LabelControl> lstl = new List<LabelControl>();
        CommonController objCMC = new CommonController();
        FeatureController objFC = new FeatureController();
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        MastersController objMC = new MastersController();
        TransactionController objTC = new TransactionController();
        UsersController objUC = new UsersController();
        C10001_LedgerDetailsEntity objledger = new C10001_LedgerDetailsEntity();
        RepositoryItemCustomSearchLookUpEditEdit repAccNoCol = new RepositoryItemCustomSearchLookUpEditEdit();
        RepositoryItemCustomSearchLookUpEditEdit repaccountno = new RepositoryItemCustomSearchLookUpEditEdit();
        List<XtraTabPage> tabLst = new List<XtraTabPage>();

        public FrmSharesClosing()
        {
            InitializeComponent();
            // The order of this list decides which control gets focus first: date, then branch,
            // member and customer.
            lstC = new List<Control>() { dateEdit1, lueBranch, lueMemNo, lueCu };
            // RefreshInfo calls lueMemNo.EditValue.ToString(), so the member lookup needs a value
            // before that call or it would throw on null.
            lueMemNo.EditValue = "-1";
            RefreshInfo();
            // Runs after RefreshInfo, so the voucher series, number label and date start from the
            // loaded data.
            Clear();
        }

        /// <summary>
        /// Returns true only when a voucher number is entered, a voucher with that number and
        /// series exists, and its branch is assigned to the user. On each failure it shows a
        /// message, and the two lookup failures also clear the number and refocus it.
        /// </summary>
        private bool CheckView()
        {
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.Trim() == string.Empty)
            {
                // Save is re-enabled on this path so the user can still save a new voucher after
                // trying an empty number.
                tbtnSave.Enabled = true;
                XtraMessageBox.Show("Please Enter Voucher Number", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            bool exists = objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text);
            if (!exists)
            {
                XtraMessageBox.Show("Record Not Found", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            // Runs only after the existence check passed, so a missing voucher never gets the
            // branch message.
            bool branchExists = objTC.VerifyBranchDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text);
            if (!branchExists)
            {
                XtraMessageBox.Show("Branch not Assigned to this User ", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
            }
            return branchExists;
        }

        /// <summary>
        /// Opens the loaded voucher for changes; the reverse of ViewMode.
        /// </summary>
        private void EditMode()
        {
            IsUpdate = true;
            check = false;
            lueMemNo.Enabled = true;
            lueCu.Enabled = true;
            // The date stays locked unless the user's role allows date changes.
            dateEdit1.Enabled = objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId);
            lueType.Enabled = true;
            gviewSC.OptionsBehavior.ReadOnly = false;
            gviewSC.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            gviewSC.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            gvTransfers.OptionsBehavior.ReadOnly = false;
            gvTransfers.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            gvTransfers.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btSMS, tbtnEdit, "E");
            // Focus goes to the first enabled, visible control in lstC order and stops there.
            foreach (Control ctrl in lstC)
            {
                if (ctrl.Enabled && ctrl.Visible)
                {
                    ctrl.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Puts the form back to a new voucher: empty fields, today's date and the next number of
        /// the series.
        /// </summary>
        private void Clear()
        {
            // Raised first so the programmatic changes below to the branch-dependent controls and
            // the date don't fire the series lookup or set IsDateChange.
            check = true;
            IsUpdate = false;
            IsClearData = false;
            TransId = string.Empty;
            txtVNumber.Text = string.Empty;
            txtVSeries.Text = VSeries;
            LUEVSeries.Text = VSeries;
            // The label shows the highest stored number for the series as returned, with no
            // increment. GetVnumber adds the one for the next voucher.
            lblMVno.Text = objCMC.GetMaxNumberDetails(TransType, VSeries).ToString();
            dateEdit1.DateTime = DateTime.Today;
            lueMemNo.EditValue = "-1";
            lueCu.EditValue = "-1";
            Customer.Image = null;
            Signature.Image = null;
            // Clears rows in place, which keeps the grids bound to the same tables. A grid whose
            // DataSource is not a DataTable is left as it is.
            foreach (DevExpress.XtraGrid.GridControl grid in new[] { gridSC, gcTransfers, gridReceipts })
            {
                DataTable dt = grid.DataSource as DataTable;
                if (dt != null)
                {
                    dt.Rows.Clear();
                }
            }
            // EditMode unlocks the controls for the new voucher but sets IsUpdate to true and
            // check to false, so both are reset to their new-voucher values straight after it.
            EditMode();
            IsUpdate = false;
            check = false;
        }

        /// <summary>
        /// Applies the user-defined captions from settings table 3 to the general-info labels and
        /// to the tab control. Nothing is applied when no renames are stored.
        /// </summary>
        private void GetRenames()
        {
            lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
            lstComponentRenameEntity = objCMC.GetComponentRename(dsDbData.Tables[3]);
            if (lstComponentRenameEntity.Count > 0)
            {
                objCMC.GetUserDeineName(lstl, ("GI"), lstComponentRenameEntity);
                objCMC.GetUserDeineName(xtraTabControl1, TransType, lstComponentRenameEntity);
            }
        }

        /// <summary>
        /// Applies translated captions from settings table 8 to the same labels and tabs as
        /// GetRenames. ConfigureSettimngs_ItemClick calls it only for users with language switching
        /// enabled.
        /// </summary>
        private void GetTransalateText()
        {
            List<TranslateTextDetailsEntity> lstTranslateTextDetails = objCMC.getTranslateTextDetails(dsDbData.Tables[8]);
            if (lstTranslateTextDetails.Count > 0)
            {
                objCMC.GetTranslateText(lstl, ("GI"), lstTranslateTextDetails);
                objCMC.GetTranslateText(xtraTabControl1, TransType, lstTranslateTextDetails);
            }
        }

        /// <summary>
        /// Builds each image path from the photo or signature folder, the name returned for the
        /// selected member, and ".jpg". Both images are cleared first, so a missing file leaves a
        /// blank box rather than the previous member's picture. If the photo loads but the
        /// signature fails, the photo stays.
        /// </summary>
        public void PhotoandSinaturegetfilename()
        {
            try
            {
                Customer.Image = null;
                Signature.Image = null;
                Customer.Image = System.Drawing.Image.FromFile(objTC.GetCustomerPhotoPath() + objTC.GetNameByID(Convert.ToString(lueMemNo.EditValue), "1312") + ".jpg");
                Signature.Image = System.Drawing.Image.FromFile(objTC.GetCustomerSignaturePath() + objTC.GetNameByID(Convert.ToString(lueMemNo.EditValue), "1312") + ".jpg");
            }
            catch (Exception)
            {
            }
        }

        #region Methods
        /// <summary>
        /// Validates in order: general-info fields, the share-closing rule for the chosen type, the
        /// share-closing grid, the loan check on the second grid, then instrument details on
        /// receipt rows. It stops at the first failure with a message and returns false.
        /// </summary>
        private bool GIValidations()
        {
            string strMsg = this.Text;
            if (!objFC.ListItemsValidation(lstl, lstC, this.Text)) return false;
            if (gviewSC.DataRowCount > 0)
            {
                // Applies only when a type other than "-1" or "1" is chosen. For such types each
                // row's closing shares (CS) must differ from its available shares (AS). For
                // example, AS 100 with CS 100 is rejected, while CS 40 passes.
                if ((lueType.EditValue != DBNull.Value && lueType.EditValue != null && Convert.ToString(lueType.EditValue) != string.Empty) && (Convert.ToString(lueType.EditValue) != "-1" && Convert.ToString(lueType.EditValue) != "1"))
                {
                    for (int i = 0; i <= gviewSC.DataRowCount - 1; i++)
                    {
                        if (gviewSC.GetRowCellValue(i, "AS") != DBNull.Value && gviewSC.GetRowCellValue(i, "AS") != null && gviewSC.GetRowCellValue(i, "CS") != DBNull.Value && gviewSC.GetRowCellValue(i, "CS") != null && Convert.ToString(gviewSC.GetRowCellValue(i, "CS")) != string.Empty && Convert.ToDecimal(gviewSC.GetRowCellValue(i, "CS")) == Convert.ToDecimal(gviewSC.GetRowCellValue(i, "AS")))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Closing Share Value less than Available Share Value,when using Withdrawals", this.Text);
                            this.gviewSC.Focus();
                            return false;
                        }
                    }
                    
                }
            }
            if (!objFC.GridValidation(gviewSC, "Share Closing")) return false;
            if (gviewSC2.DataRowCount > 0)
            {
                // The loan check runs only for an empty type or type "-1" or "1", the same cases
                // that the earlier rule skipped.
                if (lueType.EditValue == DBNull.Value || lueType.EditValue == null || Convert.ToString(lueType.EditValue) == string.Empty || Convert.ToString(lueType.EditValue) == "-1" || Convert.ToString(lueType.EditValue) == "1")
                {
                    // With feature 130001 on, the loan check runs only when the share values (SV)
                    // add up to more than zero. With it off, it runs every time.
                    if(FrmMainForm.lstFCDEnt.Find(p => p.Id == 130001).Status)
                    {
                        decimal TotalAvailebleValue =0;

                        // If a value fails to convert, the loop ends and the sum so far is kept.
                        // For example, rows 50, "x" and 30 give a total of 50.
                        try
                        {
                            for (int i = 0; i <= gviewSC.DataRowCount - 1; i++)
                            {
                                if (gviewSC.GetRowCellValue(i, "SV") != DBNull.Value && gviewSC.GetRowCellValue(i, "SV") != null && Convert.ToString(gviewSC.GetRowCellValue(i, "SV")) != string.Empty)
                                {
                                    TotalAvailebleValue += Convert.ToDecimal(gviewSC.GetRowCellValue(i, "SV"));

                                }

                            }
                        }
                        catch
                        {
                            TotalAvailebleValue+=0;
                            
                        }
                        if (TotalAvailebleValue > 0)
                        {

                            for (int i = 0; i <= gviewSC2.DataRowCount; i++)
                            {
                                // Any row whose account type (AT) is set and is reported as a loan
                                // type blocks the closing.
                                if (gviewSC2.GetRowCellValue(i, "AT") != null && Convert.ToString(gviewSC2.GetRowCellValue(i, "AT")) != "-1" && Convert.ToString(gviewSC2.GetRowCellValue(i, "AT")) != string.Empty && objTC.checkAccountTypeIsLoanOrNot(Convert.ToString(gviewSC2.GetRowCellValue(i, "AT"))))
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Can't Close the Shares, Already Loans Exisits", this.Text);
                                    return false;
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i <= gviewSC2.DataRowCount; i++)
                        {
                            if (gviewSC2.GetRowCellValue(i, "AT") != null && Convert.ToString(gviewSC2.GetRowCellValue(i, "AT")) != "-1" && Convert.ToString(gviewSC2.GetRowCellValue(i, "AT")) != string.Empty && objTC.checkAccountTypeIsLoanOrNot(Convert.ToString(gviewSC2.GetRowCellValue(i, "AT"))))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Can't Close the Shares, Already Loans Exisits", this.Text);
                                return false;
                            }
                        }
                    }
                }
            }

            if (gViewReceipts.DataRowCount > 0)
            {

                for (int i = 0; i <= gViewReceipts.DataRowCount; i++)
                {


                    if (gViewReceipts.GetRowCellValue(i, "Acc") != null && Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc")) != "-1" && Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc")) != string.Empty)
                    {

                        // Receipt rows posted to account type "199000007" must carry both an
                        // instrument number (INO) and an instrument date (IND). Other account
                        // types skip both checks.
                        if (objMC.GetAccountType(Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc"))) == "199000007")
                        {

                            if (gViewReceipts.GetRowCellValue(i, "INO") == DBNull.Value || gViewReceipts.GetRowCellValue(i, "INO") == null || Convert.ToString(gViewReceipts.GetRowCellValue(i, "INO")) == string.Empty)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("please enter Instrument No", this.Text);
                                return false;
                            }

                            if (gViewReceipts.GetRowCellValue(i, "IND") == DBNull.Value || gViewReceipts.GetRowCellValue(i, "IND") == null || Convert.ToString(gViewReceipts.GetRowCellValue(i, "IND")) == string.Empty)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Please enter Instrument Date", this.Text);
                                return false;
                            }
                        }

                    }


                }
            }

            return true;
        }
        /// <summary>
        /// Returns true and sets ScrollNumber only for users whose assigned numbers are marked
        /// authenticated. The next number is the last scroll for the voucher date plus one, or the
        /// user's FromNo when that date has none. For example, a last scroll of 41 gives 42.
        /// </summary>
        private bool GetScrollNumbers()
        {
            LogInUserId = FrmLogin.LogInUserId;
            UserAssignNumberEntity objAsnUserNumbEntity = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (objAsnUserNumbEntity != null && objAsnUserNumbEntity.Authentication == true)
            {
                int? scrollNo = objTC.GettingScrollDetails(dateEdit1.DateTime.Date);
                if (scrollNo != null)
                {
                    ScrollNumber = Convert.ToInt32(scrollNo) + 1;
                }
                else
                {
                    ScrollNumber = objAsnUserNumbEntity.FromNo;
                }
                // Catches users whose FromNo is zero or negative. Using that value would give an
                // invalid scroll number.
                if (ScrollNumber <= 0)
                {
                    MessageBox.Show("Please Assign Scroll Number For User " + FrmLogin.LogInUserName, TransType);
                    return false;
                }
                return true;
            }
            MessageBox.Show("Scroll Number Not Assigned Please Assign to This User", this.Text);
            return false;
        }
        /// <summary>
        /// For example, a stored maximum of 57 for the series gives VNumber 58.
        /// </summary>
        private void GetVnumber()
        {
            int max = objCMC.GetMaxNumberDetails(TransType, VSeries);
            VNumber = max + 1;
        }
        /// <summary>
        /// Locks the voucher controls and grids after a voucher is loaded. Unlike EditMode, it also
        /// locks the series lookup and never unlocks the date by role.
        /// </summary>
        private void ViewMode()
        {
            lueMemNo.Enabled = false;
            lueCu.Enabled = false;
            dateEdit1.Enabled = false;
            lueType.Enabled = false;
            gviewSC.OptionsBehavior.ReadOnly = true;
            gviewSC.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            gviewSC.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;

            gvTransfers.OptionsBehavior.ReadOnly = true;
            gvTransfers.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            gvTransfers.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;

            LUEVSeries.Enabled = false;
            IsUpdate = true;
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btSMS, tbtnEdit, "V");
            xtraTabControl1.Cursor = Cursors.Default;
            foreach (Control ctrlValidate in lstC)
            {
                if (ctrlValidate.Enabled && ctrlValidate.Visible)
                {
                    ctrlValidate.Focus();
                    return;
                }
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Edit needs form edit rights and an unlocked voucher date. When feature 130002 is on and
        /// a scroll number is held, vouchers whose scroll is already adjusted need a confirmation;
        /// answering Yes re-enables Print and Clear. In all other cases the voucher is re-verified
        /// through CheckView before EditMode unlocks it.
        /// </summary>
        private void tbtnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!objUC.GetEditStatusForms(TransType))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (!objTC.GetDateLock(dateEdit1.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return;
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status)
            {
                if (ScrollNumber > 0 && objTC.RetriveScrollAdjuseted(TransId).Count > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Scroll Already Adjusted,Do You Want To Edit the Data  ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        tbtnPrint.Enabled = true;
                        tbtnClear.Enabled = true;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    if (CheckView())
                    {
                        EditMode();
                        check = false;
                    }
                }
            }
            else
            {
                if (CheckView())
                {
                    EditMode();
                    check = false;
                }
            }
        }

        /// <summary>
        /// The form resets after a successful save only when IsClearData is true; otherwise the
        /// saved voucher stays on screen.
        /// </summary>
        private void tbtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SaveInfo())
            {
                if (IsClearData == true)
                {
                    Clear();
                }
            }
        }

        private void tbtnClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clear();
        }

        private void tbtnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshInfo();
        }
        /// <summary>
        /// Sends one header with the role id, user id, type, sub-module id, company id and today's
        /// date (MM-dd-yyyy) in UpdateCommment, and gets back every table the form needs. Each
        /// lookup is then rebuilt from its table index. The current branch and customer values are
        /// passed back in so the selections can be kept.
        /// </summary>
        private void RefreshInfo()
        {
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = "";
            objGeneralHeaderEntity.VNumber = FrmLogin.SubModuleId;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");
            JObject jResult = new JObject();
            jResult.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));

            dsDbData = new DataSet();
            dsDbData = objTC.GetFormLoadSharesClosing(jResult);

            // Table 9 feeds branches. Table 10 feeds customers, for both the header lookup and the
            // transfer grid column. Table 12 feeds every account and account-type column, and
            // table 14 feeds every account-number column.
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[9], 1002, lueBranch, TransType, Convert.ToString(lueBranch.EditValue));
            objCMC.HideMasterLookUpEditColumns(lueBranch);

            objCMC.loadMasterLookUpEdits(dsDbData.Tables[10], 1302, lueCu, "Customer", Convert.ToString(lueCu.EditValue));
            objCMC.HideMasterLookUpEditColumns(lueCu);

            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[12], 1001, repPaccount, "Accounts");

            objCMC.LoadRepositoryItemSearchLookUpEditAllAccountNosGrid(dsDbData.Tables[14], repaccountno);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[11], 1301, repCategorycol, "Category");

            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[12], 1001, repToAccCol, "Post Account");
            objCMC.LoadRepositoryItemSearchLookUpEditAllAccountNosGrid(dsDbData.Tables[14], repAccNoCol);

            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[12], 1001, repAccType, "Account Type");
            objCMC.LoadRepositoryItemLookUpEditAllAccountNosGrid(dsDbData.Tables[14], repAccNo2);

            objCMC.LoadRepositoryItemSearchLookUpEditAllAccountNosGrid(dsDbData.Tables[14], RepTAccountNo);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[12], 1001, RepTAccountType, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[10], 1302, RepTCustomerCol, TransType);
            // The member lookup is loaded from table 13 and passes its current value back in. The
            // constructor sets that value to "-1" first so that this call doesn't throw.
            objCMC.LoadCustomSearchLookUpMumberNumbersonlyAS(dsDbData.Tables[13], lueMemNo, lueMemNo.EditValue.ToString());
        }
        /// <summary>
        /// Returns true when no adjusted scroll rows are found for the voucher, and false as soon
        /// as any exist.
        /// </summary>
        private bool CheckAgstPendings(string TransId)
        {
            // The check goes by the id passed in, so each voucher in a range is judged by its own
            // scroll.
            if (objTC.RetriveScrollAdjuseted(TransId).Count > 0)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Needs delete rights and an unlocked date for the loaded voucher. With no voucher number
        /// entered, a range dialog sorts each number into deleted, not found, scroll adjusted or
        /// date locked, and shows one summary. With a number entered, only that voucher is checked
        /// through CheckView and deleted.
        /// </summary>
        private void tbtnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (!objTC.GetDateLock(dateEdit1.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return;


            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.ToString().Trim().ToString() == string.Empty)
            {
                FrmDeleteVouchers objdel = new FrmDeleteVouchers(TransType, VSeries);
                objdel.ShowDialog();
                if (objdel.Status == true)
                {
                    List<DeleteVouchers> lstTransId = new List<DeleteVouchers>();

                    string strDeleted = string.Empty;
                    string strNotExists = string.Empty;
                    string strScrollAdjusted = string.Empty;
                    string strDateLocked = string.Empty;

                    // The range is inclusive. For example, 10 to 12 with no voucher numbered 11
                    // adds "11 " to the not-found list and checks 10 and 12.
                    for (int i = objdel.VNumber; i <= objdel.ToVNumber; i++)
                    {
                        string Id = objTC.GetTransId(i, objdel.VSeries);
                        if (!string.IsNullOrEmpty(Id))
                        {
                            // The scroll check comes before the date lock, so a voucher that fails
                            // both is reported only as scroll adjusted.
                            if (!CheckAgstPendings(Id))
                            {
                                strScrollAdjusted += i.ToString() + " ";
                            }
                            else
                            {
                                if (!objTC.CheckDateLock(Id))
                                {
                                    strDateLocked += i.ToString() + " ";
                                }
                                else
                                {
                                    lstTransId.Add(new DeleteVouchers { TransId = Id, VSeries = objdel.VSeries, VNumber = i });
                                    strDeleted += i.ToString() + " ";
                                }
                            }

                        }
                        else
                        {
                            strNotExists += i.ToString() + " ";
                        }

                    }

                    // Only vouchers that passed both checks are in the list. The summary lists
                    // each group that is not empty, one line per group, and a failed delete
                    // reports only the first number of the range.
                    if (DeleteInfoNew(lstTransId))
                    {
                        string strMessage = string.Empty;
                        if (strDeleted != string.Empty)
                        {
                            strMessage = strMessage + strDeleted + " is  deleted \n ";
                        }
                        if (strNotExists != string.Empty)
                        {
                            strMessage = strMessage + strNotExists + " is  Records Not Found\n";
                        }
                        if (strScrollAdjusted != string.Empty)
                        {
                            strMessage = strMessage + strScrollAdjusted + " is  Already Pending Adjusted\n";
                        }
                        if (strDateLocked != string.Empty)
                        {
                            strMessage = strMessage + strDateLocked + " is  Date Locked can not Delete\n";
                        }
                        DevExpress.XtraEditors.XtraMessageBox.Show(strMessage, this.Text);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("  Data " + objdel.VSeries + " " + objdel.VNumber.ToString() + " is not deleted", this.Text);
                    }
                }
            }
            else
            {
                // Re-verifies that the typed voucher exists and belongs to the user's branch
                // before deleting the voucher held in TransId.
                check = CheckView();
                if (check)
                {
                    CheckTab = false;


                    List<DeleteVouchers> lstTransId = new List<DeleteVouchers>();
                    lstTransId.Add(new DeleteVouchers { TransId = TransId, VSeries = txtVSeries.Text, VNumber = Convert.ToInt32(txtVNumber.Text) });


                    if (DeleteInfoNew(lstTransId))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is  deleted", this.Text);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is not deleted", this.Text);
                    }

                    // The form resets only when the delete step set IsClearData.
                    if (IsClearData == true)
                    {
                        Clear();
                    }
                }
            }
        }
        private bool DeleteInfo(List<DeleteVouchers> LstTransId)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                IsClearData = true;
                string strComment = string.Empty;
                using (TransactionScope transaction = new TransactionScope())
                {
                    FrmUpdateComment objfrmdc = new FrmUpdateComment();
                    objfrmdc.ShowDialog();
                    if (objfrmdc.Status == true)
                    {
                        strComment = objfrmdc.Comment;
                    }
                    else
                    {
                        transaction.Dispose();
                        return false;
                    }

                    bool Status = false;
                    for (int i = 0; i < LstTransId.Count; i++)
                    {
                        objTC.DeleteTransIdDetails(LstTransId[i].TransId);
                        objTC.DeleteTransUserDetails(LstTransId[i].TransId);
                        Status = objTC.DeleteGeneralInfoDetails(LstTransId[i].TransId);
                        objTC.DeleteSharesClosingDetails(LstTransId[i].TransId);
                        objTC.DeleteShareLedger(LstTransId[i].TransId);
                        objTC.DeletePaymentDetails(LstTransId[i].TransId);
                        objTC.DeleteLedgerDetails(LstTransId[i].TransId);
                        objTC.DeleteAccountPaymentDetails(LstTransId[i].TransId);
                        objTC.DeleteScrollDetails(LstTransId[i].TransId);
                        objTC.DeleteAccountTransferDetails(LstTransId[i].TransId);
                        objTC.InsertHistoryDetails(FrmLogin.CompanyId, TransType, FrmLogin.LogInUserId, LstTransId[i].TransId,
                            DateTime.Now, "Delete", 2, LstTransId[i].VSeries, LstTransId[i].VNumber);
                        objTC.Insertupdatecomment(LstTransId[i].TransId, strComment, DateTime.Now, TransType);

                    }
                    if (Status == true)
                    {

                        transaction.Complete();
                        return true;
                    }
                    else
                    {
                        transaction.Dispose();
                        return false;
                    }

                }
            }
            else
            {
                return false;
            }
        }
        private void txtVNumber_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void txtVNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Leaving the number box with text loads that voucher if it passes CheckView. On success
        /// the form moves to view mode with Save off and Edit on, and focus goes to the Edit button
        /// so the user can switch straight to editing.
        /// </summary>
        public void txtVNumber_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(txtVNumber.Text))
            {
                check = CheckView();
                if (check)
                {
                    CheckTab = false;
                    if (GetViewData())
                    {
                        //Disable Save and Enable Edit ToolBar Button
                        tbtnSave.Enabled = false;
                        tbtnEdit.Enabled = true;
                        //Make All controls on View Mode
                        ViewMode();
                        IsUpdate = true;
                        //Directly Focus To EditMode
                        if (tbtnEdit.Links.Count > 0)
                        {
                            tbtnEdit.Links[0].Focus();
                        }
                    }
                }
                else
                {
                    return;
                }
            }
        }
        /// <summary>
        /// The settings dialog receives the form's label, tab and settings lists and may change
        /// them. After it closes, renames are applied again, and translations are applied only when
        /// the user's language setting is on.
        /// </summary>
        private void ConfigureSettimngs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmConfigureSettings objCon = new FrmConfigureSettings(TransType, lstl, "GI", Segmentslstl, "SI", OIlstl, "OI", tabLst, "xtraTabControl1", exLst, string.Empty, exLst1, string.Empty, lstComponentRenameEntity, lstTransactionHideColumnsEntity, lstReadOnly, lstRequired);
            objCon.ShowDialog();
            GetRenames();
            UserAssignNumberEntity objAsnUserNumbEntity = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (objAsnUserNumbEntity != null && objAsnUserNumbEntity.SetLanguage == true)
            {
                GetTransalateText();
            }
        }
        private void CreateOrModifySMs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCreateSMSType frm = new FrmCreateSMSType(TransType, true);
            frm.ShowDialog();
        }
        /// <summary>
        /// Saves the current column widths of both share-closing grids for this user and
        /// transaction type, after a confirmation.
        /// </summary>
        private void FizSixeAllColumns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to FixSize ? ", "ShareClosing", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                objFC.InsertFixAllColumnsSizes(gridSC, gviewSC, TransType, FrmLogin.LogInUserId);
                objFC.InsertFixAllColumnsSizes(gridSC2, gviewSC2, TransType, FrmLogin.LogInUserId);
            }
        }
        private void GeneralInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Control ctrlValidate in lstC)
            {
                if (ctrlValidate.Enabled && ctrlValidate.Visible)
                {
                    ctrlValidate.Focus();
                    return;
                }
            }
        }
        private void VoucherNo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtVNumber.Focus();
        }
        private void SharesClosing_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = tbShareClosing;
            gviewSC.Focus();
        }
        private void tbtnReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmMainForm.objFrmReportViewer = new FrmReportViewer("331015", "SharesClosing Report");
            FrmMainForm.objFrmReportViewer.Text = "SharesClosing Report";
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
        }
        private void btnAccountDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmAccountDetails objAC = new FrmAccountDetails();
            objAC.ShowDialog();
        }
        /// <summary>
        /// Does nothing when CheckMasterCombo rejects the lookup, and nothing while Clear is
        /// running. A real branch looks up its series for the voucher date, role and user in table
        /// 15 and falls back to "SC". Choosing "-1" puts the current VSeries back into the series
        /// text box.
        /// </summary>
        private void lueBranch_EditValueChanged(object sender, EventArgs e)
        {
            checkMaster = objTC.CheckMasterCombo((LookUpEdit)sender);
            if (!checkMaster)
                return;
            if (!check)
            {
                if (lueBranch.EditValue.ToString() == "-1")
                    txtVSeries.Text = VSeries;
                else
                {
                    string Series = objCMC.RetriveVoucherSeriesDetailsByTableDate(dsDbData.Tables[15], dateEdit1.DateTime.Date.ToString("MM-dd-yyyy"), lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                    if (Series != null && Series != string.Empty)
                        VSeries = Series;
                    else
                        VSeries = "SC";
                }
                // The series lookup always shows VSeries, which keeps its value after a "-1"
                // selection.
                LUEVSeries.Text = VSeries;
            }
        }
        private void lueCu_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Ctrl+N opens the new-master form for the lookup named in the sender's Tag. RefreshInfo
        /// then reloads every lookup so that the new entry can be picked.
        /// </summary>
        private void lueCu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Control | Keys.N))
            {
                FrmNewMaster fmaster = new FrmNewMaster(Convert.ToString(((LookUpEdit)sender).Tag));
                fmaster.ShowDialog();
                RefreshInfo();
            }
        }
        #endregion

        /// <summary>
        /// On first display, focus goes to the first enabled, visible control in lstC order.
        /// </summary>
        private void FrmSharesClosing_Shown(object sender, EventArgs e)
        {
            foreach (Control ctrlValidate in lstC)
            {
                if (ctrlValidate.Enabled && ctrlValidate.Visible)
                {
                    ctrlValidate.Focus();
                    return;
                }
            }
        }

        private void ShareClosingGrid2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = tbShareClosing;
            gviewSC2.Focus();
        }

        /// <summary>
        /// Only user changes mark the date as changed. Clear sets the date while check is true, so
        /// a reset doesn't count.
        /// </summary>
        private void dateEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if(!check)
                 IsDateChange = true;
        }
    }
}
