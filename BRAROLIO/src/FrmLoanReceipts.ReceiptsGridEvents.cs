/*
 * Manages the receipts grid on the loan receipt form and the move from viewing a saved voucher
 * into edit mode. When a row's account changes, the row's instrument fields are reset and its
 * amount is set to what remains of the header amount after the other rows. New rows get the same
 * kind of remainder, a "-1" account and a fresh GUID. When an editor opens, it loads account
 * lookups and locks the instrument columns unless the account type matches one code. Handlers that
 * write back into the grid first detach from CellValueChanged so their own writes do not re-enter
 * them. Editing passes through rights, date-lock, scroll, closure and voucher checks before
 * EditMode unlocks the controls.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmLoanReceipts : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Acts only while the form-level check flag is false, and only for the "Acc" column.
        /// Example: with a header amount of 1000 and other rows holding 300 and 200, a row other
        /// than the first gets 500, while row handle 0 gets the full 1000.
        /// </summary>
        private void gvpayment_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            if (!check)
            {

                if (e.Column.FieldName == "Acc")
                {
                    // A missing or DBNull account becomes "-1", the same placeholder InitNewRow
                    // writes, so the else branch treats it as no account.
                    string AccId = (gViewReceipts.GetRowCellValue(e.RowHandle, "Acc") != null && gViewReceipts.GetRowCellValue(e.RowHandle, "Acc") != DBNull.Value) ? gViewReceipts.GetRowCellValue(e.RowHandle, "Acc").ToString() : "-1";

                    if (AccId != null && AccId != "-1")
                    {

                        // Detaching around the call keeps any cell writes made by the
                        // repeated-account check from running this handler again.
                        gViewReceipts.CellValueChanged -= gvpayment_CellValueChanged;
                        VerifyRepeatedAccount(e.RowHandle);
                        gViewReceipts.CellValueChanged += gvpayment_CellValueChanged;

                        string LoanAccType = objMC.GetAccountType(Convert.ToString(AccId));

                        // Choosing an account resets the instrument number, instrument date (to
                        // today) and EMI dates, so values entered for a previous account do not
                        // carry over.
                        gViewReceipts.CellValueChanged -= gvpayment_CellValueChanged;
                        gViewReceipts.SetRowCellValue(e.RowHandle, instrumentno, "");
                        gViewReceipts.SetRowCellValue(e.RowHandle, instrumentdate, DateTime.Today.Date);
                        gViewReceipts.SetRowCellValue(e.RowHandle, colEmiDates, "");
                        gViewReceipts.CellValueChanged += gvpayment_CellValueChanged;



                    }
                    else
                    {
                        gViewReceipts.CellValueChanged -= gvpayment_CellValueChanged;
                        gViewReceipts.SetRowCellValue(e.RowHandle, instrumentno, "");
                        gViewReceipts.SetRowCellValue(e.RowHandle, instrumentdate, DateTime.Today.Date);
                        gViewReceipts.SetRowCellValue(e.RowHandle, colEmiDates, "");
                        gViewReceipts.CellValueChanged += gvpayment_CellValueChanged;
                    }

                    decimal TotRcptAmt = 0;
                    decimal balanceAmt = 0;

                    // Sums the amounts of every data row except the one being edited, so the row's
                    // own old amount does not reduce its new balance.
                    for (int i = 0; i < gViewReceipts.DataRowCount; i++)
                    {
                        if (i != e.RowHandle && gViewReceipts.GetRowCellValue(i, amount) != DBNull.Value && gViewReceipts.GetRowCellValue(i, amount) != null && gViewReceipts.GetRowCellValue(i, amount).ToString() != string.Empty)
                            TotRcptAmt += Convert.ToDecimal(gViewReceipts.GetRowCellValue(i, amount));
                    }

                    // The first row takes the header amount whole, whatever the other rows hold; a
                    // negative header amount writes nothing. Convert.ToDecimal throws on text that
                    // is not a number, including empty text.
                    if (e.RowHandle == 0)
                    {
                        if (Convert.ToDecimal(txtAmount.Text) >= 0)
                        {
                            gViewReceipts.CellValueChanged -= gvpayment_CellValueChanged;
                            gViewReceipts.SetRowCellValue(e.RowHandle, amount, Convert.ToDecimal(txtAmount.Text));
                            gViewReceipts.CellValueChanged += gvpayment_CellValueChanged;
                        }
                    }
                    else
                    {
                        // The running total leaves out this row's own current amount. Nothing is
                        // written if the other rows already exceed the receipt amount.
                        if (Convert.ToDecimal(txtAmount.Text) - TotRcptAmt >= 0)
                        {
                            // Example: a header amount of 1000 with the other rows totalling 750
                            // gives 250 for this row.
                            balanceAmt = (Convert.ToDecimal(txtAmount.Text) - TotRcptAmt);
                            gViewReceipts.CellValueChanged -= gvpayment_CellValueChanged;
                            gViewReceipts.SetRowCellValue(e.RowHandle, amount, balanceAmt);
                            gViewReceipts.CellValueChanged += gvpayment_CellValueChanged;
                        }
                    }

                }

            }

        }
        /// <summary>
        /// Replaces Tab in the account editor with an Enter keystroke through SendKeys, so Tab
        /// commits the value the same way Enter does.
        /// </summary>
        private void RepAccNoCol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Tab)
            {
                SendKeys.Send("{ENTER}");
            }
        }
        /// <summary>
        /// Runs after a grid editor opens and adjusts that editor according to the focused column;
        /// view is the sender cast to GridView.
        /// </summary>
        private void GviewCR_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            #region Account Numbers
            // Reloads the account lookup for list id 1001 and the transaction type, passing the
            // row's current account only when the editor already holds a value and "-1" otherwise.
            if (view.FocusedColumn.FieldName == "Acc" && view.ActiveEditor is LookUpEdit)
            {
                // The direct cast assumes the Acc cell holds a string whenever it is not null or
                // DBNull.
                string AccId = (view.GetFocusedRowCellValue("Acc") == null || view.GetFocusedRowCellValue("Acc") == DBNull.Value) ? "-1" : (string)view.GetFocusedRowCellValue("Acc");
                if ((LookUpEdit)view.ActiveEditor != null && ((LookUpEdit)view.ActiveEditor).EditValue != null)
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (LookUpEdit)view.ActiveEditor, TransType, AccId);
                }
                else
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (LookUpEdit)view.ActiveEditor, TransType, "-1");
                }
                objTC.HideMasterLookUpEditColumns((LookUpEdit)view.ActiveEditor);
            }
            #endregion

            #region Account Numbers
            // Gives the account-number text editor suggest-append autocompletion, fed from account
            // numbers loaded for the row's account.
            if (view.FocusedColumn.FieldName == "AccNo")
            {
                var acctNoEditor = view.ActiveEditor as TextEdit;
                if (acctNoEditor != null)
                {
                    string AccId = (view.GetFocusedRowCellValue("Acc") == null || view.GetFocusedRowCellValue("Acc") == DBNull.Value) ? "-1" : (string)view.GetFocusedRowCellValue("Acc");
                    acctNoEditor.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    acctNoEditor.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    acctNoEditor.MaskBox.AutoCompleteCustomSource = objTC.LoadAccountNos(true, true, AccId);
                }
            }
            #endregion
            // The instrument number, date and "INDe" editors can be edited only when objMC reports
            // the row account's type as "199000007"; any other type, including the type reported
            // for the "-1" placeholder, makes them read-only.
            if (gViewReceipts.FocusedColumn.FieldName == "INO")
            {
                TextEdit txt = (TextEdit)view.ActiveEditor;
                string AccId = (view.GetFocusedRowCellValue("Acc") == null || view.GetFocusedRowCellValue("Acc") == DBNull.Value) ? "-1" : (string)view.GetFocusedRowCellValue("Acc");
                if (objMC.GetAccountType(AccId) != "199000007")
                {
                    txt.ReadOnly = true;
                }
                else
                {
                    txt.ReadOnly = false;
                }
            }
            if (gViewReceipts.FocusedColumn.FieldName == "IND")
            {
                // When locked, the date editor is also cleared; when it is editable, it shows the
                // cell's stored date, or today if the cell is empty.
                DateEdit txt = (DateEdit)view.ActiveEditor;
                string AccId = (view.GetFocusedRowCellValue("Acc") == null || view.GetFocusedRowCellValue("Acc") == DBNull.Value) ? "-1" : (string)view.GetFocusedRowCellValue("Acc");

                if (objMC.GetAccountType(AccId) != "199000007")
                {
                    txt.EditValue = null;
                    txt.ReadOnly = true;
                }
                else
                {
                    DateTime currDate = (view.GetFocusedRowCellValue("IND") != null && view.GetFocusedRowCellValue("IND") != DBNull.Value) ? Convert.ToDateTime(view.GetFocusedRowCellValue("IND")) : DateTime.Today;

                    txt.DateTime = currDate;
                    txt.ReadOnly = false;
                }
            }

            if (gViewReceipts.FocusedColumn.FieldName == "INDe")
            {
                TextEdit txt = (TextEdit)view.ActiveEditor;

                string AccId = (view.GetFocusedRowCellValue("Acc") == null || view.GetFocusedRowCellValue("Acc") == DBNull.Value) ? "-1" : (string)view.GetFocusedRowCellValue("Acc");

                if (objMC.GetAccountType(AccId) != "199000007")
                {
                    txt.ReadOnly = true;
                }
                else
                {
                    txt.ReadOnly = false;
                }
            }
        }
        /// <summary>
        /// Fills a newly added row before the user types into it.
        /// </summary>
        private void GViewReceipts_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            decimal TotRcptAmt = 0;

            // Unlike the change handler, this loop counts every existing row, because the new row
            // has no amount yet. Example: a header of 1000 with rows of 400 and 350 gives the new
            // row 250. A header of zero or less gives 0. If the rows already exceed the header,
            // the result is negative.
            for (int i = 0; i < gViewReceipts.DataRowCount; i++)
            {
                // Empty amount cells, as in the change handler, add nothing.
                if (gViewReceipts.GetRowCellValue(i, amount) != DBNull.Value && gViewReceipts.GetRowCellValue(i, amount) != null && gViewReceipts.GetRowCellValue(i, amount).ToString() != string.Empty)
                    TotRcptAmt += Convert.ToDecimal(gViewReceipts.GetRowCellValue(i, amount));
            }

            // The "-1" account is the marker that the change handler and the editor setup treat as
            // no account chosen.
            view.SetRowCellValue(e.RowHandle, view.Columns[account.FieldName], "-1");
            view.SetRowCellValue(e.RowHandle, view.Columns[amount.FieldName], Convert.ToDecimal(txtAmount.Text) > 0 ? (Convert.ToDecimal(txtAmount.Text) - TotRcptAmt) : 0);
            // A new GUID string in the rowid column gives each row its own identifier.
            view.SetRowCellValue(e.RowHandle, view.Columns[rowid.FieldName], Guid.NewGuid().ToString());
        }
        /// <summary>
        /// Before an editor opens on any of these six columns, the focused row's pending edits are
        /// posted to the data source.
        /// </summary>
        private void GViewReceipts_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gViewReceipts.FocusedColumn.FieldName == "AccNo")
            {
                gViewReceipts.UpdateCurrentRow();
            }
            if (gViewReceipts.FocusedColumn.FieldName == "Acc")
            {
                gViewReceipts.UpdateCurrentRow();
            }
            if (gViewReceipts.FocusedColumn.FieldName == "Amt")
            {
                gViewReceipts.UpdateCurrentRow();
            }
            if (gViewReceipts.FocusedColumn.FieldName == "INO")
            {
                gViewReceipts.UpdateCurrentRow();
            }
            if (gViewReceipts.FocusedColumn.FieldName == "IND")
            {
                gViewReceipts.UpdateCurrentRow();
            }
            if (gViewReceipts.FocusedColumn.FieldName == "INDe")
            {
                gViewReceipts.UpdateCurrentRow();
            }
        }
        private void GViewReceipts_RowCellDefaultAlignment(object sender, RowCellAlignmentEventArgs e)
        {
            // Right-aligns the amount column, as suits numbers.
            if (e.Column.FieldName == "Amt")
            {
                e.HorzAlignment = HorzAlignment.Far;
            }
        }
        private void GViewReceipts_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction stops the grid's default handling of a row that fails validation, so no
            // built-in error message appears.
            e.ExceptionMode = ExceptionMode.NoAction;
        }
        private void GViewReceipts_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Row numbers start at 1 and are drawn only for data rows; negative handles, such as
            // the new-item row, keep their default indicator.
            if (e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        private void GridReceipts_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Neither the Delete shortcut nor the Ctrl+N shortcut is handled while IsDelete is
            // true.
            if (!IsDelete)
            {
                GridView view = (sender as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                //ToHandleDelete Event
                if (e.KeyData == Keys.Delete)
                {
                    // Marking the key as handled stops the grid from processing Delete a second
                    // time.
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
                //To Call NewMaster Form
                if (e.KeyData == (Keys.N | Keys.Control))
                {
                    // Ctrl+N opens the new-master dialog only for a column whose Tag is non-empty,
                    // and passes that Tag to the dialog. The handler stays detached while the
                    // modal dialog is open, so key presses cannot open it again.
                    if (view.FocusedColumn.Tag != null && !String.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                    {
                        gridReceipts.ProcessGridKey -= GridReceipts_ProcessGridKey;
                        newMst = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                        newMst.ShowDialog();
                        e.Handled = true;
                        gridReceipts.ProcessGridKey += GridReceipts_ProcessGridKey;
                    }
                }
            }
        }
        /// <summary>
        /// Builds the DataTable bound to the grid, with one column per objCol entry named after its
        /// FieldName. Only "IND" is typed as DateTime; the other columns keep DataColumn's default
        /// string type.
        /// </summary>
        private void RetriveLoanReceiptsGridColumns()
        {
            dt = new DataTable("Receipts");

            for (int i = 0; i < objCol.Count; i++)
            {
                DataColumn dc = new DataColumn();
                dc.ColumnName = objCol[i].FieldName;
                if (objCol[i].FieldName == "IND")
                {
                    dc.DataType = typeof(DateTime);
                }
                dt.Columns.Add(dc);

            }

            gridReceipts.DataSource = dt;
            // Adds a two-decimal sum footer to the Amt column, which therefore must exist in the
            // view.
            gViewReceipts.Columns["Amt"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Amt", "{0:n2}");

        }

        private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The checks run in order and the first one that fails returns without entering edit
            // mode: edit rights, the date lock on the voucher date, scroll adjustment, account
            // closure, then a later receipt already adjusted. CheckView must pass last.
            if (!objUC.GetEditStatusForms(TransType))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return;

            // The scroll check applies only when feature setting 130002 or 130023 is on, and
            // blocks editing only when the scroll number is above zero and adjustments exist for
            // this transaction.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == 130023).Status)
            {
                if (ScrollNumber > 0 && objTC.RetriveScrollAdjuseted(TransId).Count > 0)
                {
                    // Printing is re-enabled before the warning, so a blocked voucher can still be
                    // printed.
                    tbtnPrint.Enabled = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show("Scroll Already Adjusted,Can't Edit ", lblCaption.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Both account checks call ToString on lueAccountNo.EditValue, which throws if no
            // account is selected.
            if (objTC.VerifyLRAccountNosCloseOrNot(lueAccountNo.EditValue.ToString(), TransId))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Account is Already Closed,Can't Edit", lblCaption.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (objTC.VerifyLRAccountNo(lueAccountNo.EditValue.ToString(), TransId))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Already Next Receipt Adjusted,Can't Edit ", lblCaption.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            if (CheckView())
            {

                EditMode();
                check = false;

            }
        }

        /// <summary>
        /// Sets IsUpdate, and clears check so the cell-change handler reacts again. It unlocks the
        /// header fields and both grids, then reapplies read-only rules through objFC so those
        /// rules win over the blanket enabling. Finally it focuses the first enabled, visible
        /// control in lstC.
        /// </summary>
        private void EditMode()
        {
            IsUpdate = true;
            check = false;
            #region Form Level

            // The voucher date is editable only when the role's date configuration allows it.
            if (objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId))
                dateEdit.Enabled = true;
            else
                dateEdit.Enabled = false;

            deLedgerDate.Enabled = true;
            // lueBranch is disabled here but is also part of the chained assignment below, so it
            // ends up enabled.
            lueBranch.Enabled = false;
            txtRemarks.Enabled = true;

            #endregion

            #region Transaction Level
            // One chained assignment sets Enabled to true on every listed control.
            lueAccountNo.Enabled =
            lueMemName.Enabled = lueMemberNo.Enabled = lueAccountType.Enabled = txtAmount.Enabled =
                txtBalnceIn.Enabled = txtBP.Enabled = txtPenalInterest.Enabled = txtNoOfDays.Enabled =
                deLICD.Enabled = txtloanDate.Enabled = txtloanAmt.Enabled = TxtEmiAmt.Enabled = deStart.Enabled =
                deenddate.Enabled = txtAdjusPr.Enabled = txtAdjustedPenalInt.Enabled = txtAdjusInt.Enabled =
                txtIntRate.Enabled = deIntCalculateddate.Enabled = txtEmiBalance.Enabled = txtSINt.Enabled = txtSubsidy1.Enabled =
                txtSubsidy2.Enabled = txtPendingInterest.Enabled = txtAdjustedPreclosingCharges.Enabled = chkClose.Enabled = txtChargesAmount.Enabled =
                lueChargesAccount.Enabled = lueDiscountAccount.Enabled = txtDiscountAmount.Enabled = lueBranch.Enabled =
                true;

            gViewReceipts.OptionsBehavior.ReadOnly = false;
            gViewReceipts.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            gViewReceipts.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            luePenalInterestType.Enabled = true;

            txtSubsidy1.Enabled = true;

            txtBillRef.Enabled = true;
            txtRebateAmount.Enabled = true;

            gvTransfers.OptionsBehavior.ReadOnly = false;
            gvTransfers.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            gvTransfers.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            #endregion

            // The "E" argument selects the edit-state layout of the toolbar buttons.
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btnSMS, btnEdit, "E");

            tbtnPrint.Enabled = true;

            // Read-only columns are loaded for both groups of input controls and then for the
            // grids in the tab control, after everything has been enabled.
            objFC.LoadTransactionReadOnlyGIColumns(lstl, lstC, TransType, "GI", lstReadOnly);

            objFC.LoadTransactionReadOnlyGIColumns(lstLoanR, lstLoanRC, TransType, "GI", lstReadOnly);

            objFC.LoadTransactionReadOnlyGridColumns(xtraTabControl1, TransType, lstReadOnly);

            // The voucher series stays locked unless feature setting 100030 is on.
            LUEVSeries.Enabled = false;

            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100030).Status)
            {
                LUEVSeries.Enabled = true;
            }

            foreach (Control cntrl in lstC)
            {
                if (cntrl.Enabled && cntrl.Visible)
                {
                    cntrl.Focus();
                    break;
                }

            }
        }
        #region CheckView
        /// <summary>
        /// Returns true only when a voucher number and series are entered, the voucher exists and
        /// its branch is assigned to the user. Convert.ToInt32 throws on a voucher number that is
        /// not numeric.
        /// </summary>
        private bool CheckView()
        {
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) 
                || txtVNumber.Text.ToString().Trim().ToString() == string.Empty)
            {
                tbtnSave.Enabled = true;
                DevExpress.XtraEditors.XtraMessageBox.Show("Please Enter '" + lblVN.Text, this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            bool IsExist = objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString());

            // On a failed lookup the voucher number is cleared and refocused, so the user can
            // enter another.
            if (!IsExist)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Record Not Found", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
            }

            if (IsExist)
            {
                bool isBranchExist = objTC.VerifyBranchDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString());
                if (!isBranchExist)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Branch not Assigned to this User ", TransType);
                    txtVNumber.Text = "";
                    txtVNumber.Focus();
                }

                // Once the voucher exists, the branch check alone decides the result.
                return isBranchExist;
            }

            return IsExist;


        }

        #endregion
        private void tbtnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Refresh only hands off to RefreshInfo.
            RefreshInfo();
        }
    }
}
