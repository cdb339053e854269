/*
 * Saves an additional-loan voucher from the form's controls and grids, either as a new entry or as
 * an update of the entry identified by TransId. SaveInfo validates first, asks the user to
 * confirm, assigns a voucher series and number for new entries, then writes the header, loan,
 * payment, deposit, lien and history rows inside one TransactionScope. When either
 * receivable-amount feature is on, a scroll number is reserved before confirmation and scroll
 * lines are written. When neither is on, ledger lines are posted instead, and only when the
 * voucher date equals the loan date. The form fields TransId, VSeries, VNumber and ScrollNumber
 * carry state between these steps and the helper calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Entities;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Transactions;

namespace BRAROLIO
{
    public partial class FrmAdditionalLoans : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Validates, assigns voucher and scroll numbers and writes the whole loan in one
        /// transaction. Returns false when scroll numbers, the update comment or the header insert
        /// fail, and also when validation fails or the user declines to save.
        /// </summary>
        private bool SaveInfo()
        {
            // The validation result is kept but checked only after the scroll-number step, so a
            // new entry with a receivable feature on can return false from GetScrollNumbers before
            // validation is considered.
            bool returnmsg = GIValidation();
            if (!IsUpdate)
            {
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)GeneralEnum.FeatureConfigurationId.ReceivableAmount_MultiLine).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)GeneralEnum.FeatureConfigurationId.ReceivableAmount_Single_ActBranch).Status)
                {
                    if (!GetScrollNumbers())
                    {
                        return false;
                    }
                }
            }
            if (returnmsg)
            {
                #region MemberInfo
                // The address list is loaded once and used later to look up the member's city for
                // each ledger line.
                List<C10001_AddressInfoDetailsEntity> lstAddressInfo = new List<C10001_AddressInfoDetailsEntity>();
                lstAddressInfo = objTC.GetAllAddressInfoDetails();
                #endregion
                // Stored in the form field lstMAT; nothing later in this method reads it.
                lstMAT = objTC.RetriveMasterAccountType();
                if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!IsUpdate)
                    {
                        // A fresh GUID keys every row written by this save. On update TransId
                        // keeps the value of the entry being edited.
                        TransId = Guid.NewGuid().ToString();
                        string vSeriesPrefix = objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                        // A null or empty prefix for this date, branch, role, user and transaction
                        // type falls back to the series "AL", which is also shown in LUEVSeries
                        // before GetVnumber fills VNumber.
                        if (!string.IsNullOrEmpty(vSeriesPrefix))
                        {
                            VSeries = vSeriesPrefix;
                        }
                        else
                        {
                            VSeries = "AL";
                        }
                        LUEVSeries.Text = VSeries;
                        GetVnumber();
                    }
                    // When the edit-voucher-number alert is enabled, Yes opens FrmVNumber so the
                    // user can type another number for the same series. No recomputes the number
                    // through GetVnumber.
                    if (FrmMainForm.lstURAlertDetails.Find(p => p.AlertId == Convert.ToInt32(AlertData.EditVoucherNo).ToString()).Status)
                    {
                        if (MessageBox.Show("Do you want to Save this Vnumber " + VNumber.ToString() + " Or with another VNumber  ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            FrmVNumber objFrmVNumber = new FrmVNumber(VSeries, VNumber);
                            objFrmVNumber.ShowDialog();
                            VNumber = objFrmVNumber.NewVNumber;
                        }
                        else
                        {
                            GetVnumber();
                        }
                    }
                    // IsClearData is set to true before any writes, so it stays true even when a
                    // later step returns false.
                    IsClearData = true;
                    string errorInfo = string.Empty;
                    // ReadCommitted isolation with a TimeSpan.MaxValue timeout asks for no
                    // scope-defined limit; System.Transactions still applies its configured
                    // machine maximum.
                    System.Transactions.TransactionOptions options = new System.Transactions.TransactionOptions();
                    options.IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted;
                    options.Timeout = TimeSpan.MaxValue;
                    // Required joins an ambient transaction if one exists, otherwise it starts a
                    // new one. Disposing the scope without Complete rolls back the writes enlisted
                    // in it.
                    using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, options))
                    {
                        if (IsUpdate == false)
                        {
                            // A new voucher registers its transaction id, series and number before
                            // any detail rows refer to TransId.
                            objTC.InsertTransIdDetail(TransId, TransType, VSeries, VNumber, FrmLogin.LogInUserId);
                            objTC.InsertTransUserDetail(TransId);
                        }
                        else
                        {
                            // An update needs a comment. Cancelling the dialog disposes the scope
                            // without Complete and returns false, so nothing from this save is
                            // committed.
                            FrmUpdateComment objFrmUpdateComment = new FrmUpdateComment();
                            objFrmUpdateComment.ShowDialog();
                            if (objFrmUpdateComment.Status)
                            {
                                objTC.Insertupdatecomment(TransId, objFrmUpdateComment.Comment, DateTime.Now, TransType);
                            }
                            else
                            {
                                ts.Dispose();
                                return false;
                            }
                        }
                        if (IsUpdate)
                        {
                            // On update the old scroll rows are deleted first, so the rows written
                            // below replace them rather than being added beside them.
                            objTC.DeleteScrollDetails(TransId);
                        }
                        // isHeader is true when the header insert returns a non-empty string. It
                        // is checked only after every other write, and false then rolls back the
                        // whole transaction. Null lookups are sent as "-1".
                        bool isHeader = !string.IsNullOrEmpty(objTrans.InsertGeneralInfoDetailEntity(objTC.InsertGeneralInfoDetail(TransId, dateEdit.DateTime.Date, lueBranch.EditValue == null ? "-1" : lueBranch.EditValue.ToString(), FrmLogin.ComCurrency, 1, string.Empty, string.Empty, lueMemberNo.EditValue == null ? "-1" : lueMemberNo.EditValue.ToString(), MemoRemarks.Text, IsUpdate)));
                        // An empty amount box is saved as 0. The other numeric boxes are converted
                        // directly.
                        objTC.InsertAdditionalLoanDetails(TransId, lueAccountNo.EditValue == null ? "-1" : lueAccountNo.EditValue.ToString(), LueMemName.EditValue == null ? "-1" : LueMemName.EditValue.ToString(), lueAccountType.EditValue == null ? "-1" : lueAccountType.EditValue.ToString(), txtAmount.Text == null ? 0 : Convert.ToString(txtAmount.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAmount.Text), Convert.ToString(deLoanDate.DateTime), Convert.ToDecimal(txtEligibleAmount.Text), lueEMIType.EditValue.ToString(), Convert.ToDecimal(txtEMI.Text), deEMIDAte.DateTime.Date, Convert.ToDecimal(txtRoundOffEMI.Text), Convert.ToInt32(txtTenure.Text), lueIntType.EditValue.ToString(), lueIntRate.EditValue.ToString(), Convert.ToDecimal(txtIRR.Text), txtEMIBalance.Text == string.Empty ? 0 : Convert.ToDecimal(txtEMIBalance.Text), txtBalanceAmount.Text == string.Empty ? 0 : Convert.ToDecimal(txtBalanceAmount.Text), IsUpdate);
                        objTC.InsertPaymentDDetail(TransId, IsUpdate, lueAccountType.EditValue == null ? "-1" : lueAccountType.EditValue.ToString(), gvAdditionalLoans, "2");
                        objTC.InsertLoanDepositDetail(TransId, gcDepositDetails, IsUpdate);
                        objTC.InsertLienStatusDetails(TransId, deLoanDate.DateTime, lueAccountNo.EditValue == null ? "-1" : lueAccountNo.EditValue.ToString(), gcDepositDetails, IsUpdate);
                        #region Scroll Details

                        // Same feature test as the one before confirmation. The else branch below
                        // belongs to this if, so a save writes either scroll lines or ledger
                        // lines, never both.
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)GeneralEnum.FeatureConfigurationId.ReceivableAmount_MultiLine).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)GeneralEnum.FeatureConfigurationId.ReceivableAmount_Single_ActBranch).Status)
                        {
                            // The transfers grid is saved before the scroll lines that refer to
                            // its rows are built.
                            objTC.InsertAccountTransferDetails(TransId, gcTransfers, IsUpdate);
                            List<C13001_ScrollDetailsEntity> lstScrollEnt = new List<C13001_ScrollDetailsEntity>();
                            C13001_ScrollDetailsEntity objScrollEnt = new C13001_ScrollDetailsEntity();
                            // The loan-account scroll line is written only for a positive amount.
                            // Empty text counts as 0 here, as in the call below.
                            if ((txtAmount.Text == null ? 0 : Convert.ToString(txtAmount.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAmount.Text)) > 0)
                            {
                                objScrollEnt = new C13001_ScrollDetailsEntity();
                                // The entities returned by the per-line calls are gathered in
                                // lstScrollEnt and passed together to the list overload below. The
                                // loan line passes 0 followed by the amount.
                                objScrollEnt = objTC.InsertScrollDetails(TransId, dateEdit.DateTime.Date, ScrollNumber, lueAccountType.EditValue == null ? "-1" : lueAccountType.EditValue.ToString(), "-1", lueAccountNo.EditValue == null ? "-1" : lueAccountNo.EditValue.ToString(), LueMemName.EditValue == null ? "-1" : LueMemName.EditValue.ToString(), 0, txtAmount.Text == null ? 0 : Convert.ToString(txtAmount.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAmount.Text), TransId, lueBranch.EditValue.ToString());
                                lstScrollEnt.Add(objScrollEnt);
                            }

                            // Each transfer row adds one line built from its AT, ANO, MN, Amt and
                            // RowId cells. Its amount sits in the position where the loan line
                            // passes 0, and 0 sits where the loan line passes the amount.
                            for (int i = 0; i < gvTransfers.DataRowCount; i++)
                            {
                                objScrollEnt = new C13001_ScrollDetailsEntity();
                                // A null or DBNull branch becomes an empty string here, while the
                                // loan line above calls ToString on the branch directly.
                                objScrollEnt = objTC.InsertScrollDetailsAccountBranch(TransId, dateEdit.DateTime.Date, ScrollNumber, Convert.ToString(gvTransfers.GetRowCellValue(i, "AT")), lueAccountType.EditValue == null ? "-1" : lueAccountType.EditValue.ToString(), Convert.ToString(gvTransfers.GetRowCellValue(i, "ANO")), Convert.ToString(gvTransfers.GetRowCellValue(i, "MN")), Convert.ToDecimal(gvTransfers.GetRowCellValue(i, "Amt")), 0, Convert.ToString(gvTransfers.GetRowCellValue(i, "RowId")), lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue), "MainBranch");
                                lstScrollEnt.Add(objScrollEnt);
                            }

                            // The bulk insert is skipped when nothing was collected, for example
                            // an amount of 0 with an empty transfers grid.
                            if (lstScrollEnt.Count > 0)
                            {
                                objTC.InsertScrollDetails(lstScrollEnt);
                            }
                        }
                        #endregion
                        else
                        {
                            // Ledger posting happens only when the voucher date and the loan date
                            // fall on the same day. Otherwise no ledger rows are written for this
                            // save.
                            if (dateEdit.DateTime.Date == deLoanDate.DateTime.Date)
                            {
                                decimal AccTotAmt = 0;
                                // Null and DBNull amounts are skipped in the total. For example,
                                // rows with 500, DBNull and 300 give AccTotAmt 800, which allows
                                // posting. If every row is empty, nothing is posted.
                                for (int i = 0; i < gvAdditionalLoans.DataRowCount; i++)
                                {
                                    if (gvAdditionalLoans.GetRowCellValue(i, "Amt") != null && gvAdditionalLoans.GetRowCellValue(i, "Amt") != DBNull.Value)
                                    {
                                        AccTotAmt = AccTotAmt + Convert.ToDecimal(gvAdditionalLoans.GetRowCellValue(i, "Amt"));
                                    }
                                }

                                if (AccTotAmt > 0)
                                {
                                    #region Common For Both Case
                                    for (int j = 0; j < gvAdditionalLoans.DataRowCount; j++)
                                    {
                                        string memberCity = "-1";
                                        try
                                        {
                                            // Find returns null when no address has this member's
                                            // name, so reading City throws. The catch turns that
                                            // into "-1", as it does for any other exception here.
                                            memberCity = lstAddressInfo.Find(p => p.MasterName == Convert.ToString(LueMemName.EditValue)).City.ToString();
                                        }
                                        catch (Exception)
                                        {
                                            memberCity = "-1";
                                        }
                                        // One ledger line is posted per grid row, and the row
                                        // index j is passed along. A null amount cell is posted as
                                        // 0, even though such rows did not count toward the total.
                                        objTC.IorULedgerTableSingleLine(lueAccountType.EditValue.ToString(), Convert.ToString(gvAdditionalLoans.GetRowCellValue(j, "Acc")), gvAdditionalLoans.GetRowCellValue(j, "Amt") == DBNull.Value || gvAdditionalLoans.GetRowCellValue(j, "Amt") == null ? 0 : Convert.ToDecimal(gvAdditionalLoans.GetRowCellValue(j, "Amt")), Convert.ToString(gvAdditionalLoans.GetRowCellValue(j, "RowId")), j, TransId, dateEdit.DateTime.Date, dateEdit.DateTime.Date, TransType, false, "-1", "-1", Convert.ToString(LueMemName.EditValue), Convert.ToString(lueAccountNo.EditValue), memberCity, MemoRemarks.Text, Convert.ToString(gvAdditionalLoans.GetRowCellValue(j, "INO")));
                                    }
                                    // After the per-row lines, one account-ledger row records the
                                    // whole loan amount, with an empty box treated as 0.
                                    objTC.InsertAccountLedger(TransId, dateEdit.DateTime.Date, lueAccountNo.EditValue == null ? "-1" : lueAccountNo.EditValue.ToString(), lueAccountType.EditValue == null ? "-1" : Convert.ToString(lueAccountType.EditValue), Convert.ToString(LueMemName.Text), txtAmount.Text == null ? 0 : Convert.ToString(txtAmount.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAmount.Text), 0, MemoRemarks.Text, TransId);
                                    #endregion
                                }
                            }
                        }
                        // History records "Update" or "New". An update takes its voucher number
                        // from the text box, and a new entry uses the VNumber just assigned.
                        objTC.InsertHistoryDetails(FrmLogin.CompanyId, TransType, FrmLogin.LogInUserId, TransId, DateTime.Now, IsUpdate == true ? "Update" : "New", (byte)GeneralEnum.DataBase.Desktop, txtVSeries.Text, IsUpdate == true ? Convert.ToInt32(txtVNumber.Text) : VNumber);
                        // Complete only marks the scope for commit. The commit itself happens when
                        // the using block disposes the scope, which is after the message box below
                        // is closed.
                        if (isHeader)
                        { ts.Complete(); }
                        else
                        {
                            ts.Dispose();
                            return false;
                        }
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)GeneralEnum.FeatureConfigurationId.ReceivableAmount_MultiLine).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)GeneralEnum.FeatureConfigurationId.ReceivableAmount_Single_ActBranch).Status)
                        {
                            // With a scroll number, the message reads, for example, "Saved with
                            // Voucher Number AL 15", then a line break and "Scroll Number with 7".
                            // A ScrollNumber of 0 or less leaves out the scroll part.
                            XtraMessageBox.Show((IsUpdate == true ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate == true ? txtVNumber.Text : VNumber.ToString()) + (ScrollNumber > 0 ? " \n Scroll Number with " + ScrollNumber.ToString() : ""), this.Text);
                        }
                        else
                        {
                            XtraMessageBox.Show((IsUpdate == true ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate == true ? txtVNumber.Text : VNumber.ToString()), this.Text);
                        }
                        // Returning from inside the using block disposes the completed scope,
                        // which commits the writes.
                        return true;
                    }
                }
            }
            // Reached when validation failed or the user declined to save.
            return false;
        }
    }
}
