/*
 * Builds the deposit and payment grids of the additional-loan voucher form and their backing
 * tables, and handles the grids' key and cell events. It also holds the validation, load,
 * view-mode and reset steps around a voucher. Leaving the voucher number field runs CheckView,
 * then GetViewData, and on success ViewMode locks the form. Edit re-checks rights, pending
 * adjustments and the voucher before unlocking most controls. Save checks the date lock before
 * SaveInfo, and on success Clear resets the form. The flags IsUpdate, IsDelete and check are
 * shared: check silences the account-number cell handler while a voucher loads, and IsDelete
 * switches off the payment grid's keyboard shortcuts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Entities;

namespace BRAROLIO
{
    public partial class FrmAdditionalLoans : DevExpress.XtraEditors.XtraForm
    {
        TestWebApi.TransController objTrans = new TestWebApi.TransController();

        #region Grids
        /// <summary>
        /// The deposits a deposit-backed loan is raised against; the columns are the fields
        /// InsertLoanDepositDetail and InsertLienStatusDetails read.
        /// </summary>
        private void CreateGridDepositDetails()
        {
            // Columns are gathered in order into one list. That list fills the view and also
            // defines the table's columns, so grid field names and DataTable column names always
            // match.
            List<GridColumn> lstCol = new List<GridColumn>();
            SetDepositColumn(DepositNo, "Deposit No", "DNo", repDepositNo, lstCol);
            SetDepositColumn(DepositType, "Deposit Type", "DType", repDepositType, lstCol);
            SetDepositColumn(DepositAmount, "Deposit Amount", "DAmt", repDepositAmount, lstCol);
            SetDepositColumn(ROI, "ROI", "ROI", repROI, lstCol);
            SetDepositColumn(MaturityAmount, "Maturity Amount", "MAmt", repMaturityAmount, lstCol);
            SetDepositColumn(StartDate, "Start Date", "SDate", repStartDate, lstCol);
            SetDepositColumn(MaturityDate, "Maturity Date", "MDate", repMaturityDate, lstCol);
            SetDepositColumn(AlreadyAdjustedAmount, "Already Adjusted Amount", "AAAmount", repAAAmount, lstCol);
            SetDepositColumn(AdjustedAmount, "Adjusted Amount", "AAmount", repAdjAmount, lstCol);
            // A hidden RowId column travels with each deposit row without being shown.
            rowidcol.Caption = "RowID";
            rowidcol.FieldName = "RowId";
            rowidcol.Visible = false;
            rowidcol.ToolTip = "1";
            lstCol.Add(rowidcol);
            gvDepositDetails.OptionsView.ShowGroupPanel = false;
            // Auto-width is off, so the closing BestFitColumns call sizes each column to its
            // content.
            gvDepositDetails.OptionsView.ColumnAutoWidth = false;
            gvDepositDetails.OptionsView.ShowFooter = true;
            gvDepositDetails.OptionsCustomization.AllowColumnMoving = false;
            gvDepositDetails.Columns.AddRange(lstCol.ToArray());
            DataTable dtDeposit = new DataTable("DepositDetails");
            foreach (GridColumn col in lstCol)
            {
                DataColumn dc = new DataColumn(col.FieldName);
                // Only the two date fields get a typed column. Every other column, amounts
                // included, keeps the DataTable default type of string.
                if (col.FieldName == "SDate" || col.FieldName == "MDate")
                    dc.DataType = typeof(DateTime);
                dtDeposit.Columns.Add(dc);
            }
            // The grid binds to the table by field name, so a column whose FieldName has no table
            // column shows nothing.
            gcDepositDetails.DataSource = dtDeposit;
            gvDepositDetails.BestFitColumns();
        }

        /// <summary>
        /// Fills in a column already created on the form and appends it to lstCol. Name is set to
        /// the caption, so two columns with the same caption would share a name.
        /// </summary>
        private void SetDepositColumn(GridColumn col, string caption, string fieldName, DevExpress.XtraEditors.Repository.RepositoryItem edit, List<GridColumn> lstCol)
        {
            col.Caption = caption;
            col.Name = caption;
            col.FieldName = fieldName;
            col.ColumnEdit = edit;
            col.Visible = true;
            lstCol.Add(col);
        }

        /// <summary>
        /// The payment grid's table, one column per column of objCol.
        /// </summary>
        private void RetrieveGridAlternate()
        {
            // Each call replaces dt, so rows already entered are dropped and the grid is rebound
            // to an empty table. objCol must already hold the payment columns, and the grid must
            // have an Amt column for the summary line.
            dt = new DataTable("AdditionalLoans");
            for (int i = 0; i < objCol.Count; i++)
            {
                DataColumn dc = new DataColumn();
                dc.ColumnName = objCol[i].FieldName;
                // IND is the only date column here; all the others default to string.
                if (objCol[i].FieldName == "IND")
                    dc.DataType = typeof(DateTime);
                dt.Columns.Add(dc);
            }
            gridAdditionalLoans.DataSource = dt;
            gvAdditionalLoans.Columns["Amt"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Amt", "{0:n2}");
        }

        /// <summary>
        /// Delete removes the selected rows, and Ctrl+N opens FrmNewMaster for the master named in
        /// the focused column's Tag. Both keys are ignored while IsDelete is set, which ViewMode
        /// does.
        /// </summary>
        private void GridAdditionalLoans_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (!IsDelete)
            {
                GridView view = (sender as GridControl).FocusedView as GridView;
                if (e.KeyData == Keys.Delete)
                {
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
                if (e.KeyData == (Keys.Control | Keys.N))
                {
                    // Only a column whose Tag holds a non-empty value reacts to Ctrl+N.
                    if (view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                    {
                        // The handler detaches itself around the modal dialog, so it cannot run
                        // again until ShowDialog returns, and it is attached only once afterwards.
                        gridAdditionalLoans.ProcessGridKey -= new KeyEventHandler(GridAdditionalLoans_ProcessGridKey);
                        newMst = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                        newMst.ShowDialog();
                        e.Handled = true;
                        gridAdditionalLoans.ProcessGridKey += new KeyEventHandler(GridAdditionalLoans_ProcessGridKey);
                    }
                }
            }
        }

        private void GvAdditionalLoans_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // For these three columns, the row's pending values are posted to the table before an
            // editor opens.
            if (gvAdditionalLoans.FocusedColumn.FieldName == "AccNo" || gvAdditionalLoans.FocusedColumn.FieldName == "Acc" || gvAdditionalLoans.FocusedColumn.FieldName == "Amt")
            {
                gvAdditionalLoans.UpdateCurrentRow();
            }
        }

        private void GviewCR_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            // Each time the Acc cell's lookup editor is shown, it is refilled with loan types for
            // TransType. The row's current Acc is passed in, or "-1" when the cell is null or
            // DBNull.
            if (view.FocusedColumn.FieldName == "Acc" && view.ActiveEditor is LookUpEdit)
            {
                string id = (view.GetFocusedRowCellValue("Acc") != null && view.GetFocusedRowCellValue("Acc") != DBNull.Value) ? Convert.ToString(view.GetFocusedRowCellValue("Acc")) : "-1";
                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)MastersEnum.AllLoansType, view.ActiveEditor as LookUpEdit, TransType, id);
                objTC.HideMasterLookUpEditColumns(view.ActiveEditor as LookUpEdit);
            }
        }

        private void GvAdditionalLoans_RowCellDefaultAlignment(object sender, DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventArgs e)
        {
            if (e.Column.FieldName == "Amt")
            {
                // Amounts are right-aligned.
                e.HorzAlignment = HorzAlignment.Far;
            }
        }

        private void GvAdditionalLoans_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView View = sender as GridView;
            // A new payment row starts with Acc "-1" (the no-choice value used throughout the
            // form), Amt 0, and a fresh GUID in RowId, so each row has its own key before it is
            // saved.
            View.SetRowCellValue(e.RowHandle, View.Columns["Acc"], "-1");
            View.SetRowCellValue(e.RowHandle, View.Columns["Amt"], 0m);
            View.SetRowCellValue(e.RowHandle, View.Columns["RowId"], Guid.NewGuid().ToString());
        }

        /// <summary>
        /// An account number chosen in a payment row fills the row's account type and customer.
        /// </summary>
        private void GviewTransfer_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            GridView view = sender as GridView;
            // While GetViewData fills the grid, check is true, so loaded rows don't start the
            // lookup. The handler is detached during the call, which receives the view and row
            // handle, so cells that call changes in the row cannot re-enter it.
            if (e.Column.FieldName == "AccNo" && !check)
            {
                view.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GviewTransfer_CellValueChanged);
                objTC.GetAccountNoByAllDetails(Convert.ToString(view.GetRowCellValue(e.RowHandle, "AccNo")), e.RowHandle, view);
                view.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GviewTransfer_CellValueChanged);
            }
        }
        #endregion

        #region Methods
        private bool GIValidation()
        {
            // The generic field checks run first, then the account number, where null, DBNull and
            // "-1" all mean nothing was chosen.
            if (!objFC.ListItemsValidation(lstl, lstC, this.Text))
                return false;
            if (lueAccountNo.EditValue == null || lueAccountNo.EditValue == DBNull.Value || Convert.ToString(lueAccountNo.EditValue) == "-1")
            {
                XtraMessageBox.Show("Please Select Account No", this.Text);
                lueAccountNo.Focus();
                return false;
            }
            return true;
        }

        private bool GetScrollNumbers()
        {
            // A scroll number is issued only when the user's assignment record is authenticated.
            // It is one more than the highest scroll for the voucher date, or the user's FromNo
            // when that date has none. For example, a highest of 41 gives 42, and no scroll with
            // FromNo 100 gives 100.
            LogInUserId = FrmLogin.LogInUserId;
            UserAssignNumberEntity objUAEnt = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (objUAEnt != null && objUAEnt.Authentication == true)
            {
                int? MvNumber = objTC.GettingScrollDetails(dateEdit.DateTime.Date);
                if (MvNumber != null)
                {
                    ScrollNumber = Convert.ToInt32(MvNumber) + 1;
                }
                else
                    ScrollNumber = objUAEnt.FromNo;

                // A result of zero or below, such as from an unset FromNo, is refused with a
                // message.
                if (ScrollNumber <= 0)
                {
                    MessageBox.Show("Please enter FormNumber for User " + FrmLogin.LogInUserName, TransType);
                    return false;
                }
                return true;
            }
            MessageBox.Show("Scroll Number Not Assigned Please Assign to This User", this.Text);
            return false;
        }

        private bool CheckView()
        {
            // Needs a non-blank voucher number and a non-empty series. The number must also parse
            // as an Int32 for the two checks below.
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.Trim() == string.Empty)
            {
                XtraMessageBox.Show("Please Enter Voucher Number", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // Existence is checked before branch access. Either failure clears the number and puts
            // focus back on it.
            if (!objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text))
            {
                XtraMessageBox.Show("Record Not Found", TransType);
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
        /// A voucher whose scroll was already adjusted, or whose loan has receipts, can't be
        /// removed.
        /// </summary>
        private bool CheckAgstPendings(string TransId)
        {
            // Returns false whenever any scroll adjustment exists. Otherwise it returns the result
            // of VerifyLoanReceiptExisitsOrNot, which the Edit button treats as permission to
            // edit.
            if (objTC.RetriveScrollAdjuseted(TransId).Count > 0)
            {
                return false;
            }
            return objTC.VerifyLoanReceiptExisitsOrNot(TransId);
        }

        /// <summary>
        /// The loan may not exceed what its deposits allow.
        /// </summary>
        private void LoanAmoutValidation()
        {
            decimal amount = 0, eligible = 0;
            // Text that fails to parse leaves 0, so a blank eligible amount makes any positive
            // amount too large. For example, amount 5000 with eligible 4000 shows the message with
            // 4000.00 and resets the amount to 0.00.
            decimal.TryParse(txtAmount.Text, out amount);
            decimal.TryParse(txtEligibleAmount.Text, out eligible);
            if (amount > eligible)
            {
                XtraMessageBox.Show("Amount should not exceed Eligible Amount " + eligible.ToString("0.00"), this.Text);
                txtAmount.Text = "0.00";
                txtAmount.Focus();
            }
        }

        private void RefreshInfo()
        {
            // Rebuilds the shared FrmMainForm.lstMDEnt for the user's role, then refills the three
            // lookups and the account repository editor, passing each lookup's current value.
            DataSet ds = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
            FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(ds.Tables[0]);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, ((int)MastersEnum.AllLoansType), lueAccountType, TransType, Convert.ToString(lueAccountType.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, ((int)MastersEnum.MemberName), LueMemName, TransType, Convert.ToString(LueMemName.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, ((int)MastersEnum.DefineLoanInterestRate), lueIntRate, TransType, Convert.ToString(lueIntRate.EditValue));
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, ((int)MastersEnum.AllLoansType), repAccount, TransType);
            objTC.HideMasterLookUpEditColumns(lueAccountType);
            objTC.HideMasterLookUpEditColumns(LueMemName);
            objTC.HideMasterLookUpEditColumns(lueIntRate);
        }

        private void Clear()
        {
            // Puts the form back into new-entry state: flags off, dates set to today, amounts to
            // 0.00, grid rows removed, and controls and grids unlocked.
            IsUpdate = false;
            IsDelete = false;
            check = false;
            IsClearData = false;
            TransId = string.Empty;
            ScrollNumber = 0;
            dateEdit.DateTime = DateTime.Today;
            deLoanDate.DateTime = DateTime.Today;
            deEMIDAte.DateTime = DateTime.Today;
            lueAccountNo.EditValue = "-1";
            // The member lookups are reset by display text, and the two look for differently cased
            // texts, "Select" and "SELECT".
            lueMemberNo.EditValue = lueMemberNo.Properties.GetKeyValueByDisplayText("Select");
            LueMemName.EditValue = LueMemName.Properties.GetKeyValueByDisplayText("SELECT");
            lueAccountType.EditValue = lueAccountType.Properties.GetKeyValueByDisplayText(lueAccountType.Properties.GetDisplayText("999999"));
            foreach (TextEdit txt in new TextEdit[] { txtAmount, txtBalanceAmount, txtEligibleAmount, txtEMIBalance, txtIRR, txtEMI, txtRoundOffEMI })
            {
                txt.Text = "0.00";
            }
            txtTenure.Text = "";
            MemoRemarks.Text = "";
            foreach (GridControl grid in new GridControl[] { gridAdditionalLoans, gcDepositDetails, gcTransfers })
            {
                // Only the rows are removed. The tables and their columns stay bound to the grids.
                if (grid.DataSource is DataTable)
                    ((DataTable)grid.DataSource).Rows.Clear();
            }
            foreach (Control c in new Control[] { dateEdit, lueBranch, lueAccountNo, deLoanDate, txtAmount, MemoRemarks, lueEMIType, lueIntType, lueIntRate, txtTenure, deEMIDAte, txtRoundOffEMI, LUEVSeries, txtVNumber })
            {
                c.Enabled = true;
            }
            foreach (GridView view in new GridView[] { gvAdditionalLoans, gvDepositDetails, gvTransfers })
            {
                view.OptionsBehavior.ReadOnly = false;
            }
            txtVNumber.Text = "";
            // lblMVno shows the number GetMaxNumberDetails returns for TransType and VSeries.
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
        }

        /// <summary>
        /// Loads the voucher shown: its header, the additional loan, its payments and deposits.
        /// </summary>
        private bool GetViewData()
        {
            try
            {
                // TransId is set before the lookup, so it still holds this voucher's id even when
                // the load then fails.
                TransId = objTC.GetTransId(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text);
                C10001_GeneralInfoDetailsEntity gi = objTC.GetAllGeneralInfoDetails().Find(p => p.TransId == TransId);
                if (gi == null)
                {
                    return false;
                }
                // check stays true across the filling calls, so GviewTransfer_CellValueChanged
                // skips its lookup for loaded rows. Both the success path and the exception path
                // set it back to false.
                check = true;
                dateEdit.EditValue = gi.Date;
                lueBranch.EditValue = lueBranch.Properties.GetKeyValueByDisplayText(lueBranch.Properties.GetDisplayText(gi.Branch));
                lueMemberNo.EditValue = lueMemberNo.Properties.GetKeyValueByDisplayText(lueMemberNo.Properties.GetDisplayText(gi.BillReference));
                MemoRemarks.Text = gi.Remarks;
                objTC.RetriveAdditionalLoanDetails(TransId, lueAccountNo, LueMemName, lueAccountType, txtAmount, deLoanDate, txtEligibleAmount, lueEMIType, txtEMI, deEMIDAte,
                    txtRoundOffEMI, txtTenure, lueIntType, lueIntRate, txtIRR, txtEMIBalance, txtBalanceAmount);
                objTC.RetrivePaymentDetails(TransId, gvAdditionalLoans, gridAdditionalLoans, lueAccountType);
                objTC.RetriveLoanDepositDetail(TransId, gcDepositDetails, gvDepositDetails);
                check = false;
                return true;
            }
            catch (Exception)
            {
                check = false;
                return false;
            }
        }

        private void ViewMode()
        {
            // View mode sets both flags, and IsDelete switches off the grid keys. txtVNumber is
            // left out of the list, so another voucher can still be entered.
            IsDelete = true;
            IsUpdate = true;
            foreach (Control c in new Control[] { dateEdit, lueBranch, lueAccountNo, deLoanDate, txtAmount, MemoRemarks, lueEMIType, lueIntType, lueIntRate, txtTenure, deEMIDAte, txtRoundOffEMI, LUEVSeries })
            {
                c.Enabled = false;
            }
            foreach (GridView view in new GridView[] { gvAdditionalLoans, gvDepositDetails, gvTransfers })
            {
                view.OptionsBehavior.ReadOnly = true;
            }
        }
        #endregion

        #region Events
        private void txtVNumber_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtVNumber.Text))
            {
                // check takes CheckView's result here. GetViewData then uses it as its loading
                // flag and leaves it false.
                check = CheckView();
                if (check)
                {
                    CheckTab = false;
                    if (GetViewData())
                    {
                        btnSave.Enabled = false;
                        btnEdit.Enabled = true;
                        ViewMode();
                    }
                }
            }
        }

        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing is saved when the date lock for the voucher date, role and type refuses it.
            // Clear runs only after SaveInfo succeeds.
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
            {
                return;
            }
            if (SaveInfo())
            {
                Clear();
            }
        }

        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Editing needs form edit rights, no pending adjustments, and a voucher that still
            // exists in this user's branches, checked in that order.
            if (!objUC.GetEditStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (!CheckAgstPendings(TransId))
            {
                XtraMessageBox.Show("Already Adjusted,Can't Edit ", lblCaption.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (CheckView())
            {
                IsUpdate = true;
                IsDelete = false;
                check = false;
                // lueAccountNo and the series lookup are left out of this list and stay disabled,
                // so an edit keeps the same account and series. Setting IsDelete to false switches
                // the grid keys back on.
                foreach (Control c in new Control[] { dateEdit, lueBranch, deLoanDate, txtAmount, MemoRemarks, lueEMIType, lueIntType, lueIntRate, txtTenure, deEMIDAte, txtRoundOffEMI })
                {
                    c.Enabled = true;
                }
                foreach (GridView view in new GridView[] { gvAdditionalLoans, gvDepositDetails, gvTransfers })
                {
                    view.OptionsBehavior.ReadOnly = false;
                }
                btnSave.Enabled = true;
                btnEdit.Enabled = false;
            }
        }

        private void btnClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            Clear();
        }

        private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshInfo();
        }
        #endregion
    }
}
