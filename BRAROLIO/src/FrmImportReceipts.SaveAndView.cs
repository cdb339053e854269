/*
 * Runs the import receipt voucher form through three states. Clear prepares a new voucher with the
 * next series and number. CheckView and GetViewData load a saved voucher by series and number, and
 * ViewMode and EditMode lock or unlock it. SaveInfo checks the header and grid lines, then in one
 * transaction writes the voucher header, ledger date, receipt lines, ledger and account ledger
 * rows and a history entry. IsUpdate makes SaveInfo rewrite the existing TransId instead of
 * creating a voucher, and IsDelete blocks the Delete key in the journal grid; Load must fill lstC
 * before Clear runs, because Clear enables and focuses those controls.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmImportReceipts
    {
        /// <summary>
        /// Used only by SaveInfo, to write the header entity and the batched ledger lines; every
        /// other write goes through objTC.
        /// </summary>
        TestWebApi.TransController objTrans = new TestWebApi.TransController();

        #region Methods

        /// <summary>
        /// Returns the form to new-voucher state. The grid table dt is built once from objCol's
        /// field names and afterwards only emptied, so the columns bound to gridJournal stay the
        /// same from one clear to the next.
        /// </summary>
        private void Clear()
        {
            IsUpdate = false;
            check = false;
            TransId = string.Empty;
            dateEdit.DateTime = DateTime.Today;
            deLedgerDate.DateTime = DateTime.Today;
            IsLedgerDateEdit = false;
            memoRemarks.Text = "";
            LUEExecutive.EditValue = LUEExecutive.Properties.GetKeyValueByDisplayText("Select");
            foreach (Control ctrl in lstC)
                ctrl.Enabled = true;
            if (dt == null)
            {
                dt = new DataTable("ImportReceipts");
                for (int i = 0; i < objCol.Count; i++)
                    dt.Columns.Add(objCol[i].FieldName);
            }
            dt.Rows.Clear();
            gridJournal.DataSource = dt;
            gviewJournal.OptionsBehavior.ReadOnly = false;
            IsDelete = false;
            // The series is looked up again only when a branch is chosen; with no branch, VSeries
            // keeps its previous value. An empty result from the lookup falls back to IMR.
            if (LUEBranch.EditValue != null && Convert.ToString(LUEBranch.EditValue) != "-1")
            {
                string Vseries = objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, Convert.ToString(LUEBranch.EditValue), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                VSeries = string.IsNullOrEmpty(Vseries) ? "IMR" : Vseries;
            }
            txtVSeries.Text = VSeries;
            LUEVSeries.Text = VSeries;
            txtVNumber.Text = "";
            txtVNumber.Enabled = true;
            txtVNumber.ReadOnly = false;
            // lblMVno shows the current highest number in the series; SaveInfo gives a new voucher
            // that value plus one.
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, brmSMS, btnEdit, "C");
            // Focuses the first control in lstC that is both enabled and visible; the loop above
            // has just enabled them all, so only hidden controls are skipped.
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
        /// Runs before GetViewData. It requires a voucher number and series, then checks that the
        /// voucher exists and that its branch is assigned to the user, in that order. txtVNumber
        /// must hold an integer, because it goes through Convert.ToInt32.
        /// </summary>
        private bool CheckView()
        {
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.Trim() == string.Empty)
            {
                tbtnSave.Enabled = true;
                XtraMessageBox.Show("Please Enter '" + lblVN.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text))
            {
                XtraMessageBox.Show("Record Not Found", TransType);
                // After a failed lookup the number is cleared and focused so the user can type
                // another one.
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            if (!objTC.VerifyBranchDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text))
            {
                XtraMessageBox.Show("Branch not Assigned to this User ", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Locks a loaded voucher: inputs are disabled, the grid is read-only, and IsDelete makes
        /// gridJournal_ProcessGridKey ignore Delete. IsUpdate is set here so that a later EditMode
        /// and save rewrites this TransId instead of creating a new voucher.
        /// </summary>
        private void ViewMode()
        {
            foreach (Control ctrl in lstC)
                ctrl.Enabled = false;
            IsDelete = true;
            gviewJournal.OptionsBehavior.ReadOnly = true;
            IsUpdate = true;
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, brmSMS, btnEdit, "V");
        }

        /// <summary>
        /// Unlocks the loaded voucher for changes; unlike Clear it keeps TransId and the loaded
        /// values, and IsUpdate stays true.
        /// </summary>
        private void EditMode()
        {
            IsUpdate = true;
            foreach (Control ctrl in lstC)
                ctrl.Enabled = true;
            IsDelete = false;
            gviewJournal.OptionsBehavior.ReadOnly = false;
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, brmSMS, btnEdit, "E");
        }

        /// <summary>
        /// Loads the voucher named by txtVSeries and txtVNumber into the form. Returns false when
        /// no general info row exists for its TransId; any exception is caught and also reported as
        /// false.
        /// </summary>
        private bool GetViewData()
        {
            try
            {
                VSeries = txtVSeries.Text;
                TransId = objTC.GetTransId(Convert.ToInt32(txtVNumber.Text), VSeries);
                DataTable dtGeneralInfo = objTC.GetDataTableUsingParams("select * from [10001_GeneralInfoDetails] where TransId=@TransId", new SqlParameter("@TransId", TransId));
                if (dtGeneralInfo.Rows.Count == 0)
                    return false;
                // These editors are new and never placed on the form, so whatever
                // RetriveTransactionGeneralInfo writes into them is not shown.
                LookUpEdit lue = new LookUpEdit();
                TextEdit txt = new TextEdit();
                objTC.RetriveTransactionGeneralInfo(TransId, dtGeneralInfo, dateEdit, LUEBranch, lue, txt, lueCashACC, LUEExecutive, txt, memoRemarks, IsUpdate);
                objTC.RetriveLedgerDateDetail(TransId, deLedgerDate);
                // dt is emptied before this voucher's lines are loaded, so lines from a previously
                // shown voucher do not remain.
                dt.Rows.Clear();
                objTC.RetriveimportReceiptDetails(TransId, gviewJournal, gridJournal);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves the voucher with its receipt lines. Each line is paid into the cash account and
        /// credited to its account, and to the account number in the account ledger.
        /// </summary>
        private bool SaveInfo()
        {
            // Commits the grid row being edited so its values reach the checks and the loop below.
            gviewJournal.UpdateCurrentRow();
            if (LUEBranch.EditValue == null || Convert.ToString(LUEBranch.EditValue) == "-1" || lueCashACC.EditValue == null || Convert.ToString(lueCashACC.EditValue) == "-1")
            {
                XtraMessageBox.Show("Please Select " + lblBranch.Text + " and " + lblCashAcc.Text, this.Text);
                return false;
            }
            if (gviewJournal.DataRowCount <= 0)
            {
                XtraMessageBox.Show("Invalid Data In " + tbJournal.Text, this.Text);
                return false;
            }
            for (int i = 0; i < gviewJournal.DataRowCount; i++)
            {
                // Every line needs an ANO that is neither empty nor -1 and a non-empty Amt; the
                // first bad line stops the save.
                if (Convert.ToString(gviewJournal.GetRowCellValue(i, "ANO")) == string.Empty || Convert.ToString(gviewJournal.GetRowCellValue(i, "ANO")) == "-1" || Convert.ToString(gviewJournal.GetRowCellValue(i, "Amt")) == string.Empty)
                {
                    XtraMessageBox.Show("Please Enter Valid Data In " + tbJournal.Text, this.Text);
                    return false;
                }
            }
            // GetDateLock decides whether the voucher date may be saved for this role; on false
            // the save stops before anything is written.
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return false;
            if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            // Set before the save so that tbtnSave_ItemClick clears the form once SaveInfo returns
            // true.
            IsClearData = true;
            string Comment = string.Empty;
            // An update needs a comment from FrmUpdateComment; closing it without Status aborts
            // before the transaction opens.
            if (IsUpdate)
            {
                FrmUpdateComment frmUpdateComment = new FrmUpdateComment();
                frmUpdateComment.ShowDialog();
                if (!frmUpdateComment.Status)
                    return false;
                Comment = frmUpdateComment.Comment;
            }
            // Every write below commits together, and only when Complete is reached; an exception
            // before that disposes the scope without committing, so none of the deletes or inserts
            // remain.
            using (TransactionScope tscope = new TransactionScope())
            {
                string Branch = Convert.ToString(LUEBranch.EditValue);
                string CashAccount = Convert.ToString(lueCashACC.EditValue);
                // An update keeps TransId and the typed number and deletes the voucher's header,
                // ledger and account ledger rows so they can be written again below. Receipt lines
                // are not deleted here; InsertimportReceiptDetails receives IsUpdate instead.
                if (IsUpdate)
                {
                    VNumber = Convert.ToInt32(txtVNumber.Text);
                    objTC.DeleteGeneralInfoDetails(TransId);
                    objTC.DeleteLedgerDetails(TransId);
                    objTC.DeleteAccountLedger(TransId);
                    objTC.Insertupdatecomment(TransId, Comment, DateTime.Now, TransType);
                }
                else
                {
                    // A new voucher gets a fresh GUID as TransId, and the series is looked up
                    // again from the date and branch as they are now. The number is the series
                    // maximum plus one, so a maximum of 41 gives 42.
                    TransId = Guid.NewGuid().ToString();
                    string Vseries = objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, Branch, FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                    VSeries = string.IsNullOrEmpty(Vseries) ? "IMR" : Vseries;
                    txtVSeries.Text = VSeries;
                    VNumber = objTC.GetMaxNumberDetails(TransType, VSeries) + 1;
                    objTC.InsertTransIdDetail(TransId, TransType, VSeries, VNumber, FrmLogin.LogInUserId);
                    objTC.InsertTransUserDetail(TransId);
                }
                objTrans.InsertGeneralInfoDetailEntity(objTC.InsertGeneralInfoDetail(TransId, dateEdit.DateTime.Date, Branch, FrmLogin.ComCurrency, 1, CashAccount,
                    LUEExecutive.EditValue == null ? "-1" : Convert.ToString(LUEExecutive.EditValue), "", memoRemarks.Text, IsUpdate));
                objTC.InsertLedgerDateDetail(TransId, deLedgerDate.DateTime.Date, Branch, IsUpdate);
                objTC.InsertimportReceiptDetails(TransId, gviewJournal, IsUpdate);
                List<C10001_LedgerDetailsEntity> lstLedger = new List<C10001_LedgerDetailsEntity>();
                List<C13001_AccountLedgerDetailsEntity> lstAccountLedger = new List<C13001_AccountLedgerDetailsEntity>();
                // One pass over the grid lines builds both lists in memory; each helper takes the
                // list built so far and returns it extended, and both lists are written once after
                // the loop.
                for (int i = 0; i < gviewJournal.DataRowCount; i++)
                {
                    // A line keeps its stored RowId; a line added in the grid has none and gets a
                    // new GUID, which its ledger row and account ledger row both receive.
                    string RowId = Convert.ToString(gviewJournal.GetRowCellValue(i, "RowId"));
                    if (RowId == string.Empty)
                        RowId = Guid.NewGuid().ToString();
                    decimal Amount = Convert.ToDecimal(gviewJournal.GetRowCellValue(i, "Amt"));
                    string AccountType = Convert.ToString(gviewJournal.GetRowCellValue(i, "AT"));
                    string AccountNo = Convert.ToString(gviewJournal.GetRowCellValue(i, "ANO"));
                    lstLedger = objTC.IorULedgerTableSingleLine(CashAccount, AccountType, "-1", AccountNo, Amount, RowId, i, TransId, deLedgerDate.DateTime.Date, deLedgerDate.DateTime.Date, TransType, false,
                        "-1", "-1", "-1", "-1", "-1", memoRemarks.Text, Convert.ToString(gviewJournal.GetRowCellValue(i, "RNO")), lstLedger);
                    // Passes 0 and Amount as the two amount arguments, along with the line's C
                    // value and RowId.
                    lstAccountLedger = objTC.InsertAccountLedgerNew(TransId, deLedgerDate.DateTime.Date, AccountNo, AccountType, Convert.ToString(gviewJournal.GetRowCellValue(i, "C")), 0, Amount, memoRemarks.Text, RowId, lstAccountLedger);
                }
                objTrans.InsertLedgerDetailsEntity(lstLedger);
                objTC.InsertAccountLedger(lstAccountLedger);
                // Logged as Update or New with the same series and number that the message below
                // shows.
                objTC.InsertHistoryDetails(FrmLogin.CompanyId, TransType, FrmLogin.LogInUserId, TransId, DateTime.Now, IsUpdate ? "Update" : "New", (byte)GeneralEnum.DataBase.Desktop, VSeries, VNumber);
                tscope.Complete();
            }
            // Shown only after the scope has been disposed, so reaching it means the writes were
            // committed.
            XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + VSeries + " " + VNumber.ToString(), this.Text);
            return true;
        }

        #endregion

        #region Events

        /// <summary>
        /// The control lists are filled first because Clear, which runs last, enables and focuses
        /// the controls in lstC.
        /// </summary>
        private void FrmImportReceipts_Load(object sender, EventArgs e)
        {
            lstl = new List<LabelControl>() { lblDate, lblBranch, lblExcutive, lblCashAcc, lblLedgerDate, lblFormatType, lblType, lblRemarks };
            lstC = new List<Control>() { dateEdit, LUEBranch, LUEExecutive, lueCashACC, deLedgerDate, lueFormatType, lueType, memoRemarks };
            objTC.LoadPrintFormatDetails(TransType, tbtnPrint, barManager1, bar1);
            objFC.FinancialYearDateValidation(dateEdit);
            GetRenames();
            UserAssignNumberEntity objEntity = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            // Texts are translated only when the user's assignment record exists and has
            // SetLanguage set.
            if (objEntity != null && objEntity.SetLanguage)
                GetTransalateText();
            RefreshInfo();
            Clear();
        }

        private void tbtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The form is cleared only after a save that returned true.
            if (SaveInfo())
            {
                if (IsClearData)
                    Clear();
            }
        }

        private void brClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// In new or edit mode, Delete removes the selected journal rows and is marked handled so
        /// the grid does not also act on the key; in view mode IsDelete is true and the key is left
        /// alone.
        /// </summary>
        private void gridJournal_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (!IsDelete)
            {
                GridView view = (sender as GridControl).FocusedView as GridView;
                if (e.KeyData == Keys.Delete)
                {
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
            }
        }

        #endregion
    }
}
