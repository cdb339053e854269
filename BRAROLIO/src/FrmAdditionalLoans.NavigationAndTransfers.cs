/*
 * Validates and applies edits on an additional-loan voucher form: it checks the transaction date,
 * steps between saved voucher numbers, builds and drives the transfers grid, and checks the loan
 * date and amount. Leaving the transaction date runs checks in a fixed order: the financial-year
 * start and end from FrmLogin, the voucher series for the chosen branch, the date lock, then
 * scroll adjustment. It finishes by copying the date into deLoanDate and checking it against the
 * account's last interest calculation date. The handlers share the flags check, IsUpdate,
 * IsDateChange, LoanDateChange, IsEdit and IsAccountNoChange. The backward and forward buttons
 * change the number box and then call txtVNumber_Leave to load that voucher. CreateTransferGrid
 * must run before the transfers grid is used, because it defines the columns and binds the grid to
 * a new DataTable, dtT.
 */
#region NameSpaces

using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Transactions;
using System.Data.Common;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using DevExpress.XtraEditors;
using Entities;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraWaitForm;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using System.Net.NetworkInformation;
using DevExpress.XtraEditors.Repository;
using System.Security.Cryptography;

#endregion

namespace BRAROLIO
{
    #region Class

    public partial class FrmAdditionalLoans : DevExpress.XtraEditors.XtraForm
    {
        #region Events

