/*
 * Keeps a receipt grid's running balances current as the AI, ANo and Amt cells are edited, and
 * maps grid key presses to dialogs and reports. On a cell change it checks the row against other
 * rows and the account's validity, fetches the stored balance for the date in dateEdit, nets it
 * against the Amt values of matching grid rows, and writes a formatted Dr/Cr text into the row's
 * Bal cell. New rows get default values while the change handler is detached, so filling them in
 * starts no balance lookups. The form fields check, IsUpdate, IsDelete and TransId, and
 * currentEditColumnName (which these handlers only ever clear), decide which paths run.
 */
using System;
using System.Collections.Generic;
using Entities;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using TestWebApi;

namespace BRAROLIO
{
    public partial class FrmMultipleLoansReceipt : XtraForm
    {
        /// <summary>
        /// Runs after any cell of gviewCR changes. The AI and ANo branches act only when
        /// currentEditColumnName names the changed column, while the Amt branch sits outside that
        /// test. Each branch ends by writing a Bal text, and each clears currentEditColumnName, so
        /// a later programmatic change to the same column is not handled as a user edit.
        /// </summary>
        private void gviewCR_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // While check is true, no cell change is processed at all, so no Bal text is written.
            if (!check)
            {
                // Matches ordinally and is false when currentEditColumnName is empty, which is how
                // these handlers leave it.
                if (string.Equals(currentEditColumnName, e.Column.FieldName))
                {
                    if (e.Column.FieldName == "AI")
                    {

                        // A row with an ANo that is not empty and not "-1" is balanced per account
                        // number. Otherwise it falls to the account-level path in the else branch.
                        if (gviewCR.GetRowCellValue(e.RowHandle, "ANo") != null && gviewCR.GetRowCellValue(e.RowHandle, "ANo") != DBNull.Value && gviewCR.GetRowCellValue(e.RowHandle, "ANo").ToString() != string.Empty && gviewCR.GetRowCellValue(e.RowHandle, "ANo").ToString() != "-1")
                        {
                            objC13001_AccountTypeDetailsEntitty = new C13001_AccountTypeDetailsEntitty();
                            objC13001_AccountTypeDetailsEntitty = objMC.RetriveAccountTypeDetails(Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI")));
                            if (objC13001_AccountTypeDetailsEntitty != null)
                            {
                                // Only account types flagged Loan or Deposit go through
                                // CheckAccountIsValid for the ANo on the receipt date. If details
                                // come back null, the check is skipped and the row is kept.
                                if (objC13001_AccountTypeDetailsEntitty.Loan || objC13001_AccountTypeDetailsEntitty.Deposit)
                                {
                                    if (!objTC.CheckAccountIsValid(Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "ANo")), Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI")), dateEdit.DateTime.Date, true))
                                    {
                                        // A number that fails the check leaves ANo as it is but
                                        // resets AI to "-1". The balance below is still computed
                                        // using the reset AI value.
                                        gviewCR.SetRowCellValue(e.RowHandle, "AI", "-1");
                                    }
                                }
                            }
                            decimal Bal;
                            Bal = 0;
                            // In update mode, TransId is passed to the balance lookup as an extra
                            // argument. A new receipt calls the overload without it.
                            if (IsUpdate)
                            {
                                Bal = objTC.GetAccountNoBalance(Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "ANo")), Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI")), dateEdit.DateTime.Date, TransId);
                            }
                            else
                            {
                                Bal = objTC.GetAccountNoBalance(Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "ANo")), Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI")), dateEdit.DateTime.Date);
                            }

                            decimal _Gridbal;
                            _Gridbal = 0;
                            // Adds up Amt from every other data row with the same AI and ANo. The
                            // edited row's own Amt is left out of this sum, unlike in the Amt
                            // branch further down.
                            for (int j = 0; j < gviewCR.DataRowCount; j++)
                            {
                                if (j != e.RowHandle)
                                {
                                    if (Convert.ToString(gviewCR.GetRowCellValue(j, "AI")) == Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI")))
                                    {
                                        if (Convert.ToString(gviewCR.GetRowCellValue(j, "ANo")) == Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "ANo")))
                                        {
                                            _Gridbal += Convert.ToDecimal(gviewCR.GetRowCellValue(j, "Amt"));
                                        }
                                    }
                                }
                            }
                            // The sign of Bal minus the grid total picks the suffix, and the
                            // magnitude is printed to two decimals. For example, 1500 and 200 give
                            // "1300.00 Dr", 100 and 250 give "150.00 Cr", and an exact zero gives
                            // "0.00 Cr".
                            gviewCR.SetRowCellValue(e.RowHandle, "Bal", (Bal - _Gridbal) > 0 ? Convert.ToDecimal(Math.Abs(Bal - _Gridbal)).ToString("0.00") + " Dr" : Convert.ToDecimal(Math.Abs(Bal - _Gridbal)).ToString("0.00") + " Cr");

                        }
                        else
                        {
                            // Without a usable ANo, the balance is fetched for the AI account as a
                            // whole.
                            decimal Bal;
                            Bal = 0;

                            if (IsUpdate)
                            {
                                Bal = objTC.GetAccountBalance(Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI")), dateEdit.DateTime.Date, TransId);
                            }
                            else
                            {
                                Bal = objTC.GetAccountBalance(Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI")), dateEdit.DateTime.Date);
                            }
                            decimal _Gridbal;
                            _Gridbal = 0;
                            // Here rows are matched on AI alone, so every other row posted to the
                            // same account counts, whatever its ANo.
                            for (int j = 0; j < gviewCR.DataRowCount; j++)
                            {
                                if (j != e.RowHandle)
                                {
                                    if (Convert.ToString(gviewCR.GetRowCellValue(j, "AI")) == Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI")))
                                    {
                                        _Gridbal += Convert.ToDecimal(gviewCR.GetRowCellValue(j, "Amt"));
                                    }
                                }
                            }
                            // The suffix is chosen from Bal plus the grid total, but the printed
                            // figure is the absolute difference. For example, Bal 500 and grid
                            // total 200 give 700 > 0 and "300.00 Dr"; Bal -100 and grid total 50
                            // give -50 and "150.00 Cr".
                            gviewCR.SetRowCellValue(e.RowHandle, "Bal", (Bal + _Gridbal) > 0 ? Convert.ToDecimal(Math.Abs(Bal - _Gridbal)).ToString("0.00") + " Dr" : Convert.ToDecimal(Math.Abs(Bal - _Gridbal)).ToString("0.00") + " Cr");
                        }
                        currentEditColumnName = string.Empty;
                    }
                    if (e.Column.FieldName == "ANo")
                    {
                        // Rejects a second row with the same AI and ANo pair. A blank ANo is never
                        // reported as a duplicate, because the inner test needs a non-empty value.
                        for (int i = 0; i < gviewCR.DataRowCount; i++)
                        {
                            if (i != e.RowHandle)
                            {
                                if (gviewCR.GetRowCellValue(e.RowHandle, "ANo") != null && gviewCR.GetRowCellValue(e.RowHandle, "ANo") != DBNull.Value && gviewCR.GetRowCellValue(e.RowHandle, "ANo").ToString() != string.Empty)
                                {
                                    if (Convert.ToString(gviewCR.GetRowCellValue(i, "AI")) == Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI")))
                                    {
                                        if (Convert.ToString(gviewCR.GetRowCellValue(i, "ANo")) == Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "ANo")))
                                        {
                                            XtraMessageBox.Show("Alread AccountNo Selected", this.Text);
                                            // After the message, ANo is cleared and AD is set to
                                            // "-1". The loop keeps running, but later comparisons
                                            // use the now-empty ANo, so the message shows at most
                                            // once per edit.
                                            gviewCR.SetRowCellValue(e.RowHandle, "ANo", string.Empty);
                                            gviewCR.SetRowCellValue(e.RowHandle, "AD", "-1");
                                        }
                                    }
                                }
                            }
                        }
                        // Same Loan/Deposit validity check as in the AI branch. Here a failure
                        // clears ANo instead of resetting AI.
                        if (gviewCR.GetRowCellValue(e.RowHandle, "ANo") != null && gviewCR.GetRowCellValue(e.RowHandle, "ANo") != DBNull.Value && gviewCR.GetRowCellValue(e.RowHandle, "ANo").ToString() != string.Empty && gviewCR.GetRowCellValue(e.RowHandle, "ANo").ToString() != "-1")
                        {
                            objC13001_AccountTypeDetailsEntitty = new C13001_AccountTypeDetailsEntitty();
                            objC13001_AccountTypeDetailsEntitty = objMC.RetriveAccountTypeDetails(Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI")));
                            if (objC13001_AccountTypeDetailsEntitty != null)
                            {
                                if (objC13001_AccountTypeDetailsEntitty.Loan || objC13001_AccountTypeDetailsEntitty.Deposit)
                                {
                                    if (!objTC.CheckAccountIsValid(Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "ANo")), Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI")), dateEdit.DateTime.Date, true))
                                    {
                                        gviewCR.SetRowCellValue(e.RowHandle, "ANo", string.Empty);
                                    }
                                }
                            }
                        }

                        // Receives the ANo as it stands after the duplicate and validity checks,
                        // which may be empty. It also receives the row handle and the grid itself,
                        // so it can write to this row directly.
                        objTC.GetCustomerNamesSRAndTSR(Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "ANo")), dateEdit.DateTime.Date, e.RowHandle, gviewCR);

                        // Re-reads ANo after the checks, so a number cleared above drops this row
                        // to the account-level balance below.
                        if (gviewCR.GetRowCellValue(e.RowHandle, "ANo") != null && gviewCR.GetRowCellValue(e.RowHandle, "ANo") != DBNull.Value && gviewCR.GetRowCellValue(e.RowHandle, "ANo").ToString() != string.Empty && gviewCR.GetRowCellValue(e.RowHandle, "ANo").ToString() != "-1")
                        {
                            decimal Bal;
                            Bal = 0;
                            if (IsUpdate)
                            {
                                Bal = objTC.GetAccountNoBalance(Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "ANo")), Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI")), dateEdit.DateTime.Date, TransId);
                            }
                            else
                            {
                                Bal = objTC.GetAccountNoBalance(Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "ANo")), Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI")), dateEdit.DateTime.Date);
                            }

                            decimal _Gridbal;
                            _Gridbal = 0;
                            for (int j = 0; j < gviewCR.DataRowCount; j++)
                            {
                                if (j != e.RowHandle)
                                {
                                    if (Convert.ToString(gviewCR.GetRowCellValue(j, "AI")) == Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI")))
                                    {
                                        if (Convert.ToString(gviewCR.GetRowCellValue(j, "ANo")) == Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "ANo")))
                                        {
                                            _Gridbal += Convert.ToDecimal(gviewCR.GetRowCellValue(j, "Amt"));
                                        }
                                    }
                                }
                            }
                            gviewCR.SetRowCellValue(e.RowHandle, "Bal", (Bal - _Gridbal) > 0 ? Convert.ToDecimal(Math.Abs(Bal - _Gridbal)).ToString("0.00") + " Dr" : Convert.ToDecimal(Math.Abs(Bal - _Gridbal)).ToString("0.00") + " Cr");
                        }
                        else
                        {
                            decimal Bal;
                            Bal = 0;
                            if (IsUpdate)
                            {
                                Bal = objTC.GetAccountBalance(Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI")), dateEdit.DateTime.Date, TransId);
                            }
                            else
                            {
                                Bal = objTC.GetAccountBalance(Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI")), dateEdit.DateTime.Date);
                            }
                            // Same account-level netting as in the AI branch: other rows are
                            // matched on AI only, the suffix comes from the sum, and the magnitude
                            // comes from the difference.
                            decimal _Gridbal;
                            _Gridbal = 0;
                            for (int j = 0; j < gviewCR.DataRowCount; j++)
                            {
                                if (j != e.RowHandle)
                                {
                                    if (Convert.ToString(gviewCR.GetRowCellValue(j, "AI")) == Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI")))
                                    {
                                        _Gridbal += Convert.ToDecimal(gviewCR.GetRowCellValue(j, "Amt"));
                                    }
                                }
                            }
                            gviewCR.SetRowCellValue(e.RowHandle, "Bal", (Bal + _Gridbal) > 0 ? Convert.ToDecimal(Math.Abs(Bal - _Gridbal)).ToString("0.00") + " Dr" : Convert.ToDecimal(Math.Abs(Bal - _Gridbal)).ToString("0.00") + " Cr");
                        }
                    }
                    // Cleared once the AI or ANo branch is done, so only a fresh edit that sets
                    // currentEditColumnName again reaches these branches.
                    currentEditColumnName = string.Empty;
                }
                // Amount changes are handled on every change while check is false, including
                // values set by code, because no currentEditColumnName test applies.
                if (e.Column.FieldName == "Amt")
                {
                    if (gviewCR.GetRowCellValue(e.RowHandle, "ANo") != null && gviewCR.GetRowCellValue(e.RowHandle, "ANo") != DBNull.Value && gviewCR.GetRowCellValue(e.RowHandle, "ANo").ToString() != string.Empty && gviewCR.GetRowCellValue(e.RowHandle, "ANo").ToString() != "-1")
                    {
                        decimal Bal;
                        Bal = 0;
                        if (IsUpdate)
                        {
                            Bal = objTC.GetAccountNoBalance(Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "ANo")), Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI")), dateEdit.DateTime.Date, TransId);
                        }
                        else
                        {
                            Bal = objTC.GetAccountNoBalance(Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "ANo")), Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI")), dateEdit.DateTime.Date);
                        }

                        // The total starts from this row's own new Amt and then adds matching
                        // rows. For example, Bal 1000, this row 300 and one other matching row 200
                        // give a total of 500 and "500.00 Dr".
                        decimal _Gridbal = Convert.ToDecimal(gviewCR.GetRowCellValue(e.RowHandle, "Amt"));

                        for (int j = 0; j < gviewCR.DataRowCount; j++)
                        {
                            if (j != e.RowHandle)
                            {
                                if (Convert.ToString(gviewCR.GetRowCellValue(j, "AI")) == Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI")))
                                {
                                    if (Convert.ToString(gviewCR.GetRowCellValue(j, "ANo")) == Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "ANo")))
                                    {
                                        _Gridbal += Convert.ToDecimal(gviewCR.GetRowCellValue(j, "Amt"));
                                    }
                                }
                            }
                        }
                        gviewCR.SetRowCellValue(e.RowHandle, "Bal", (Bal - _Gridbal) > 0 ? Convert.ToDecimal(Math.Abs(Bal - _Gridbal)).ToString("0.00") + " Dr" : Convert.ToDecimal(Math.Abs(Bal - _Gridbal)).ToString("0.00") + " Cr");
                    }
                    else
                    {
                        decimal Bal;
                        Bal = 0;
                        if (IsUpdate)
                        {
                            Bal = objTC.GetAccountBalance(Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI")), dateEdit.DateTime.Date, TransId);
                        }
                        else
                        {
                            Bal = objTC.GetAccountBalance(Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI")), dateEdit.DateTime.Date);
                        }
                        // Account-level total: this row's Amt plus the Amt of every other row with
                        // the same AI, whatever its ANo.
                        decimal _Gridbal = Convert.ToDecimal(gviewCR.GetRowCellValue(e.RowHandle, "Amt"));

                        for (int j = 0; j < gviewCR.DataRowCount; j++)
                        {
                            if (j != e.RowHandle)
                            {
                                if (Convert.ToString(gviewCR.GetRowCellValue(j, "AI")) == Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI")))
                                {
                                    _Gridbal += Convert.ToDecimal(gviewCR.GetRowCellValue(j, "Amt"));
                                }
                            }
                        }
                        // Fetches the account type code for the AI value. The code decides below
                        // whether grid amounts are subtracted from or added to the stored balance.
                        string CustomerAccountTypeGUID = objMC.GetAccountType(Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI")));

                        // For the listed type codes, the grid total is subtracted from the
                        // balance, as in the per-number path.
                        if (CustomerAccountTypeGUID == "199000005" || CustomerAccountTypeGUID == "199000002" || CustomerAccountTypeGUID == "199000007"
                    || CustomerAccountTypeGUID == "199000040" || CustomerAccountTypeGUID == "199000021" || CustomerAccountTypeGUID == "199000024"
                    || CustomerAccountTypeGUID == "199000041" || CustomerAccountTypeGUID == "199000042"
                    || CustomerAccountTypeGUID == "199000004" || CustomerAccountTypeGUID == "199000022" || CustomerAccountTypeGUID == "199000011"
                    || CustomerAccountTypeGUID == "199000032" || CustomerAccountTypeGUID == "199000010" || CustomerAccountTypeGUID == "199000033"
                    || CustomerAccountTypeGUID == "199000013" || CustomerAccountTypeGUID == "199000044")
                        {
                            gviewCR.SetRowCellValue(e.RowHandle, "Bal", (Bal - _Gridbal) > 0 ? Convert.ToDecimal(Math.Abs(Bal - _Gridbal)).ToString("0.00") + " Dr" : Convert.ToDecimal(Math.Abs(Bal - _Gridbal)).ToString("0.00") + " Cr");
                        }
                        else
                        {
                            // For any other type, the grid total is added, and both the suffix and
                            // the magnitude use the sum. For example, Bal 1000 and total 500 give
                            // "1500.00 Dr"; Bal -800 and total 300 give "500.00 Cr".
                            gviewCR.SetRowCellValue(e.RowHandle, "Bal", (Bal + _Gridbal) > 0 ? Convert.ToDecimal(Math.Abs(Bal + _Gridbal)).ToString("0.00") + " Dr" : Convert.ToDecimal(Math.Abs(Bal + _Gridbal)).ToString("0.00") + " Cr");
                        }
                    }
                    currentEditColumnName = string.Empty;
                }
            }
        }

        /// <summary>
        /// Fills a newly added row with starting values before the user edits it.
        /// </summary>
        private void GviewCR_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            ColumnView view = sender as ColumnView;
            // The change handler is detached while the defaults are written. Otherwise setting Amt
            // would run the Amt branch and query a balance for an AI of "-1". It is attached again
            // at the end, so each call leaves exactly one subscription.
            gviewCR.CellValueChanged -= new CellValueChangedEventHandler(gviewCR_CellValueChanged);
            // The defaults are set through the view passed as sender, while the handler is
            // detached from gviewCR. Both must be the same view for the detach to cover these
            // writes.
            view.SetRowCellValue(e.RowHandle, view.Columns["Bal"], 0m);
            view.SetRowCellValue(e.RowHandle, view.Columns["Amt"], 0m);
            // Each row gets a freshly generated GUID string in RowId, so rows stay distinct even
            // when all their other cells match.
            view.SetRowCellValue(e.RowHandle, view.Columns["RowId"], Guid.NewGuid().ToString());
            view.SetRowCellValue(e.RowHandle, view.Columns["AI"], "-1");
            view.SetRowCellValue(e.RowHandle, view.Columns["C"], "-1");
            gviewCR.CellValueChanged += new CellValueChangedEventHandler(gviewCR_CellValueChanged);
        }

        /// <summary>
        /// Right-aligns the Bal and Amt cells so the figures line up. Every other column keeps its
        /// default alignment.
        /// </summary>
        private void GviewCR_RowCellDefaultAlignment(object sender, RowCellAlignmentEventArgs e)
        {
            if (e.Column.FieldName == "Bal")
            {
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            if (e.Column.FieldName == "Amt")
            {
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }

        /// <summary>
        /// Handles grid keys. Delete removes the selected rows, Ctrl+N and Ctrl+M open creation
        /// dialogs, and Ctrl+L opens a ledger report for the focused cell.
        /// </summary>
        private void gridCR_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // When IsDelete is set, every key is ignored here and passes through unhandled.
            if (!IsDelete)
            {
                GridView view = (sender as GridControl).FocusedView as GridView;
                if (e.KeyData == Keys.Delete)
                {
                    // Removes all selected rows of the focused view, and marking the key handled
                    // stops the grid's own Delete processing. No balances are recalculated for the
                    // rows that remain.
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
                // Ctrl+N opens FrmNewMaster for the master type named by the focused column's Tag.
                // Columns without a Tag do nothing.
                if (e.KeyData == (Keys.N | Keys.Control))
                {
                    if (view.FocusedColumn.Tag != null)
                    {
                        if (!string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                        {
                            // The key handler is detached while the modal dialog is open, so this
                            // handler cannot start a second dialog. It is attached again after
                            // ShowDialog returns.
                            gridCR.ProcessGridKey -= new KeyEventHandler(gridCR_ProcessGridKey);
                            newMst = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                            newMst.ShowDialog();
                            e.Handled = true;
                            gridCR.ProcessGridKey += new KeyEventHandler(gridCR_ProcessGridKey);
                        }
                    }
                }

                try
                {
                    // Ctrl+M applies only to columns tagged "100001". It opens the sub-ledger
                    // account creation dialog, and any exception in this block is caught and
                    // discarded.
                    if (e.KeyData == (Keys.M | Keys.Control))
                    {
                        if (view.FocusedColumn.Tag != null)
                        {
                            if (!string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                            {
                                if (Convert.ToString(view.FocusedColumn.Tag) == "100001")
                                {
                                    var Add = new FrmCreateSubLedgerAccount(true);
                                    Add.ShowDialog();
                                    // This runs after ShowDialog has returned, when the dialog is
                                    // already closed.
                                    Add.WindowState = FormWindowState.Normal;
                                    // The lists are reloaded only when the dialog reports Status
                                    // true. A cancelled dialog leaves the loaded data unchanged.
                                    if (Add.Status == true)
                                    {
                                        // Replaces the master detail list shared on FrmMainForm,
                                        // then calls RefreshInfo, so the newly created account can
                                        // show up in the lookups.
                                        FrmMainForm.lstMDEnt = new List<MasterDetailEntity>();
                                        FrmMainForm.lstMDEnt = (objMC.GetMasterDetails());
                                        RefreshInfo();

                                        try
                                        {
                                            if (view.FocusedColumn.Tag.ToString() == "100001")
                                            {
                                                // The open AI lookup editor is reloaded in place.
                                                // This applies only when the focused column is AI
                                                // and its active editor is a LookUpEdit.
                                                if (view.FocusedColumn.FieldName == "AI")
                                                {
                                                    if (view.ActiveEditor is LookUpEdit)
                                                    {
                                                        // CAI is the row's current AI value, or "-1" when
                                                        // the cell is null or DBNull. It is passed only when
                                                        // the editor already has a value.
                                                        string CAI = view.GetFocusedRowCellValue("AI") != null && view.GetFocusedRowCellValue("AI") != DBNull.Value ? view.GetFocusedRowCellValue("AI").ToString() : "-1";
                                                        if ((view.ActiveEditor as LookUpEdit).EditValue != null)
                                                        {
                                                            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (LookUpEdit)view.ActiveEditor, TransType, CAI);
                                                        }
                                                        else
                                                        {
                                                            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (LookUpEdit)view.ActiveEditor, TransType, "-1");
                                                        }
                                                        // Hides columns of the reloaded lookup editor after
                                                        // its data source is refilled. Running it before the
                                                        // reload would act on the old list.
                                                        objTC.HideMasterLookUpEditColumns((LookUpEdit)view.ActiveEditor);
                                                    }
                                                }

                                            }
                                        }
                                        catch (Exception ex)                                        
                                        {

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {

                }

                // Ctrl+L opens the general ledger report (code "314001") for a "100001"-tagged
                // column. On an untagged ANo or C column it opens the customer ledger report (code
                // "332005"). A tagged column with any other Tag does nothing.
                if (e.KeyData == (Keys.L | Keys.Control))
                {
                    if (view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                    {
                        if (Convert.ToString(view.FocusedColumn.Tag) == "100001")
                        {
                            FrmMainForm.objFrmReportViewer = new FrmReportViewer("314001", "Ledger Report");
                            FrmMainForm.objFrmReportViewer.Text = "Ledger Report";

                            // The viewer becomes an MDI child of the main form held by FrmLogin,
                            // and its reference is stored in FrmMainForm.objFrmReportViewer.
                            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                            FrmMainForm.objFrmReportViewer.Show();
                            // The focused cell's key is turned into display text through the
                            // viewer's first lookup, then mapped back to that lookup's own key by
                            // matching display text.
                            FrmMainForm.objFrmReportViewer.lstlUE[0].EditValue = FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetDisplayText(view.GetFocusedRowCellValue(view.FocusedColumn)));
                            FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dateEdit.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dateEdit.DateTime.Date;
                            // The viewer's lookup change handler and View click handler are called
                            // directly with this key event's arguments. This loads the account and
                            // runs the report for the one receipt date, without user action in the
                            // viewer.
                            FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lstlUE[0], e);
                            FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                        }
                    }
                    else
                    {
                        // Reached when the focused column has no Tag or an empty one. Whether the
                        // focus is on the ANo or the C column, the report uses the row's ANo
                        // value.
                        if (view.FocusedColumn.FieldName == "ANo" || view.FocusedColumn.FieldName == "C")
                        {
                            FrmMainForm.objFrmReportViewer = new FrmReportViewer("332005", "Customer Ledger Report");
                            FrmMainForm.objFrmReportViewer.Text = "Customer Ledger Report";

                            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                            FrmMainForm.objFrmReportViewer.Show();
                            // Only the account is filled in here; the viewer's from and to dates
                            // are left as they were. The report then runs through the same direct
                            // handler calls.
                            FrmMainForm.objFrmReportViewer.lstlUE[0].EditValue = FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetDisplayText(view.GetRowCellValue(view.FocusedRowHandle, "ANo")));
                            FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lstlUE[0], e);
                            FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                        }
                    }
                }                
            }
        }
    }
}
