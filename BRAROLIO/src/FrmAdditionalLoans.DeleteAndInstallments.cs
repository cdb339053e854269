/*
 * Deletes additional-loan vouchers, either the one on screen or a range of numbers, works out the
 * EMI from the loan amount, interest rate and tenure, and handles several editor and toolbar
 * events on the form. For a delete, tbtnDelete_ItemClick checks rights and the date lock, sorts
 * the vouchers and passes the deletable ones to DeleteInfo. DeleteInfo asks for confirmation and a
 * comment, then removes every related record inside one TransactionScope. txtAccountNo_Leave loads
 * account and account-type details and, for some loan types, calls CalDeatilInstallmentDetails,
 * which uses calEmiAmount. Most handlers share the form fields check, VSeries, TransId and
 * objC13001_AccountTypeDetailsEntitty, and do their work only while check is false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Entities;
using DevExpress.XtraEditors;
using System.Transactions;
using System.Linq;
using DevExpress.Data;
using Newtonsoft.Json;
namespace BRAROLIO
{
    public partial class FrmAdditionalLoans : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Works in two modes. With no voucher number or series on screen it asks for a range
        /// through FrmDeleteVouchers; otherwise it deletes the voucher shown. When GetDateLock
        /// returns false this method returns with no message of its own.
        /// </summary>
        private void tbtnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
            {
                return;
            }
            // A number box that holds only spaces also counts as empty and leads to the range
            // dialog.
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.ToString().Trim().ToString() == string.Empty)
            {
                // Also overwrites the form's VSeries field before the series is passed to the
                // dialog.
                VSeries = "AL";
                FrmDeleteVouchers objFrmDeleteVouchers = new FrmDeleteVouchers(TransType, VSeries);
                objFrmDeleteVouchers.ShowDialog();
                if (objFrmDeleteVouchers.Status)
                {
                    List<DeleteVouchers> lstDeleteVouchers = new List<DeleteVouchers>();
                    string DeletedMessage = string.Empty;
                    string AlreadyPendingAdjustMessage = string.Empty;
                    string RecordsNotFound = string.Empty;
                    string DateLocked = string.Empty;
                    // The range includes both ends, so 5 to 7 checks 5, 6 and 7. If ToVNumber is
                    // below VNumber the loop never runs and the list stays empty. Each number
                    // lands in exactly one of four space-separated lists: deletable, not found,
                    // pending-adjusted or date-locked.
                    for (int item = objFrmDeleteVouchers.VNumber; item <= objFrmDeleteVouchers.ToVNumber; item++)
                    {
                        string ETransId = objTC.GetTransId(item, objFrmDeleteVouchers.VSeries);
                        if (!string.IsNullOrEmpty(ETransId))
                        {
                            // Only a voucher that passes CheckAgstPendings and then CheckDateLock
                            // is queued. A failure at either step records the number in that
                            // step's message list instead.
                            if (CheckAgstPendings(ETransId))
                            {
                                if (objTC.CheckDateLock(ETransId))
                                {
                                    lstDeleteVouchers.Add(new DeleteVouchers() { TransId = ETransId, VSeries = objFrmDeleteVouchers.VSeries, VNumber = item });
                                    DeletedMessage = DeletedMessage + item.ToString() + " ";
                                }
                                else
                                {
                                    DateLocked = DateLocked + item.ToString() + " ";
                                }
                            }
                            else
                            {
                                AlreadyPendingAdjustMessage = AlreadyPendingAdjustMessage + item.ToString() + " ";
                            }
                        }
                        else
                        {
                            RecordsNotFound = RecordsNotFound + item.ToString() + " ";
                        }
                    }
                    // DeleteInfo runs even when the list is empty. After confirmation and a
                    // comment it then returns false, so the else branch shows a message naming
                    // only the series and the range's first number, without the four lists.
                    if (DeleteInfo(lstDeleteVouchers))
                    {
                        string strMessage = string.Empty;
                        if (DeletedMessage != string.Empty)
                        {
                            // Builds one summary, for example "5 7  is  deleted" followed by "6
                            // is  Records Not Found" when 6 has no transaction.
                            strMessage = strMessage + DeletedMessage + " is  deleted \n ";
                        }
                        if (RecordsNotFound != string.Empty)
                        {
                            strMessage = strMessage + RecordsNotFound + " is  Records Not Found\n";
                        }
                        if (AlreadyPendingAdjustMessage != string.Empty)
                        {
                            strMessage = strMessage + AlreadyPendingAdjustMessage + " is  Already Pending Adjusted\n";
                        }
                        if (DateLocked != string.Empty)
                        {
                            strMessage = strMessage + DateLocked + " is  Date Locked can not Delete\n";
                        }
                        XtraMessageBox.Show(strMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show("  Data " + objFrmDeleteVouchers.VSeries + " " + objFrmDeleteVouchers.VNumber.ToString() + " is not deleted", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else
            {
                // Convert.ToInt32 throws on non-numeric text, and nothing in this method catches
                // it.
                TransId = objTC.GetTransId(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text);
                // When either the SendScroll or the DespositCycle feature is on and the form holds
                // a positive ScrollNumber, a voucher whose scroll already has adjustments cannot
                // be deleted.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureSettingsEnum.SendScroll).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureSettingsEnum.DespositCycle).Status)
                {
                    if (ScrollNumber > 0)
                    {
                        if (objTC.RetriveScrollAdjuseted(TransId).Count > 0)
                        {
                            XtraMessageBox.Show("Scroll Already Adjusted,Can't Delete ", lblCaption.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                }
                // The result is kept in the shared check field, which other handlers read to skip
                // recalculation.
                check = CheckView();
                if (check)
                {
                    CheckTab = false;
                    List<DeleteVouchers> lstDeleteVouchers = new List<DeleteVouchers>();
                    lstDeleteVouchers.Add(new DeleteVouchers() { TransId = TransId, VSeries = txtVSeries.Text, VNumber = Convert.ToInt32(txtVNumber.Text) });

                    if (DeleteInfo(lstDeleteVouchers))
                    {
                        XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is  deleted", this.Text);
                    }
                    else
                    {
                        XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is not deleted", this.Text);
                    }
                    // DeleteInfo sets IsClearData as soon as the user answers Yes, before the
                    // comment dialog. The form is therefore cleared even when the comment is
                    // cancelled or the delete returns false.
                    if (IsClearData)
                    {
                        Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when the user confirms, gives a comment, the list is not empty and
        /// DeleteGeneralInfoDetails succeeds for every voucher. Database connections opened by
        /// these calls inside the scope can enlist in it, so the commit or rollback applies to them
        /// together.
        /// </summary>
        private bool DeleteInfo(List<DeleteVouchers> LstTransId)
        {
            if (XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                IsClearData = true;
                string Comment = string.Empty;
                // The comment dialog opens before the transaction scope, so time spent in it
                // does not count against the scope's timeout. Cancelling it returns false before
                // anything is deleted.
                FrmUpdateComment objFrmUpdateComment = new FrmUpdateComment();
                objFrmUpdateComment.ShowDialog();
                if (objFrmUpdateComment.Status)
                {
                    Comment = objFrmUpdateComment.Comment;
                }
                else
                {
                    return false;
                }
                using (TransactionScope ts = new TransactionScope())
                {
                    // An empty list starts status at false, so nothing is committed. Example: with
                    // two vouchers, if the general-info delete returns true for the first and
                    // false for the second, status ends false and the whole scope rolls back.
                    bool status = LstTransId.Count > 0;
                    for (int item = 0; item < LstTransId.Count; item++)
                    {
                        // For each voucher the calls remove the detail, user, general, loan,
                        // scroll, payment, deposit, ledger, transfer and lien records, then write
                        // a history row and the comment. The history row and comment sit inside
                        // the same scope, so they roll back with the deletes.
                        objTC.DeleteTransIdDetails(LstTransId[item].TransId);
                        objTC.DeleteTransUserDetails(LstTransId[item].TransId);
                        // Only this call's result decides the commit. The other delete calls
                        // return nothing that is checked, and status stays true only if it
                        // succeeds for every voucher in the list.
                        status = objTC.DeleteGeneralInfoDetails(LstTransId[item].TransId) && status;
                        objTC.DeleteAdditionalLoansDetails(LstTransId[item].TransId);
                        objTC.DeleteScrollDetails(LstTransId[item].TransId);
                        objTC.DeletePaymentDetails(LstTransId[item].TransId);
                        objTC.DeleteLoanDepositDetails(LstTransId[item].TransId);
                        objTC.DeleteIorULedgerTableSingleLinedDetails(LstTransId[item].TransId);
                        objTC.DeleteAccountLedger(LstTransId[item].TransId);
                        objTC.DeleteAccountTransferDetails(LstTransId[item].TransId);
                        objTC.DeleteLienstatusDetails(LstTransId[item].TransId);
                        // Records company, transaction type, user, series and number under the
                        // action "Delete". Each call reads DateTime.Now separately, so the
                        // timestamps can differ slightly.
                        objTC.InsertHistoryDetails(FrmLogin.CompanyId, TransType, FrmLogin.LogInUserId, LstTransId[item].TransId, System.DateTime.Now, "Delete", 2, LstTransId[item].VSeries, LstTransId[item].VNumber);
                        objTC.Insertupdatecomment(LstTransId[item].TransId, Comment, System.DateTime.Now, TransType);
                    }
                    if (status)
                    {
                        // Complete only marks the scope for commit; the commit happens when the
                        // using block disposes it. Without Complete, disposal rolls the work back.
                        ts.Complete();
                        return true;
                    }
                    else
                    {
                        ts.Dispose();
                        return false;
                    }
                }
            }
            // Answering No to the confirmation returns false, so callers report the data as not
            // deleted.
            return false;
        }

        /// <summary>
        /// Runs only when check is false and the account number has changed. The flag is cleared
        /// first, so leaving the field again does not reload. Any exception is caught and ignored,
        /// and the controls stay as far as they got.
        /// </summary>
        private void txtAccountNo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!check && IsAccountNoChange)
                {
                    IsAccountNoChange = false;
                    // The account checks apply only to a new entry with a real selection; an empty
                    // value and "-1" skip them. When IsUpdate is true the load below runs
                    // directly.
                    if (!IsUpdate && lueAccountNo.EditValue != null && (lueAccountNo.EditValue).ToString() != string.Empty && lueAccountNo.EditValue.ToString() != "-1")
                    {
                        if (!objTC.GetAccountStatusDetailsWithAccountNo(lueAccountNo.EditValue.ToString()))
                        {
                            // An account that fails the status check resets the lookups to their
                            // "Select" entry and zeroes the amounts. txtAmount ends as "0.00"
                            // because it is written twice.
                            lueAccountType.EditValue = lueAccountType.Properties.GetKeyValueByDisplayText("Select");
                            LueMemName.EditValue = LueMemName.Properties.GetKeyValueByDisplayText("Select");
                            txtAmount.Text = "";
                            lueMemberNo.EditValue = lueMemberNo.Properties.GetKeyValueByDisplayText("Select");
                            lueIntType.EditValue = lueIntType.Properties.GetKeyValueByDisplayText("Select");
                            lueIntRate.EditValue = lueIntRate.Properties.GetKeyValueByDisplayText("Select");
                            lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("Select");
                            txtTenure.Text = "0";
                            txtIRR.Text = "0.00";
                            txtAmount.Text = "0.00";
                            txtBalanceAmount.Text = "0.00";
                            // Assumes the grid is bound to a DataTable. Its rows are cleared and
                            // the same table is bound again.
                            DataTable dtDeposit = (DataTable)gcDepositDetails.DataSource;
                            dtDeposit.Rows.Clear();
                            gcDepositDetails.DataSource = dtDeposit;
                            lueAccountNo.Focus();
                            return;
                        }
                        if (lueAccountNo.EditValue != DBNull.Value && lueAccountNo.EditValue != null)
                        {
                            // A loan date that fails the last-interest-date check sets the account
                            // back to "-1" and stops. The details are not loaded.
                            if (!objTC.VerifyAccountNoLastIntCalDate(lueAccountNo.EditValue.ToString(), deLoanDate.DateTime.Date))
                            {
                                XtraMessageBox.Show("Loan Date greater than last interest Calculate Date", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                lueAccountNo.EditValue = "-1";
                                return;
                            }
                        }
                    }
                    // Fills member, name, account type, balance, EMI date, tenure, rate, EMI type,
                    // interest type, IRR and EMI balance from the account. A null EditValue throws
                    // here, and the catch below absorbs it.
                    objTC.GetAccountNoDetailsForAdditionalLoans(lueAccountNo.EditValue.ToString(), lueMemberNo, LueMemName, lueAccountType, txtBalanceAmount, dateEdit.DateTime.Date, deEMIDAte, txtTenure, lueIntRate, lueEMIType, lueIntType, txtIRR, txtEMIBalance);
                    // CalDeatilInstallmentDetails reads this account-type entity, so it must be
                    // loaded before the call below.
                    objC13001_AccountTypeDetailsEntitty = objMC.RetriveAccountTypeDetails(lueAccountType.EditValue.ToString());
                    if (objC13001_AccountTypeDetailsEntitty.LoanType == "7" || objC13001_AccountTypeDetailsEntitty.LoanType == "8")
                    {
                        CalDeatilInstallmentDetails();
                    }
                    // Sub-loan type 2 shows the deposit tab, loads the deposit grid and eligible
                    // amount, then validates the loan amount. Any other type removes the tab.
                    if (objC13001_AccountTypeDetailsEntitty.SubLoanType == 2)
                    {
                        if (!xtraTabControl1.TabPages.Contains(tbDepositDetails))
                        {
                            // Inside this block the tab is never present, so the condition is
                            // always false and the tab is inserted first, at index 0.
                            xtraTabControl1.TabPages.Insert(xtraTabControl1.TabPages.Contains(tbDepositDetails) == true ? 1 : 0, tbDepositDetails);
                            xtraTabControl1.SelectedTabPage = tbDepositDetails;
                        }
                        objTC.getDepositLoanGridForAdditionalLoans(Convert.ToString(lueAccountNo.EditValue), Convert.ToString(lueAccountType.EditValue), Convert.ToString(lueMemberNo.EditValue), lueBranch.EditValue.ToString(), gcDepositDetails, gvDepositDetails, IsUpdate, TransId, dateEdit.DateTime,txtEligibleAmount);
                        LoanAmoutValidation();
                    }
                    else
                    {
                        if (xtraTabControl1.TabPages.Contains(tbDepositDetails))
                        {
                            xtraTabControl1.TabPages.Remove(tbDepositDetails);
                        }
                    }

                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Uses the annuity formula P·r·(1+r)^n / ((1+r)^n − 1), where r is the annual percent
        /// divided by m·100 and m is the number of periods per year. Example: P 12000, rate 12, n
        /// 12, m 12 gives r 0.01, (1.01)^12 ≈ 1.126825, and EMI ≈ 1066.18, rounded up to 1067. The
        /// power is computed in double and converted back to decimal.
        /// </summary>
        private decimal calEmiAmount(decimal P, decimal r, decimal n, int m)
        {
            decimal EMI = 0;
            r = r / (m * 100);
            // A zero or negative rate skips the formula, which would divide by zero when (1+r)^n -
            // 1 is 0. A zero rate gives P/n instead, and a negative rate leaves EMI at 0.
            if (r > 0)
            {
                EMI = P * r * Convert.ToDecimal(Math.Pow((1 + Convert.ToDouble(r)), Convert.ToDouble(n))) / (Convert.ToDecimal(Math.Pow((1 + Convert.ToDouble(r)), Convert.ToDouble(n))) - 1);
            }
            else if (r == 0 && n > 0)
            {
                EMI = P / n;
            }
            return Math.Ceiling(EMI);
        }

        /// <summary>
        /// Does nothing unless an EMI type is chosen and tenure and amount are non-zero.
        /// Non-numeric text in these boxes makes Convert throw.
        /// </summary>
        private void CalDeatilInstallmentDetails()
        {
            if (Convert.ToString(lueEMIType.EditValue) != "-1" && txtTenure.Text != string.Empty && Convert.ToInt32(txtTenure.Text) != 0 && txtAmount.Text != string.Empty && Convert.ToDecimal(txtAmount.Text) != 0)
            {
                // The amount financed is the new amount plus the existing EMI balance; for example
                // 10000 + 2000 gives 12000.
                decimal amt = Convert.ToDecimal(txtAmount.Text) + Convert.ToDecimal(txtEMIBalance.Text);
                decimal ROI = objTC.RetrivePercentageDetails(Convert.ToString(lueIntRate.EditValue));
                // A voucher date later than the EMI date drops one installment, so tenure 12
                // becomes total 11. Tenure 1 then gives total 0, and the decimal divisions by
                // total below throw.
                var total = dateEdit.DateTime.Date > deEMIDAte.DateTime.Date ? (Convert.ToInt32(txtTenure.Text) - 1) : Convert.ToInt32(txtTenure.Text);
                decimal totalprofitAmount = 0;
                int totalMonths = 0;
                if (Convert.ToString(lueEMIType.EditValue) != "7")
                {
                    totalMonths = total;
                    if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                    {
                        var monthandyear = deLoanDate.DateTime;
                        DateTime finalDue = monthandyear.Date;
                        int mon = 0;
                        while (finalDue.Date < deEMIDAte.DateTime.Date)
                        {
                            if (mon == 0)
                            {
                                if (finalDue.Day < 15)
                                {
                                    finalDue = new DateTime(finalDue.Date.Year, finalDue.Date.Month, 15);
                                }
                                else
                                {
                                    var d = DateTime.DaysInMonth(finalDue.Year, finalDue.Month);
                                    finalDue = new DateTime(finalDue.Date.Year, finalDue.Date.Month, d);
                                }
                            }
                            else
                            {
                                if (DateTime.DaysInMonth(finalDue.Year, finalDue.Month) == finalDue.Day)
                                {
                                    if (finalDue.Date.Month == 12)
                                    {
                                        finalDue = new DateTime(finalDue.Date.Year + 1, 1, 15);
                                    }
                                    else
                                    {
                                        finalDue = new DateTime(finalDue.Date.Year, finalDue.Date.Month + 1, 15);
                                    }
                                }
                                else
                                {
                                    var dd = DateTime.DaysInMonth(finalDue.Year, finalDue.Month);
                                    finalDue = new DateTime(finalDue.Date.Year, finalDue.Date.Month, dd);
                                }
                            }
                            if (finalDue.Date < deEMIDAte.DateTime.Date)
                            {
                                mon++;
                                totalMonths++;
                            }
                        }
                    }
                }
                else
                {
                    totalMonths = 1;
                    if (objC13001_AccountTypeDetailsEntitty.Calculations != (int)LoanCalculations.RegularEMIs)
                    {
                        // For EMI type "7", when the calculation is not RegularEMIs, the EMI date
                        // moves to the day before the loan date plus total months. With total 6, a
                        // loan on the 10th gets the 9th of the month six months later.
                        deEMIDAte.DateTime = deLoanDate.DateTime.Date.AddMonths(total).AddDays(-1);
                    }
                }
                // The EMI is set only while check is false. EMI type "7" is one payment of the
                // whole amount. Carpet-area and declined-value sub-loans divide the amount evenly
                // with no interest.
                if (!check)
                {
                    if (Convert.ToString(lueEMIType.EditValue) != "7")
                    {
                        if (objC13001_AccountTypeDetailsEntitty.SubLoanType == (int)SubLoanType.EMIBasedonCarpetArea || objC13001_AccountTypeDetailsEntitty.SubLoanType == (int)SubLoanType.EMIDeclinedValue)
                        {
                            txtEMI.Text = (amt / (decimal)total).ToString("0.00");
                        }
                        else if (objC13001_AccountTypeDetailsEntitty.Calculations == (int)LoanCalculations.TodayBalance)
                        {
                            if (lueIntType.EditValue.ToString() == "1")// flat rate
                            {
                                // Flat rate adds one month's interest to the principal share.
                                // Example: amt 12000, ROI 12, total 12 gives 1000 + round(120) =
                                // 1120.00. totalprofitAmount stays 0 in this method, so its term
                                // adds nothing.
                                txtEMI.Text = ((amt / (decimal)total) + (Math.Round(((amt * ROI) / 1200))) + (totalprofitAmount / (decimal)total)).ToString("0.00");
                            }
                            else if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                            {
                                // Loan type "9" uses 24 periods per year. In the TodayBalance
                                // branch n is the full tenure from the text box, not total.
                                txtEMI.Text = calEmiAmount(amt, ROI, Convert.ToDecimal(txtTenure.Text), 24).ToString("0.00");
                            }
                            else
                            {
                                // Maps EMI type "2" to 12, "3" to 4, "4" to 2 and "5" to 1 periods
                                // per year; any other type uses 12.
                                txtEMI.Text = calEmiAmount(amt, ROI, Convert.ToDecimal(txtTenure.Text), lueEMIType.EditValue.ToString() == "2" ? 12 : lueEMIType.EditValue.ToString() == "3" ? 4 : lueEMIType.EditValue.ToString() == "4" ? 2 : lueEMIType.EditValue.ToString() == "5" ? 1 : 12).ToString("0.00");
                            }
                        }
                        else
                        {
                            if (lueIntType.EditValue.ToString() == "1")// flat rate
                            {
                                txtEMI.Text = ((amt / (decimal)total) + (Math.Round(((amt * ROI) / 1200))) + (totalprofitAmount / (decimal)total)).ToString("0.00");
                            }
                            else if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                            {
                                txtEMI.Text = calEmiAmount(amt, ROI, Convert.ToDecimal(txtTenure.Text), 24).ToString("0.00");
                            }
                            else
                            {
                                // Unlike the TodayBalance branch, this one passes total as n, so a
                                // voucher dated after the EMI date is spread over one fewer
                                // period.
                                txtEMI.Text = calEmiAmount(amt, ROI, total, lueEMIType.EditValue.ToString() == "2" ? 12 : lueEMIType.EditValue.ToString() == "3" ? 4 : lueEMIType.EditValue.ToString() == "4" ? 2 : lueEMIType.EditValue.ToString() == "5" ? 1 : 12).ToString("0.00");
                            }
                        }
                    }
                    else
                    {
                        txtEMI.Text = amt.ToString("0.00");
                    }

                }

                if (!check)
                {
                    // Cumulative account types round the EMI to a whole number. Math.Round on a
                    // decimal rounds halves to even, so 1066.50 becomes 1066.00.
                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                    {
                        txtRoundOffEMI.Text = Math.Round(Convert.ToDecimal(txtEMI.Text)).ToString("0.00");
                    }
                    else
                    {
                        txtRoundOffEMI.Text = txtEMI.Text;
                    }
                }
            }
        }

        /// <summary>
        /// While check is false, fetches the member's name value for the voucher date. That value
        /// is used as a key to find its display text, and the key for that text is then selected in
        /// LueMemName.
        /// </summary>
        private void txtMemberNo_TextChanged(object sender, EventArgs e)
        {
            if (lueMemberNo.EditValue != null && !string.IsNullOrEmpty(lueMemberNo.EditValue.ToString()))
            {
                if (!check)
                {
                    string MembershipNames = objTC.GetMemberShipDetails(lueMemberNo.EditValue.ToString(), dateEdit.DateTime.Date);
                    LueMemName.EditValue = LueMemName.Properties.GetKeyValueByDisplayText(LueMemName.Properties.GetDisplayText(MembershipNames));
                }
            }
        }
        /// <summary>
        /// Status is read straight after construction, before any dialog opens. The dialog is shown
        /// only when Status is true.
        /// </summary>
        private void ShowscrollDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmScrollAdjustedDetails objFrmScrollAdjustedDetails = new FrmScrollAdjustedDetails(TransId, lblCaption.Text);
            if (objFrmScrollAdjustedDetails.Status)
                objFrmScrollAdjustedDetails.ShowDialog();
            else
                XtraMessageBox.Show("Scroll Not Passed", lblCaption.Text);
        }

        /// <summary>
        /// Shows a wait form while the report viewer is created. The viewer is stored in
        /// FrmMainForm's shared field, becomes an MDI child of the main form, and the wait form is
        /// closed after Show.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
            FrmMainForm.objFrmReportViewer = new FrmReportViewer("331011", "AdditionalLoans Report");
            FrmMainForm.objFrmReportViewer.Text = "AdditionalLoans Report";
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }

        private void btnAccountDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmAccountDetails objFrmAccountDetails = new FrmAccountDetails();
            objFrmAccountDetails.ShowDialog();
        }

        /// <summary>
        /// Stops when CheckMasterCombo rejects the selection, and changes nothing while check is
        /// true.
        /// </summary>
        private void lueBranch_EditValueChanged(object sender, EventArgs e)
        {
            checkMaster = objTC.CheckMasterCombo((DevExpress.XtraEditors.LookUpEdit)sender);
            if (!checkMaster)
            {
                return;
            }
            if (!check)
            {
                if (lueBranch.EditValue.ToString() == "-1")
                {
                    txtVSeries.Text = VSeries;
                }
                else
                {
                    // Looks up the voucher series for the date, branch, role, user and transaction
                    // type; a null or empty result falls back to "AL". Branch "-1" keeps the
                    // current VSeries.
                    string TempVSeries = objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                    if (TempVSeries != null && TempVSeries != string.Empty)
                    {
                        VSeries = TempVSeries;
                    }
                    else
                    {
                        VSeries = "AL";
                    }

                }
                // Setting LUEVSeries.Text can raise LUEVSeries_EditValueChanged, which copies the
                // series into txtVSeries and refreshes the next-number label.
                LUEVSeries.Text = VSeries;
            }


        }

        private void LUEVSeries_EditValueChanged(object sender, EventArgs e)
        {
            txtVSeries.Text = LUEVSeries.Text;
            VSeries = txtVSeries.Text;
            // Shows the highest voucher number for this transaction type and series.
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }
        private void MemoRemarks_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ctrl+N opens FrmNewMaster for the master named in the lookup's Tag. After the dialog
        /// closes, RefreshInfo reloads the form's data.
        /// </summary>
        private void LueMemName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster objFrmNewMaster = new FrmNewMaster(Convert.ToString(((DevExpress.XtraEditors.LookUpEdit)sender).Tag));
                objFrmNewMaster.ShowDialog();
                RefreshInfo();
            }
        }

        private void CreateMessage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCreateSMSType objFrmCreateSMSType = new FrmCreateSMSType(TransType, true);
            objFrmCreateSMSType.ShowDialog();
        }

        private void Details_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Switches to the details tab and puts focus on its grid.
            xtraTabControl1.SelectedTabPage = tbDetails;
            gridAdditionalLoans.Focus();
        }

        /// <summary>
        /// Marks a user date change only while check is false. Nothing in this handler resets
        /// IsDateChange.
        /// </summary>
        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsDateChange = true;
            }
        }
    }
}
