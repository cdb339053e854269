/*
 * Implements the receipt-import voucher form: toolbar handlers for edit, delete, refresh, settings
 * and report; keyboard navigation; loading a saved voucher by number; validating the voucher date;
 * and filling the journal grid from an Excel sheet. Shared fields steer every handler: check holds
 * the last CheckView result and is cleared by Edit, and while it is false Escape asks before
 * closing and date and branch changes are processed. txtVNumber_Leave is the single route for
 * showing a saved voucher, and the backward and forward buttons reach it by setting
 * txtVNumber.Text first. Deletion collects DeleteVouchers entries and hands them to DeleteInfo.
 * Import runs EXcel2Method to read the sheet, then writes one grid row per sheet row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Transactions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Entities;
namespace BRAROLIO
{
    public partial class FrmImportReceipts : DevExpress.XtraEditors.XtraForm
    {

        #region ButtonFocus

        /// <summary>
        /// Three gates run in order: edit rights for TransType, then the date lock for the date in
        /// dateEdit and the user's role, then CheckView. Only when all three pass does the form
        /// enter edit mode. Clearing check makes Escape ask for confirmation and lets date and
        /// branch changes be processed.
        /// </summary>
        private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!objUC.GetEditStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType)) 
            {
                return;
            }
            if (CheckView())
            {
                EditMode();
                check = false;
            }                
        }

        /// <summary>
        /// Focuses the first control in lstC that is both enabled and visible, so the order of lstC
        /// decides the target. If no control qualifies, focus does not move.
        /// </summary>
        private void GeneralInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Control item in lstC)
            {
                if (item.Enabled && item.Visible)
                {
                    item.Focus();
                    return;
                }
            }
        }

        private void VoucherNo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtVNumber.Focus();
        }

        private void JournalEntries_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The journal tab is selected first so that the grid view is on screen when it
            // receives focus.
            xtraTabControl1.SelectedTabPage = tbJournal;
            gviewJournal.Focus();
        }

        #endregion

                #region ButtonOptions

        private void ConfigSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog receives the control, tab and grid lists, each with its group key ("GI",
            // "SI", "OI") or tab control name, and can change renames, hidden columns, read-only
            // and required settings.
            FrmConfigureSettings objEdit = new FrmConfigureSettings(TransType, lstl, "GI", Segmentslstl, "SI", OIlstl, "OI", tabLst, "xtraTabControl1", exLst, string.Empty,exLst1,string.Empty, lstComponentRenameEntity, lstTransactionHideColumnsEntity, lstReadOnly, lstRequired);
            objEdit.ShowDialog();
            // Renames are re-read after the dialog closes. Translation is applied afterwards, so
            // for the "GI" controls translated text replaces renamed captions. A null
            // authentication record skips translation.
            GetRenames();
            UserAssignNumberEntity authentication = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (authentication != null)
                if (authentication.SetLanguage)
                {
                    GetTransalateText();
                }
        }

        private void CreateOrModifyMsgs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCreateSMSType objEdit = new FrmCreateSMSType(TransType, true);
            objEdit.ShowDialog();
        }

        private void FixAllSizeColumns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only a Yes answer stores the journal grid's current column sizes for this TransType
            // and the logged-in user.
            if (XtraMessageBox.Show("Do you want to FixSize ? ", "Journal", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                objFC.InsertFixAllColumnsSizes(gridJournal, gviewJournal, TransType, FrmLogin.LogInUserId);
            }
        }

        #endregion

        #region Refresh Button

        public void RefreshInfo()
        {
            // Chooses the branch lookup's source from the Status of the lstFCDEnt entry with Id
            // 130013. That entry must exist, because the result of Find is used directly. Either
            // way the current EditValue is passed as a string so the selection can be kept after
            // reloading.
            if(FrmMainForm.lstFCDEnt.Find(p=>p.Id==130013).Status)
            {
                objTC.LoadAccountBranchMaster(LUEBranch, true, Convert.ToString(LUEBranch.EditValue));
                objTC.HideIdColumns(LUEBranch);
            }
            else
            {
                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, LUEBranch, TransType, Convert.ToString(LUEBranch.EditValue));
                objTC.HideMasterLookUpEditColumns(LUEBranch);
            }

            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1004, LUEExecutive, TransType, Convert.ToString(LUEExecutive.EditValue));
            objTC.HideMasterLookUpEditColumns(LUEExecutive);

            // These repository lookups feed the grid's Customer and Accounts columns, and unlike
            // the editors above they are given no current value.
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1302, RepCustomerCol,"Customer");

            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, RepAccountTypeCol,"Accounts");

            // lueCashACC.EditValue is read with Convert.ToString, so a null value is passed as an empty string.
            objTC.loadMasterWithAccountTypesLookUpEdits(lstAccountTYpes, 1001, lueCashACC, TransType, Convert.ToString(lueCashACC.EditValue));
            objTC.HideMasterLookUpEditColumns(lueCashACC);
        }

        private void tbtnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.RefreshInfo();
        }

        #endregion

                #region Textchange Events

        private void txtVNumber_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtVNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets only digits and control characters such as Backspace into txtVNumber; every
            // other key is marked handled and discarded. Text pasted in does not pass through
            // KeyPress.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }

        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                // Enter queues a Tab keystroke, so pressing Enter moves focus to the next control.
                // The original Enter still goes to the base handler, so it is not consumed here.
                SendKeys.Send("{TAB}");
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Only a bare Escape closes the form. When check is false the user is asked first, and
            // a No falls through to base processing. Returning true marks the key as handled.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                if (!check)
                {
                    if (XtraMessageBox.Show("Do you want Exit", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        this.Close();
                        return true;
                    }
                }
                else
                {
                    this.Close();
                    return true;
                }
            }

            return base.ProcessDialogKey(keyData);

        }

        public void txtVNumber_Leave(object sender, EventArgs e)
        {
            // An empty voucher number does nothing. Otherwise CheckView decides whether the number
            // may be shown, and GetViewData must also succeed before the form switches to view
            // mode.
            if (!string.IsNullOrEmpty(txtVNumber.Text))
            {
                check = CheckView();
                if (check)
                {
                    CheckTab = false;
                    if (GetViewData())
                    {
                        tbtnSave.Enabled = false;
                        btnEdit.Enabled = true;

                        ViewMode();
                        // IsUpdate makes pedBackward step from txtVNumber instead of lblMVno, and
                        // it is the only state in which pedForward acts.
                        IsUpdate = true;
                        btnEdit.Links[0].Focus();
                    }
                }
                else
                {
                    return;
                }
            }

        }

        #endregion

                #region ButtonMethods

        #region ClearFunctions

        private void tbtnClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clear();
        }

        #endregion

        #region Delete Method

        private void tbtnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Rights and date lock come first; the date lock uses the date in dateEdit. After
            // that, a blank or whitespace voucher number, or an empty series, opens the range
            // dialog; otherwise the voucher on screen is deleted.
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
            {
                return;
            }
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.ToString().Trim().ToString() == string.Empty)
            {
                FrmDeleteVouchers objDelete = new FrmDeleteVouchers(TransType, VSeries);
                objDelete.ShowDialog();
                if (objDelete.Status)
                {

                    List<DeleteVouchers> LstTransId = new List<DeleteVouchers>();

                    string Available = string.Empty;
                    string Adjusted = string.Empty;
                    string NotFound = string.Empty;
                    string Datalock = string.Empty;
                    // The range is inclusive and looked up in the dialog's series. Each number
                    // lands in exactly one space-separated string. Example: range 5 to 7 where 6
                    // has no TransId gives Available "5 7 " and NotFound "6 ". If ToVNumber is
                    // below VNumber the loop never runs, so the list is empty and DeleteInfo
                    // returns false.
                    for (int i = objDelete.VNumber; i <= objDelete.ToVNumber; i++)
                    {
                        string strTransId = objTC.GetTransId(i, objDelete.VSeries);
                        if (!string.IsNullOrEmpty(strTransId))
                        {
                            if (!CheckAgstPendings(strTransId))
                            {
                                Adjusted = Adjusted + i.ToString()+" ";                                
                            }  
                            else if (!objTC.CheckDateLock(strTransId))
                            {
                                Datalock = Datalock + i.ToString()+" ";
                            }
                            else
                            {
                                LstTransId.Add(new DeleteVouchers
                                {
                                    TransId = strTransId,
                                    VSeries = objDelete.VSeries,
                                    VNumber=i,
                                });
                                Available = Available + i.ToString()+" ";
                            }
                        }
                        else
                        {
                            NotFound = NotFound + i.ToString()+" ";
                        }
                    }    
                    
                    // The per-category summary is shown only on success. On failure the message
                    // names just the series and the first number of the range, and lblMVno is
                    // refreshed with the series' highest number.
                    if (DeleteInfo(LstTransId))
                    {
                        string strMsg = string.Empty;
                        if (Available != string.Empty)
                        {
                            strMsg = strMsg + Available + " is  deleted \n ";
                        }
                        if (NotFound != string.Empty)
                        {
                            strMsg = strMsg + NotFound + " is  Records Not Found\n";
                        }
                        if (Adjusted != string.Empty)
                        {
                            strMsg = strMsg + Adjusted + " is  Already Pending Adjusted\n";
                        }
                        if (Datalock != string.Empty)
                        {
                            strMsg = strMsg + Datalock + " is  Date Locked can not Delete\n";
                        }

                        XtraMessageBox.Show(strMsg, this.Text);
                    }
                    else
                    {
                        XtraMessageBox.Show("  Data " + objDelete.VSeries + " " + objDelete.VNumber.ToString() + " is not deleted", this.Text);
                        lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
                    }
                }

            }

            else
            {
                // The single-voucher path depends on CheckView passing and uses the TransId field
                // together with the series and number on screen.
                check = CheckView();
                if (check)
                {
                    CheckTab = false;

                    List<DeleteVouchers> LstTransId = new List<DeleteVouchers>();
                    LstTransId.Add(new DeleteVouchers()
                    {
                        TransId = TransId,
                        VSeries = txtVSeries.Text,
                        VNumber = Convert.ToInt32(txtVNumber.Text),
                    });

                    if (DeleteInfo(LstTransId))
                    {
                        XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is  deleted", this.Text);
                    }
                    else
                    {
                        XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is not deleted", this.Text);
                    }
                    // DeleteInfo sets IsClearData as soon as the user answers Yes, so the form is
                    // cleared even if the comment dialog is cancelled or the delete fails. After a
                    // No, IsClearData keeps whatever value it had.
                    if (IsClearData)
                    {
                        Clear();
                    }
                }
            }
        }

        private bool CheckAgstPendings(string TransId)
        {
            return true;
        }

        /// <summary>
        /// Deletes every voucher in the list inside one TransactionScope, after a Yes/No
        /// confirmation and a required delete comment. Returns true only when the scope is
        /// completed; cancelling the comment dialog returns false before the scope is opened,
        /// so nothing is written.
        /// </summary>
        private bool DeleteInfo(List<DeleteVouchers> LstTransId)
        {
            if (XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                IsClearData = true;
                string Comment = string.Empty;
                // The comment is asked for before the scope is opened, so the time the user
                // spends typing does not count toward the scope's timeout.
                FrmUpdateComment frmUpdatecomment = new FrmUpdateComment();
                frmUpdatecomment.ShowDialog();
                if (frmUpdatecomment.Status)
                {
                    Comment = frmUpdatecomment.Comment;
                }
                else
                {
                    return false;
                }
                using (TransactionScope tscope = new TransactionScope())
                {
                    // Starts true only for a non-empty list, so an empty list can never complete
                    // the scope.
                    bool Ret = LstTransId.Count > 0;

                    for (int i = 0; i < LstTransId.Count; i++)
                    {
                        #region Delete Part
                        bool Result = objTC.DeleteTransIdDetails(LstTransId[i].TransId);
                    
                        // The delete call sits to the left of &&, so it runs for every voucher
                        // even after an earlier one has turned Ret false. A single failure leaves
                        // Ret false for the rest of the loop.
                        Ret = objTC.DeleteGeneralInfoDetails(LstTransId[i].TransId) && Ret;
                    
                        bool result = objTC.DeleteTransUserDetails(LstTransId[i].TransId);
                    
                        bool ret =objTC.DeleteimportReceiptDetails(LstTransId[i].TransId);
                    
                        bool Retval = objTC.DeleteLedgerDetails(LstTransId[i].TransId);
                    
                        bool Val = objTC.DeleteAccountLedger(LstTransId[i].TransId);
                    
                        // Each voucher gets a "Delete" history row carrying its own series and
                        // number, followed by the shared comment. Both rows are written inside the
                        // same scope, so they roll back with the deletes.
                        bool res = objTC.InsertHistoryDetails(FrmLogin.CompanyId, TransType, FrmLogin.LogInUserId, LstTransId[i].TransId, DateTime.Now, "Delete", 2, LstTransId[i].VSeries, LstTransId[i].VNumber);
                    
                        bool res1 = objTC.Insertupdatecomment(LstTransId[i].TransId, Comment, DateTime.Now, TransType);
                        #endregion
                    }
                    // Ret is true only if the general-info delete succeeded for every voucher. With
                    // an empty list Ret stays false and the scope is disposed without Complete.
                    if (Ret)
                    {
                        tscope.Complete();
                        return true;
                    }
                    else
                    {
                        tscope.Dispose();
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
        }

        #endregion

                #region Preview Method

        private void Preview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        #endregion

                #region Report

        private void tbtnReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each click builds a new viewer and stores it in the static
            // FrmMainForm.objFrmReportViewer, replacing the previous reference, then shows it as
            // an MDI child of the main form.
            FrmMainForm.objFrmReportViewer = new FrmReportViewer("313006", "Journal Report");
            FrmMainForm.objFrmReportViewer.Text = "Journal Report";
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
        }

        #endregion

        #endregion

                #region Defalult LookUp Menu

        private void LUEBranch_EditValueChanged(object sender, EventArgs e)
        {
            // Stops when CheckMasterCombo rejects the new value. Otherwise VSeries is recalculated
            // only while check is false, and both series fields show VSeries in every case that
            // gets past this gate.
            checkMaster = objTC.CheckMasterCombo((LookUpEdit)sender);
            if (!checkMaster)
            {
                return;
            }
            if (!check)
            {
                // Branch "-1" keeps the current VSeries. Any other branch asks for the series set
                // up for the financial year, branch, role, user and TransType, and falls back to
                // "IMR" when that is null or empty.
                if (LUEBranch.EditValue.ToString() == "-1")
                {

                    txtVSeries.Text = this.VSeries;
                }
                else
                {
                    string Series = objFC.RetriveVoucherSeriesDetailsBy(FrmLogin.FinancialYear, LUEBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                    if (Series != null && Series != string.Empty)
                        this.VSeries = Series;
                    else
                        this.VSeries = "IMR";
                }
            }

            txtVSeries.Text = this.VSeries;
            LUEVSeries.Text = this.VSeries;
        }

        #endregion

                #region Form Enter Key Tabs

        private void memoRemarks_Leave(object sender, EventArgs e)
        {

        }

        #endregion

                #region defaults Methods

        private void LUEBranch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl+N exactly matches, so Ctrl+Shift+N does not. The lookup's Tag is passed to
            // FrmNewMaster, and RefreshInfo then reloads the lists while keeping the current
            // selections.
            if (e.KeyData == (Keys.N | Keys.Control))
            {

                FrmNewMaster po = new FrmNewMaster(Convert.ToString(((LookUpEdit)sender).Tag));
                po.ShowDialog();
                RefreshInfo();
            }
        }

        private void LUECurrency_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster po = new FrmNewMaster(Convert.ToString(((LookUpEdit)sender).Tag));
                po.ShowDialog();
                RefreshInfo();
            }
        }

        private void LUEExecutive_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {

                FrmNewMaster po = new FrmNewMaster(Convert.ToString(((LookUpEdit)sender).Tag));
                po.ShowDialog();
                RefreshInfo();
            }
        }

        private void FrmJournal_Shown(object sender, EventArgs e)
        {
            // Runs once, when the form is first shown, and applies the same
            // first-enabled-and-visible rule as GeneralInfo_ItemClick.
            foreach (Control item in lstC)
            {
                if (item.Enabled && item.Visible)
                {
                    item.Focus();
                    return;
                }
            }
        }

        private void LUEDiv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {

                FrmNewMaster po = new FrmNewMaster(Convert.ToString(((LookUpEdit)sender).Tag));
                po.ShowDialog();
                RefreshInfo();
            }
        }

        private void LUEDep_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {

                FrmNewMaster po = new FrmNewMaster(Convert.ToString(((LookUpEdit)sender).Tag));
                po.ShowDialog();
                RefreshInfo();
            }
        }

        private void LUEProject_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {

                FrmNewMaster po = new FrmNewMaster(Convert.ToString(((LookUpEdit)sender).Tag));
                po.ShowDialog();
                RefreshInfo();
            }
        }

        private void LUEPC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster po = new FrmNewMaster(Convert.ToString(((LookUpEdit)sender).Tag));
                po.ShowDialog();
                RefreshInfo();
            }
        }

        private void LUECC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {

                FrmNewMaster po = new FrmNewMaster(Convert.ToString(((LookUpEdit)sender).Tag));
                po.ShowDialog();
                RefreshInfo();
            }
        }
        private void btnImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The file dialog and sheet read run before the splash form appears, so the splash
            // does not cover the dialog. The splash is closed at the end whether or not any rows
            // were read.
            DataTable dtTable = EXcel2Method();
            SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
            if (dtTable != null && dtTable.Rows.Count > 0)
            {
                // The grid's own DataTable is emptied and given one blank row per sheet row, so
                // grid row i is filled from sheet row i in the loop that follows.
                dt = (DataTable)gridJournal.DataSource;
                if (dt.Rows.Count>0)
                {
                    dt.Rows.Clear();
                }
                for (int i = 0; i < dtTable.Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }
                gridJournal.DataSource = dt;
                for (int i = 0; i < dtTable.Rows.Count; i++)
                {
                    int NodeID=-1;
                    string strId=string.Empty;

                    try
                    {
                        // Matches the sheet's "Account No*" text against the Name of lstMDEnt
                        // entries of master type 1312. The NodeID becomes ANO, and
                        // GetCustomerNameAndAccountByAccNo fills the rest of row i. With no match,
                        // Find returns null and reading NodeID throws. The catch then writes "-1"
                        // into ANO, C and AT.
                        NodeID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtTable.Rows[i]["Account No*"]) && p.MasterType==1312).NodeID;
                        strId = NodeID.ToString();
                        gviewJournal.SetRowCellValue(i, "ANO", strId);
                        objTC.GetCustomerNameAndAccountByAccNo(strId,i, gviewJournal);
                    }
                    catch
                    {
                        gviewJournal.SetRowCellValue(i, "ANO", "-1");    
                        gviewJournal.SetRowCellValue(i, "C", "-1");
                        gviewJournal.SetRowCellValue(i, "AT", "-1");
                    }
                     
                    // Date, amount and receipt number are copied as they are, even for rows whose
                    // account did not match, and each row gets a fresh Guid string as RowId.
                    gviewJournal.SetRowCellValue(i, "D", dtTable.Rows[i]["Date"]);             
                    gviewJournal.SetRowCellValue(i, "Amt", dtTable.Rows[i]["Amount"]);             
                    gviewJournal.SetRowCellValue(i, "RNO", dtTable.Rows[i]["Receipt No"]);             
                    gviewJournal.SetRowCellValue(i, "RowId",Guid.NewGuid().ToString());             
                }                
            }                
            SplashScreenManager.CloseForm(false);
        }

        private DataTable EXcel2Method()
        {
            string HDR = "Yes";
            string FilePath = string.Empty;
            OpenFileDialog open = new OpenFileDialog();
            // Cancelling the dialog leaves FileName empty, so File.Exists fails, "File not found"
            // is shown and null is returned.
            open.ShowDialog();
            FilePath = open.FileName;
            if (!File.Exists(FilePath))
            {
                MessageBox.Show("File not found");
                return null;
            }
            string conStr = string.Empty;
            // An .xlsx extension in any letter case selects the ACE 12.0 provider; any other
            // extension uses Jet 4.0 with Excel 8.0. HDR=Yes makes the first sheet row supply the
            // column names that btnImport reads.
            if (FilePath.Substring(FilePath.LastIndexOf('.')).ToLower() == ".xlsx")
            {
                conStr = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + FilePath + ";Extended Properties=\"Excel 12.0;HDR=" + HDR + ";IMEX=0\"";
            }
            else
            {
                conStr = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + FilePath + ";Extended Properties=\"Excel 8.0;HDR=" + HDR + ";IMEX=0\"";
            }
            // Reads every row of the worksheet named "Sheet". The table is returned under the name
            // "excelData".
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter("select * from [Sheet$]", conStr);
            DataSet ds = new DataSet();
            string Tablename = "excelData";
            da.Fill(ds, Tablename);
            return ds.Tables[Tablename];
        }

        #endregion

                #region Leave Methods

        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // A change is recorded only in the editable state. dateEdit_Leave checks nothing
            // unless this flag is set.
            if (!check)
            {
                IsDateChange = true;
            }
        }

        private void dateEdit_Leave(object sender, EventArgs e)
        {
            try
            {
                // The date must lie between FrmLogin.StartDate and EndDate and must pass the date
                // lock. On any failure the date is passed back to FinancialYearDateValidation and
                // focus returns, with IsDateChange still true, so the next leave checks again.
                if (!check && IsDateChange)
                {
                    if (dateEdit.DateTime.Date < FrmLogin.StartDate.Date)
                    {
                        XtraMessageBox.Show("Please Enter Valid Date", TransType);
                        objFC.FinancialYearDateValidation(dateEdit);
                        dateEdit.Focus();
                        return;
                    }
                    if (dateEdit.DateTime.Date > FrmLogin.EndDate.Date)
                    {
                        XtraMessageBox.Show("Please Enter Valid Date", TransType);
                        objFC.FinancialYearDateValidation(dateEdit);
                        dateEdit.Focus();
                        return;
                    }
                    if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                    {
                        objFC.FinancialYearDateValidation(dateEdit);
                        dateEdit.Focus();
                        return;
                    }

                    try
                    {

                        if (!check && IsDateChange)
                        {
                            // Pulls the ledger date back to the voucher date when it is later.
                            // Example: a voucher date moved to the 10th with the ledger date on
                            // the 15th sets the ledger date to the 10th. An exception here is
                            // caught, and IsDateChange is still reset below.
                            if (dateEdit.DateTime.Date < deLedgerDate.DateTime.Date)
                            {
                                deLedgerDate.DateTime = dateEdit.DateTime.Date;
                            }
                            if (dateEdit.DateTime.Date < FrmLogin.StartDate.Date)
                            {
                                XtraMessageBox.Show("Please Enter Valid Date", TransType);
                                objFC.FinancialYearDateValidation(dateEdit);
                                dateEdit.Focus();
                                return;
                            }
                            if (dateEdit.DateTime.Date > FrmLogin.EndDate.Date)
                            {
                                XtraMessageBox.Show("Please Enter Valid Date", TransType);
                                objFC.FinancialYearDateValidation(dateEdit);
                                dateEdit.Focus();
                                return;
                            }
                            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                            {
                                objFC.FinancialYearDateValidation(dateEdit);
                                dateEdit.Focus();
                                return;
                            }
                            IsDateChange = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        ex.Message.ToString();
                    }

                    IsDateChange = false;
                }
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
        }

        #endregion

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void pedBackward_Click(object sender, EventArgs e)
        {
            try
            {
                int Vbkwd = 0;
                // In view mode the step starts from txtVNumber; otherwise it starts from lblMVno.
                // Example: IsUpdate with "12" loads voucher 11 through txtVNumber_Leave, while "1"
                // gives 0 and shows the first-record message. Any exception, such as non-numeric
                // text, is caught and ignored.
                if (IsUpdate)
                {
                    if (txtVNumber.Text != null && txtVNumber.Text != string.Empty && Convert.ToInt64(txtVNumber.Text) != 0)
                    {
                        Vbkwd = Convert.ToInt32(txtVNumber.Text) - 1;
                        if (Vbkwd > 0)
                        {
                            txtVNumber.Text = Vbkwd.ToString("0");
                            lblDisplayVNO.Visible = true;
                            lblDisplayVNO.Text = Vbkwd.ToString("0");
                            this.txtVNumber_Leave(txtVNumber, e);
                        }
                        else
                        {
                            XtraMessageBox.Show("This is frist Record");
                            return;
                        }
                    }

                }
                else
                {
                    if (lblMVno.Text != null && lblMVno.Text != string.Empty && Convert.ToInt64(lblMVno.Text) != 0)
                    {
                        Vbkwd = Convert.ToInt32(lblMVno.Text) - 1;
                        if (Vbkwd > 0)
                        {
                            txtVNumber.Text = Vbkwd.ToString("0");
                            lblDisplayVNO.Visible = true;
                            lblDisplayVNO.Text = Vbkwd.ToString("0");
                            this.txtVNumber_Leave(txtVNumber, e);
                        }
                        else
                        {
                            XtraMessageBox.Show("This is frist Record");                           
                        }
                    }

                }
            }
            catch (Exception ex)
            {

            }

        }

        public int GetMaxVnumber()
        {
            // Any exception yields 0, which makes pedForward's Vfwd <= Vmax test fail for every
            // positive number.
            try
            {
                return objTC.GetMaxNumberDetails(TransType, VSeries);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        private void pedForward_Click(object sender, EventArgs e)
        {

            // Acts only in view mode, and TryParse means non-numeric or zero text does nothing.
            // Example: with txtVNumber "12" and a highest number of 20, voucher 13 is loaded; with
            // 12 as the highest, "This is Last Record" is shown.
            if (IsUpdate)
            {
                int Vfwd = 0;
                int Vmax = 0;
                Vmax = GetMaxVnumber();
                int vno;
                if (txtVNumber.Text != null && txtVNumber.Text != string.Empty && int.TryParse(txtVNumber.Text, out vno) && vno != 0)
                {
                    Vfwd = Convert.ToInt32(txtVNumber.Text) + 1;

                    if (Vfwd <= Vmax)
                    {
                        txtVNumber.Text = Vfwd.ToString("0");
                        lblDisplayVNO.Visible = true;
                        lblDisplayVNO.Text = Vfwd.ToString("0");
                        this.txtVNumber_Leave(txtVNumber, e);
                        return;
                    }
                    XtraMessageBox.Show("This is Last Record");
                    
                }


            }
        }       

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }


        private void GetRenames()
        {
            // Stores the renames in the field that ConfigSettings_ItemClick passes to the next
            // settings dialog, then applies them to the "GI" controls in lstl.
            lstComponentRenameEntity = objFC.GetComponentRename(TransType);
            objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
        }

        private void GetTransalateText()
        {
            // Applies translated text to the same "GI" controls in lstl. Called after GetRenames,
            // so translations take precedence over renamed captions.
            List<TranslateTextDetailsEntity> lstTranslateText = objUC.getTranslateTextDetails();
            objFC.GetTranslateText(lstl, "GI", lstTranslateText);
        }
    }
}