        /// <summary>
        /// Runs only when check is false and IsDateChange is set. Each rejecting branch calls
        /// FinancialYearDateValidation on dateEdit, copies the date to deLoanDate, and re-runs the
        /// interest-date check for new entries. It then clears IsDateChange and returns focus to
        /// dateEdit. If none of these branches apply, the same copy and check run at the end.
        /// </summary>
        private void dateEdit_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!check && IsDateChange)
                {
                    // A date earlier than the financial-year start held by FrmLogin is rejected
                    // first, before the voucher series or date lock is looked at.
                    if (dateEdit.DateTime.Date < FrmLogin.StartDate.Date)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Enter Valid Date", TransType);
                        objFC.FinancialYearDateValidation(dateEdit);

                        if (!check)
                        {
                            DateTime TxnDate = dateEdit.DateTime.Date;
                            // Copying the date into deLoanDate keeps the loan date equal to the
                            // transaction date, so the interest check below uses the adjusted
                            // date.
                            deLoanDate.DateTime = dateEdit.DateTime;
                        }
                        // The interest-date check applies only to new entries. When an existing
                        // voucher is being updated, its account is left untouched.
                        if (!IsUpdate)
                        {
                            if (lueAccountNo.EditValue != DBNull.Value && lueAccountNo.EditValue != null)
                            {
                                // VerifyAccountNoLastIntCalDate returns false when the loan date
                                // fails against the account's last interest calculation date. In
                                // that case the account lookup is reset to "-1" and the method
                                // returns at once. IsDateChange stays set on this path, so the
                                // next leave validates again.
                                if (!objTC.VerifyAccountNoLastIntCalDate(lueAccountNo.EditValue.ToString(), deLoanDate.DateTime.Date))
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Loan Date greater than last interest Calculate Date", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    lueAccountNo.EditValue = "-1";
                                    return;
                                }
                            }
                        }
                        // Clearing IsDateChange stops later leave events from re-validating until
                        // the flag is set again. Moving focus back to dateEdit keeps the user on
                        // the adjusted date.
                        IsDateChange = false;
                        dateEdit.Focus();
                        return;
                    }
                    else if (dateEdit.DateTime.Date > FrmLogin.EndDate.Date)
                    {
                        // A date after the financial-year end is handled exactly like one before
                        // the start. The message is shown, the date is corrected, the loan date is
                        // copied and the interest date is checked.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Enter Valid Date", TransType);
                        objFC.FinancialYearDateValidation(dateEdit);
                        if (!check)
                        {
                            DateTime TxnDate = dateEdit.DateTime.Date;
                            deLoanDate.DateTime = dateEdit.DateTime;
                        }
                        if (!IsUpdate)
                        {
                            if (lueAccountNo.EditValue != DBNull.Value && lueAccountNo.EditValue != null)
                            {
                                if (!objTC.VerifyAccountNoLastIntCalDate(lueAccountNo.EditValue.ToString(), deLoanDate.DateTime.Date))
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Loan Date greater than last interest Calculate Date", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    lueAccountNo.EditValue = "-1";
                                    return;
                                }
                            }
                        }
                        IsDateChange = false;
                        dateEdit.Focus();
                        return;
                    }
                    else if (lueBranch.EditValue != null && lueBranch.EditValue != DBNull.Value)
                    {
                        // Branch "-1" means no branch is chosen, so the current VSeries is shown
                        // unchanged.
                        if (lueBranch.EditValue.ToString() == "-1")
                        {
                            txtVSeries.Text = VSeries;
                        }
                        else
                        {
                            // The series is looked up from the date, branch, role, user and
                            // TransType. A non-empty result becomes VSeries and locks txtVSeries.
                            // An empty or null result falls back to "AL". On that fallback path
                            // only LUEVSeries shows the new value, and txtVSeries keeps its
                            // previous text.
                            string s = objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                            if (s != null && s != string.Empty)
                            {
                                VSeries = s;
                                txtVSeries.Text = VSeries;
                                txtVSeries.Enabled = false;
                            }
                            else
                            {
                                VSeries = "AL";
                            }
                        }
                        LUEVSeries.Text = VSeries;
                    }
                    // GetDateLock returning false for this date, role and TransType is treated
                    // like an out-of-range date. The date goes through the financial-year
                    // validation again, and the loan date and account checks are redone before
                    // leaving.
                    if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                    {
                        objFC.FinancialYearDateValidation(dateEdit);
                        if (!check)
                        {
                            DateTime TxnDate = dateEdit.DateTime.Date;
                            deLoanDate.DateTime = dateEdit.DateTime;
                        }
                        if (!IsUpdate)
                        {
                            if (lueAccountNo.EditValue != DBNull.Value && lueAccountNo.EditValue != null)
                            {
                                if (!objTC.VerifyAccountNoLastIntCalDate(lueAccountNo.EditValue.ToString(), deLoanDate.DateTime.Date))
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Loan Date greater than last interest Calculate Date", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    lueAccountNo.EditValue = "-1";
                                    return;
                                }
                            }
                        }
                        IsDateChange = false;
                        dateEdit.Focus();
                        return;
                    }
                    else if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)Features.ScrollAutoAllocationsByAccount).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)Features.LoanScrollBalanceAllocation).Status)
                    {
                        // Reached only when one of the two scroll-allocation features is switched
                        // on. A voucher with a scroll number whose scroll already has adjustments
                        // cannot have its date edited. That path clears IsDateChange but skips the
                        // loan-date copy and the account check.
                        if (ScrollNumber > 0)
                        {
                            if (objTC.RetriveScrollAdjuseted(TransId).Count > 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Scroll Already Adjusted,Can't Edit ", lblCaption.Text);
                                IsDateChange = false;
                                return;
                            }
                        }
                    }
                    // Reaching here means the date passed the range, lock and scroll checks, so it
                    // is applied to the loan date.
                    if (!check)
                    {
                        DateTime TxnDate = dateEdit.DateTime.Date;
                        deLoanDate.DateTime = dateEdit.DateTime;
                    }
                    if (!IsUpdate)
                    {
                        if (lueAccountNo.EditValue != DBNull.Value && lueAccountNo.EditValue != null)
                        {

                            if (!objTC.VerifyAccountNoLastIntCalDate(lueAccountNo.EditValue.ToString(), deLoanDate.DateTime.Date))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Loan Date greater than last interest Calculate Date", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                lueAccountNo.EditValue = "-1";
                                IsDateChange = false;
                                return;
                            }

                        }
                    }
                    // The date is accepted. Clearing the flag stops the next leave from validating
                    // it again.
                    IsDateChange = false;
                }
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
        }
        /// <summary>
        /// After a Yes answer, the current column sizes of the loan, transfers and deposit grids
        /// are stored under TransType and the logged-in user.
        /// </summary>
        private void btnFixSizeColumns_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Do you want to FixSize ? ", "Details", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                objFC.InsertFixAllColumnsSizes(gridAdditionalLoans, gvAdditionalLoans, TransType, FrmLogin.LogInUserId);
                objFC.InsertFixAllColumnsSizes(gcTransfers, gvTransfers, TransType, FrmLogin.LogInUserId);
                objFC.InsertFixAllColumnsSizes(gcDepositDetails, gvDepositDetails, TransType, FrmLogin.LogInUserId);
            }
        }
        /// <summary>
        /// Escape pressed without modifier keys closes the form. When check is false the user must
        /// confirm first; when check is true the form closes straight away. Returning true marks
        /// the key as handled. Declining the prompt, or any other key, passes on to the base
        /// handler.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                if (!check)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want Exit", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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
        /// <summary>
        /// In update mode the voucher number in txtVNumber is reduced by one and loaded through
        /// txtVNumber_Leave. For example, "5" becomes 4 and voucher 4 is loaded, while "1" would
        /// become 0 and shows the first-record message instead. Outside update mode, the number in
        /// lblMVno is loaded unchanged.
        /// </summary>
        private void pedBackward_Click(object sender, EventArgs e)
        {
            try
            {
                int VN;
                if (IsUpdate)
                {
                    // An empty box or a value of 0 does nothing. Text that is not a number makes
                    // Convert throw, and the catch below absorbs it.
                    if (txtVNumber.Text != null && txtVNumber.Text != string.Empty && Convert.ToInt64(txtVNumber.Text) != 0)
                    {
                        VN = Convert.ToInt32(txtVNumber.Text) - 1;
                        if (VN > 0)
                        {
                            txtVNumber.Text = VN.ToString("0");
                            lblMVno.Text = VN.ToString("0");
                            // The leave handler is called directly so that moving to another
                            // number loads that voucher, just as leaving the box by hand would.
                            txtVNumber_Leave(txtVNumber, e);

                        }

                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("This is frist Record");
                            return;
                        }
                    }
                }
                else
                {
                    if (lblMVno.Text != null && lblMVno.Text != string.Empty && Convert.ToInt64(lblMVno.Text) != 0)
                    {
                        // Outside update mode the number in lblMVno is used as it is, without
                        // subtracting one. It is written into txtVNumber so the leave handler
                        // loads it.
                        VN = Convert.ToInt32(lblMVno.Text);
                        if (VN > 0)
                        {
                            txtVNumber.Text = VN.ToString("0");
                            lblMVno.Text = VN.ToString("0");
                            txtVNumber_Leave(txtVNumber, e);
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("This is frist Record");
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Returns the highest voucher number stored for the current TransType and VSeries. Any
        /// exception yields 0, which makes the forward button treat every number as past the end.
        /// </summary>
        public int GetMaxVnumber()
        {
            try
            {
                return objTC.GetMaxNumberDetails(TransType, VSeries);

            }
            catch (Exception ex)
            {
                return 0;
            }

        }
        /// <summary>
        /// Works only in update mode. The next number is loaded only if it does not exceed
        /// GetMaxVnumber. For example, with a maximum of 10 and voucher 9 shown, it loads 10. From
        /// 10, the step to 11 shows the last-record message.
        /// </summary>
        private void pedForward_Click(object sender, EventArgs e)
        {
            int VN;
            if (IsUpdate)
            {
                long c = 0;
                c = GetMaxVnumber();


                // TryParse guards against empty or non-numeric text, so no exception escapes here.
                // A value of 0 leaves the form unchanged.
                if (txtVNumber.Text != null && txtVNumber.Text != string.Empty && int.TryParse(txtVNumber.Text, out VN) && VN != 0)
                {
                    VN = Convert.ToInt32(txtVNumber.Text) + 1;
                    if (VN <= c)
                    {
                        txtVNumber.Text = VN.ToString("0");
                        lblMVno.Text = VN.ToString("0");
                        txtVNumber_Leave(txtVNumber, e);

                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("This is Last Record");
                        return;
                    }
                }
            }
        }
        private void lueAccountNo_EditValueChanged(object sender, EventArgs e)
        {
            // This only sets a flag. Its consumers read IsAccountNoChange to see that the account
            // selection has changed.
            IsAccountNoChange = true;
        }
        #region Transfers

        #region Grid Or Row Visibility

        /// <summary>
        /// Defines the five transfers columns and binds them to the RowId, ANO, MN, AT and Amt
        /// fields. It then adds them to objTCol and applies those columns to gvTransfers. It also
        /// attaches the grid's event handlers, builds the backing DataTable and fills the lookup
        /// repositories. Each call subscribes the handlers again.
        /// </summary>
        private void CreateTransferGrid()
        {
            // Data Columns
            TRowidcol.Caption = "RowID";
            // RowId is hidden but still a data column. Each new row gets a GUID here, which
            // identifies the row apart from its visible values.
            TRowidcol.FieldName = "RowId";
            TRowidcol.Visible = false;
            TRowidcol.ToolTip = "1";

            TAccountNo.Caption = "Account No";
            TAccountNo.Name = "Account No";
            TAccountNo.FieldName = "ANO";
            TAccountNo.Visible = true;
            TAccountNo.ColumnEdit = RepTAccountNo;
            TAccountNo.Width = 180;

            TCustomerCol.Caption = "Customer*";
            TCustomerCol.Name = "Customer*";
            TCustomerCol.FieldName = "MN";
            TCustomerCol.Visible = true;
            TCustomerCol.ColumnEdit = RepTCustomerCol;
            TCustomerCol.Width = 180;

            TAccountType.Caption = "Account Type";
            TAccountType.Name = "Account Type";
            TAccountType.FieldName = "AT";
            TAccountType.Visible = true;
            TAccountType.ColumnEdit = RepTAccountType;
            // For the account type column, the best-fit width is set on its repository editor
            // rather than a fixed column width. BestFitColumns below then sizes it.
            RepTAccountType.BestFitWidth = 250;

            TAmount.Caption = "Amount*";
            TAmount.Name = "Amount*";
            TAmount.FieldName = "Amt";
            TAmount.Visible = true;
            TAmount.ColumnEdit = RepTAmount;
            TAmount.Width = 140;
            // Add Colmns to GridviewColumns
            objTCol.Add(TAccountNo);
            objTCol.Add(TCustomerCol);
            objTCol.Add(TAccountType);
            objTCol.Add(TAmount);
            // The order of objTCol sets both the grid column order and the DataTable column order.
            // RowId is added last.
            objTCol.Add(TRowidcol);
            // Grid Client Setup
            gvTransfers.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gvTransfers.OptionsFilter.AllowFilterEditor = false;
            gvTransfers.OptionsView.ShowGroupPanel = false;
            gvTransfers.OptionsView.ColumnAutoWidth = false;
            // The new-item row sits at the bottom, so transfers are appended by typing below the
            // last row.
            gvTransfers.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gvTransfers.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            gvTransfers.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            gvTransfers.OptionsCustomization.AllowColumnMoving = false;
            gvTransfers.Appearance.HeaderPanel.Font = new System.Drawing.Font("Palatino Linotype", 11F);
            // The grid columns come from objTCol, the same list RetriveTransfersGridColumns reads.
            // A column missing from the list would be missing from both the grid and the
            // DataTable.
            gvTransfers.Columns.AddRange(objTCol.ToArray());
            gcTransfers.ProcessGridKey += new KeyEventHandler(gcTransfers_ProcessGridKey);
            gvTransfers.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(gvTransfers_InitNewRow);

            gvTransfers.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gvTransfers_CustomDrawRowIndicator);
            gvTransfers.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(gvTransfers_InvalidRowException);
            String RowId = Guid.NewGuid().ToString();

            gvTransfers.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvTransfers_CellValueChanged);

            gvTransfers.ShownEditor += gvTranfers_ShownEditor;
            gvTransfers.ShowingEditor += new System.ComponentModel.CancelEventHandler(gvTransfers_ShowingEditor);
            gvTransfers.RowCellDefaultAlignment += new DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventHandler(gvTransfers_RowCellDefaultAlignment);
            gvTransfers.IndicatorWidth = 40;

            // Must follow the objTCol.Add calls, because the DataTable's columns are built from
            // that list.
            RetriveTransfersGridColumns();
            gvTransfers.BestFitColumns();
            // The account, account type and member lookups are filled after the grid is bound. The
            // editors get their lists from objTC.
            objTC.LoadAccountDetailsGridWithMemberNo(RepTAccountNo);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.C13001_AccountTypeDetails, RepTAccountType, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.C0101_Memberdetails, RepTCustomerCol, TransType);
            objTC.SetGridFont(gvTransfers, new Font("Palatino Linotype", 11F));
        }
        /// <summary>
        /// Replaces dtT with a new table that has one column per entry in objTCol, named after each
        /// FieldName, and binds it to gcTransfers. A DataColumn created with no type defaults to
        /// string, so every cell, amounts included, is held as string data.
        /// </summary>
        private void RetriveTransfersGridColumns()
        {
            dtT = new DataTable("Transfers");
            for (int i = 0; i < objTCol.Count; i++)
            {
                DataColumn dc = new DataColumn();
                dc.ColumnName = objTCol[i].FieldName;
                dtT.Columns.Add(dc);
            }
            gcTransfers.DataSource = dtT;
        }

        #endregion

        #region KeyDown

        /// <summary>
        /// Keyboard shortcuts are ignored while IsDelete is set. Delete removes the selected rows.
        /// Ctrl+N opens FrmNewMaster for the focused column, but only when that column has a
        /// non-empty Tag.
        /// </summary>
        private void gcTransfers_ProcessGridKey(object sender, KeyEventArgs e)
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
                    if (view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                    {
                        // The key handler is detached while the modal master dialog is open and
                        // reattached afterwards. This way the grid does not handle its own
                        // shortcuts again during the dialog.
                        gcTransfers.ProcessGridKey -= new KeyEventHandler(gcTransfers_ProcessGridKey);
                        newMst = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                        newMst.ShowDialog();
                        e.Handled = true;
                        gcTransfers.ProcessGridKey += new KeyEventHandler(gcTransfers_ProcessGridKey);
                    }
                }
            }
        }

        #endregion

        #region Validations

        // Intialize Initial Values When New Row  Added in Grid View
        private void gvTransfers_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // New rows start with "-1" for customer and account type, meaning nothing selected,
            // and an amount of zero. Each row also gets a new GUID as its RowId.
            GridView View = sender as GridView;
            View.SetRowCellValue(e.RowHandle, View.Columns["MN"], "-1");
            View.SetRowCellValue(e.RowHandle, View.Columns["AT"], "-1");
            View.SetRowCellValue(e.RowHandle, View.Columns["Amt"], 0m);
            View.SetRowCellValue(e.RowHandle, View.Columns["RowId"], Guid.NewGuid().ToString());
        }

        // Intialize Initial Values When  Row  Recores are displayed in Grid View
        private void gvTransfers_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Data rows show a 1-based row number, so row handle 0 appears as 1. Negative handles,
            // such as the new-item row, keep their default indicator.
            if (e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        // For Set State When Invalid Row Occures In Grid View
        private void gvTransfers_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // NoAction turns off the grid's built-in error message and prompt for a row that fails
            // validation.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void gvTransfers_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // A change to the account number fills the other cells of that row through
            // GetAccountNoByAllDetails. The check runs only when check is false.
            if (e.Column.FieldName == "ANO" && !check)
            {
                // The handler is detached during the lookup so that the cells it writes do not
                // raise this event again.
                gvTransfers.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvTransfers_CellValueChanged);
                objTC.GetAccountNoByAllDetails(Convert.ToString(gvTransfers.GetRowCellValue(e.RowHandle, "ANO")), e.RowHandle, gvTransfers);

                gvTransfers.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvTransfers_CellValueChanged);
            }
        }

        /// <summary>
        /// Before an editor opens on any of the four data columns, the current row's pending edits
        /// are committed to the data source.
        /// </summary>
        private void gvTransfers_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (gvTransfers.FocusedColumn.FieldName == "ANO")
            {
                gvTransfers.UpdateCurrentRow();
            }
            if (gvTransfers.FocusedColumn.FieldName == "MN")
            {
                gvTransfers.UpdateCurrentRow();
            }
            if (gvTransfers.FocusedColumn.FieldName == "AT")
            {
                gvTransfers.UpdateCurrentRow();
            }
            if (gvTransfers.FocusedColumn.FieldName == "Amt")
            {
                gvTransfers.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// When the account type or customer lookup opens, its list is reloaded with the cell's
        /// current value passed as the id. An empty cell or a null editor value passes "-1". The
        /// cast to string relies on the grid's string columns.
        /// </summary>
        private void gvTranfers_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.FocusedColumn.FieldName == "AT" && view.ActiveEditor is LookUpEdit)
            {
                string id = (view.GetFocusedRowCellValue("AT") != null && (view.GetFocusedRowCellValue("AT") != DBNull.Value)) ? (string)view.GetFocusedRowCellValue("AT") : "-1";
                if ((view.ActiveEditor as LookUpEdit).EditValue != null)
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.C13001_AccountTypeDetails, view.ActiveEditor as LookUpEdit, TransType, id);
                    objTC.HideMasterLookUpEditColumns(view.ActiveEditor as LookUpEdit);
                }
                else
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.C13001_AccountTypeDetails, view.ActiveEditor as LookUpEdit, TransType, "-1");
                    objTC.HideMasterLookUpEditColumns(view.ActiveEditor as LookUpEdit);
                }
            }
            if (view.FocusedColumn.FieldName == "MN" && view.ActiveEditor is LookUpEdit)
            {
                string id = (view.GetFocusedRowCellValue("MN") != null && (view.GetFocusedRowCellValue("MN") != DBNull.Value)) ? (string)view.GetFocusedRowCellValue("MN") : "-1";
                if ((view.ActiveEditor as LookUpEdit).EditValue != null)
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.C0101_Memberdetails, view.ActiveEditor as LookUpEdit, TransType, id);
                    objTC.HideMasterLookUpEditColumns(view.ActiveEditor as LookUpEdit);
                }
                else
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.C0101_Memberdetails, view.ActiveEditor as LookUpEdit, TransType, "-1");
                    objTC.HideMasterLookUpEditColumns(view.ActiveEditor as LookUpEdit);
                }
            }
        }
        /// <summary>
        /// Amounts are right-aligned so their digits line up.
        /// </summary>
        private void gvTransfers_RowCellDefaultAlignment(object sender, DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventArgs e)
        {
            if (e.Column.FieldName == "Amt")
            {
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// This only records that the loan date was edited, and only while check is false.
        /// deLoanDate_Leave reads the flag.
        /// </summary>
        private void deLoanDate_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                if (!LoanDateChange)
                {
                    LoanDateChange = true;
                }
            }
        }

        /// <summary>
        /// After an edit to the loan date on a new entry, the loan date is checked against the
        /// selected account's last interest calculation date. If it fails, the account is reset to
        /// "-1" and LoanDateChange is cleared. If it passes, the flag stays set, so each later
        /// leave checks again.
        /// </summary>
        private void deLoanDate_Leave(object sender, EventArgs e)
        {
            if (!check)
            {
                if (LoanDateChange)
                {
                    if (!IsUpdate)
                    {
                        if (lueAccountNo.EditValue != DBNull.Value && lueAccountNo.EditValue != null)
                        {

                            if (!objTC.VerifyAccountNoLastIntCalDate(lueAccountNo.EditValue.ToString(), deLoanDate.DateTime.Date))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Loan Date greater than last interest Calculate Date", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                lueAccountNo.EditValue = "-1";
                                LoanDateChange = false;

                                return;
                            }

                        }
                    }
                }
            }
        }

        private void SharesTransferPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        #endregion
        private void txtAmount_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                // IsEdit marks the amount as changed by the user. No flag is set while check is
                // true.
                IsEdit = true;
            }
        }
        /// <summary>
        /// The checks depend on the loan type held in objC13001_AccountTypeDetailsEntitty and run
        /// in order: the deposit cap, then the credit limit, then the installment recalculation.
        /// </summary>
        private void txtAmount_Leave(object sender, System.EventArgs e)
        {
            // For deposit-based loans the amount is capped at the eligible amount. For example,
            // with 5000 eligible, an entry of 6000 is replaced by 5000. If either box does not
            // parse as a decimal, no cap is applied.
            if ((objC13001_AccountTypeDetailsEntitty.SubLoanType == Loans.SecurityLoanType_DepositBased))
            {
                decimal amount, eligibleAmount;
                if (decimal.TryParse(txtAmount.Text, out amount) && decimal.TryParse(txtEligibleAmount.Text, out eligibleAmount) && amount > eligibleAmount)
                {
                    XtraMessageBox.Show("Amount Should not be greater then Eligible Amount");
                    txtAmount.Text = txtEligibleAmount.Text;
                }
            }
            if (objC13001_AccountTypeDetailsEntitty.SubLoanType == Loans.SecurityLoanType_CommitteeSurity && !IsUpdate)
            {
                // Committee-surety loans on new entries are checked by VerifyCreditLimit. It
                // receives the account, or "-1" when none is chosen, the entered amount, the
                // transaction date and the amount box.
                objTC.VerifyCreditLimit(lueAccountNo.EditValue != null ? Convert.ToString(lueAccountNo.EditValue) : "-1", txtAmount.Text, dateEdit.DateTime.Date, txtAmount);
            }
            // When LoanType is "7" or "8", the installment details are recalculated from the
            // amount.
            if ((objC13001_AccountTypeDetailsEntitty.LoanType == "7") || (objC13001_AccountTypeDetailsEntitty.LoanType == "8"))
            {
                CalDeatilInstallmentDetails();
            }
        }
    }
    #endregion
}
