/*
 * Code-behind for the loan form that deletes loans, keeps the form's dates in step, and
 * recalculates amounts and instalment rows as the user edits. DeleteInfo asks for confirmation and
 * a comment, then removes every record tied to each selected TransId inside one TransactionScope
 * and logs a history row and the comment. The date handlers come in pairs: EditValueChanged only
 * raises a flag (IsEdit, IsDateChange) unless check is set, and the matching Leave handler acts on
 * that flag and then clears it. The loan date, transaction date and EMI date drive which
 * opening-details tabs are shown and what the EMI date is set to. The rate, account number and
 * round-off handlers recompute appraised and sanction values, check for a duplicate account number
 * and rewrite grid instalments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using System.Transactions;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraBars.Docking2010;
using DevExpress.Utils;
using DevExpress.XtraGrid;


namespace BRAROLIO
{
    public partial class FrmLoans : DevExpress.XtraEditors.XtraForm
    {
        #region Methods

        /// <summary>
        /// Returns true only when the user confirms, gives a comment, and the transaction is
        /// completed; every other path returns false.
        /// </summary>
        bool DeleteInfo(List<DeleteVouchers> LstTransId)
        {
            if ((XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes))
            {
                // Set before the comment dialog, so it stays true even if the user then cancels.
                IsClearData = true;
                string TranssactionID = string.Empty;
                List<Entities.C13001_LoanGeneralDetailsEntity> lstC13001 = new List<Entities.C13001_LoanGeneralDetailsEntity>(); ;
                // All loan details are loaded once here, and the loop below looks up each TransId
                // in this list to find its account number.
                lstC13001 = objTC.GetAllLoanDetalis();

                // The comment dialog opens before the transaction scope, so time spent in it
                // does not count against the scope's timeout. Cancelling it returns false before
                // anything is deleted.
                FrmUpdateComment objFrmCmnt = new FrmUpdateComment();
                objFrmCmnt.ShowDialog();

                // The text entered in the dialog is stored against each deleted TransId by
                // Insertupdatecomment at the end of the loop.
                if (objFrmCmnt.Status == true)
                    TranssactionID = objFrmCmnt.Comment;
                else
                {
                    return false;
                }
                // Completing the scope commits the work enlisted in the ambient transaction;
                // leaving it without Complete rolls that work back.
                using (TransactionScope objTransactionScope = new TransactionScope())
                {
                    // This value is overwritten on every pass, so only the
                    // DeleteGeneralInfoDetails result for the last TransId decides whether to
                    // commit. An empty list leaves it false, so nothing is committed and the
                    // method returns false.
                    bool deleteInfo = false;
                    for (int i = 0; i < LstTransId.Count; i++)
                    {
                        // Matches on the string form of TransId because the loan entity holds
                        // TransId as a string.
                        Entities.C13001_LoanGeneralDetailsEntity C13001EntityList = lstC13001.Find(m => m.TransId == Convert.ToString(LstTransId[i].TransId));
                        string accountid = C13001EntityList.AccountNo.ToString();
                        // The master record is deleted by account number, so AccountNo must
                        // convert to an int.
                        objMC.DeleteMasterdetails(Convert.ToInt32(accountid));
                        objTC.DeleteTransIdDetails(LstTransId[i].TransId);
                        objTC.DeleteTransUserDetails(LstTransId[i].TransId);
                        objTC.DeleteDailyFinanceDetails(LstTransId[i].TransId);
                        // Only this delete's result is kept; the results of the other delete calls
                        // are ignored.
                        deleteInfo = objTC.DeleteGeneralInfoDetails(LstTransId[i].TransId);
                        objTC.DeleteLoanGeneralDetails(LstTransId[i].TransId);
                        objTC.DeleteLoanOpeningDetails(LstTransId[i].TransId);
                        objTC.DeleteLoanDepositDetails(LstTransId[i].TransId);
                        // Account status is updated by TransId here, before
                        // DeleteAccountStatusDetails removes the status rows further down.
                        objTC.updateAccountStatusDetailsWithTransId(LstTransId[i].TransId);
                        objTC.DeleteOrnamentDetails(LstTransId[i].TransId);
                        objTC.DeleteOrnamentsummeryDetails(LstTransId[i].TransId);
                        objTC.DeleteLoanEMIDetails(LstTransId[i].TransId);
                        objTC.DeleteAccountTransferDetails(LstTransId[i].TransId);
                        objTC.DeleteMortigageDetails(LstTransId[i].TransId);
                        objTC.DeleteChargesDetails(LstTransId[i].TransId);
                        objTC.DeleteLoansPaidDetailsDetails(LstTransId[i].TransId);
                        objTC.DeleteLoanOtherLoanDetails(LstTransId[i].TransId);
                        objTC.DeleteCommentsDetails(LstTransId[i].TransId);
                        objTC.DeleteGurantorsDetails(LstTransId[i].TransId);
                        objTC.DeleteDocumentDetails(LstTransId[i].TransId);
                        objTC.DeleteInsuranceDetails(LstTransId[i].TransId);
                        objTC.DeleteLoanAdditionalAccounts(LstTransId[i].TransId);
                        objTC.DeleteSupplierHireDetails(LstTransId[i].TransId);
                        objTC.DeletePaidHire(LstTransId[i].TransId);
                        objTC.DeleteBoardDetails(LstTransId[i].TransId);
                        objTC.DeleteLoanOtherDetails(LstTransId[i].TransId);
                        objTC.DeleteAccountStatusDetails(LstTransId[i].TransId);
                        objTC.DeleteLienstatusDetails(LstTransId[i].TransId);
                        objTC.DeleteScrollDetails(LstTransId[i].TransId);
                        objTC.DeletePropertyDetails(LstTransId[i].TransId);
                        objTC.DeleteIorULedgerTableSingleLinedDetails(LstTransId[i].TransId);
                        objTC.DeleteAccountLedger(LstTransId[i].TransId);
                        objTC.DeletePaymentDetails(LstTransId[i].TransId);
                        objTC.DeleteAccountPaymentDetails(LstTransId[i].TransId);
                        objTC.DeleteLoanAddLoanDetails(LstTransId[i].TransId);
                        objTC.DeleteLoanInsuranceInfo(LstTransId[i].TransId);
                        objTC.DeleteLoanVehicleDetails(LstTransId[i].TransId);
                        objTC.DeleteLoanRescheduleDetails(LstTransId[i].TransId);
                        // Writes one history row per TransId with the action "Delete", the current
                        // user and company, and the voucher series and number carried in
                        // DeleteVouchers.
                        objTC.InsertHistoryDetails(FrmLogin.CompanyId, TransType, FrmLogin.LogInUserId, LstTransId[i].TransId, DateTime.Now, "Delete", 2, LstTransId[i].VSeries, LstTransId[i].VNumber);
                        objTC.Insertupdatecomment(LstTransId[i].TransId, TranssactionID, DateTime.Now, TransType);
                    }
                    if (deleteInfo)
                    {
                        objTransactionScope.Complete();
                        return true;
                    }
                    else
                    {
                        // Disposing without Complete rolls the transaction back, and the using
                        // block then disposes the scope again.
                        objTransactionScope.Dispose();
                        return false;
                    }
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Keeps the opening-details tabs and the dependent date pickers in step with the loan
        /// date. While check is true, only the tab handling and the deLICD copy run.
        /// </summary>
        private void deLoanDate_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsEdit = true;

            }
            // The deLICD date always mirrors the loan date, even while check is set.
            deLICD.DateTime = deLoanDate.DateTime.Date;

            // When the loan date differs from the transaction date, the opening-details tab, and
            // for most loan types the paid-details tab, are shown. When the two dates are equal,
            // both tabs are removed.
            if (deDate.DateTime.Date != deLoanDate.DateTime.Date)
            {
                if (!tcOpeningDetails.TabPages.Contains(tbOpeningDetails))
                {
                    tcOpeningDetails.TabPages.Insert(0, this.tbOpeningDetails);
                    this.objFC.HideControlsByAccessibleDescription(this.lstOpening, this.lstOpeningC, 8);
                }
                // Loan type "6" never gets the paid-details tab; a null account-type entity also
                // skips it.
                if (objC13001_AccountTypeDetailsEntitty != null && objC13001_AccountTypeDetailsEntitty.LoanType != "6" && !tcOpeningDetails.TabPages.Contains(XtpPaidDetails))
                {
                    // Inserts before the current last page; for example, pages A, B, C give A, B,
                    // paid details, C. With no pages the index is 0.
                    tcOpeningDetails.TabPages.Insert((tcOpeningDetails.TabPages.Count > 0 ? tcOpeningDetails.TabPages.Count - 1 : 0), XtpPaidDetails);
                }
                // The cached tab list is rebuilt each time the set of visible pages may have
                // changed.
                tabLst = this.GetTabPagesControl();
            }
            else
            {
                if (tcOpeningDetails.TabPages.Contains(tbOpeningDetails))
                {
                    // The opening figures are reset to zero before the tab is hidden, so values
                    // from a hidden tab do not remain in the form.
                    this.txtOpeningBalance.Text = "0.00";
                    this.txtPendingInstallments.Text = "0";
                    this.txtPrinciplePending.Text = "0.00";
                    this.txtIntPendings.Text = "0.00";
                    tcOpeningDetails.TabPages.Remove(tbOpeningDetails);
                }
                if (tcOpeningDetails.TabPages.Contains(this.XtpPaidDetails))
                {
                    tcOpeningDetails.TabPages.Remove(this.XtpPaidDetails);
                }
                tabLst = this.GetTabPagesControl();
            }
            // The EMI and meeting dates follow the loan date only on user edits; Leave later
            // recomputes the EMI date from the EMI type.
            if (!check)
            {
                deEMIDAte.DateTime = deLoanDate.DateTime.Date;
                deMeetingDate.DateTime = deLoanDate.DateTime.Date;
            }


        }
        /// <summary>
        /// Runs only after a user edit of the loan date. It fills a blank date, rejects a loan date
        /// later than the transaction date, and derives the EMI date.
        /// </summary>
        private void  deLoanDate_Leave(object sender, EventArgs e)
        {
            if (IsEdit)
            {
                try
                {
                    // A date whose text matches the default DateTime value is treated as blank,
                    // and five related pickers take the transaction date. Any error here is
                    // ignored.
                    if (Convert.ToString(deLoanDate.DateTime.Date) == "01-01-0001 12:00:00 AM")
                    {
                        deLoanDate.DateTime = deDate.DateTime.Date;
                        deMeetingDate.DateTime = deDate.DateTime.Date;
                        deDeclarationDate.DateTime = deDate.DateTime.Date;
                        deCreditLimitDate.DateTime = deDate.DateTime.Date;
                        deRegPresentionDate.DateTime = deDate.DateTime.Date;
                    }
                }
                catch { }

                // A loan date equal to or earlier than the transaction date is accepted.
                if (deDate.DateTime.Date >= deLoanDate.DateTime.Date)
                {
                    // A null EMI type or type "7" sets the EMI date to the loan date itself; other
                    // types add one period and step back one day.
                    if (this.lueEMIType.EditValue != null && Convert.ToString(this.lueEMIType.EditValue) != "7")
                    {
                        switch (this.lueEMIType.EditValue.ToString())
                        {
                            case "1":
                                // Adds 7 days minus 1: a loan dated the 10th gives the 16th.
                                deEMIDAte.DateTime = deLoanDate.DateTime.Date.AddDays(7).AddDays(-1);
                                break;
                            case "2":
                                // Adds one month minus a day: a loan dated the 10th gives the 9th
                                // of the following month.
                                deEMIDAte.DateTime = deLoanDate.DateTime.Date.AddMonths(1).AddDays(-1);
                                break;
                            case "3":
                                deEMIDAte.DateTime = deLoanDate.DateTime.Date.AddMonths(3).AddDays(-1);
                                break;
                            case "4":
                                deEMIDAte.DateTime = deLoanDate.DateTime.Date.AddMonths(6).AddDays(-1);
                                break;
                            case "5":
                                deEMIDAte.DateTime = deLoanDate.DateTime.Date.AddYears(1).AddDays(-1);
                                break;
                            case "6":
                                deEMIDAte.DateTime = deLoanDate.DateTime.Date.AddDays(15).AddDays(-1);
                                break;
                        }
                    }
                    else
                        deEMIDAte.DateTime = deLoanDate.DateTime.Date;
                }
                else
                {
                    // A loan date later than the transaction date is reset to the transaction
                    // date, and focus returns to the loan date picker. IsEdit is cleared first so
                    // the next Leave does not check it again.
                    deLoanDate.DateTime = deDate.DateTime.Date;
                    XtraMessageBox.Show("Loan Date should not be greater than Transaction" + lblDate.Text, this.Text);
                    this.IsEdit = false;
                    deLoanDate.Focus();
                    return;
                }
                // Clears the flag so leaving the field again without an edit does nothing.
                this.IsEdit = false;
            }
        }

        #endregion
        /// <summary>
        /// Appraised value is net weight times rate per gram, with empty text read as 0. For
        /// example, 12.5 × 4000 gives 50000. Any conversion error is caught, and fields written
        /// before the error keep their new values.
        /// </summary>
        private void txtRatePerGram_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!check)
                {
                    txtApprisedValue.Text = (Convert.ToDecimal(string.IsNullOrEmpty(txtNetWeight.Text) ? "0.00" : txtNetWeight.Text) * Convert.ToDecimal(string.IsNullOrEmpty(txtRatePerGram.Text) ? "0.00" : txtRatePerGram.Text)).ToString();
                    // Only loan type "3" derives the sanction from the appraised value: 50000 × 75
                    // / 100 gives 37500.00. The loan amount is then set to the same figure.
                    if (objC13001_AccountTypeDetailsEntitty.LoanType == "3")
                    {
                        txtLoanSanction.Text = ((Convert.ToDecimal(txtApprisedValue.Text) * objC13001_AccountTypeDetailsEntitty.Percentage1) / 100).ToString("0.00");
                        decimal loanAmount = Convert.ToDecimal(txtLoanSanction.Text);
                        txtLoanAmount.Text = loanAmount.ToString("0.00");
                    }
                }
            }
            catch
            {

            }


        }
        /// <summary>
        /// Marks the transaction date as user-edited so deDate_Leave validates it; programmatic
        /// changes made while check is set are ignored.
        /// </summary>
        private void deDate_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsDateChange = true;
            }
        }
        private void deEMIDAte_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsEMDa = true;
            }
        }

        /// <summary>
        /// Validates an edited transaction date against the financial year (FrmLogin.StartDate to
        /// EndDate), picks the voucher series, copies the date to the loan date, and checks the
        /// date lock. Each failure shows no further steps: it resets the date through
        /// FinancialYearDateValidation, clears the flag and refocuses.
        /// </summary>
        private void deDate_Leave(object sender, EventArgs e)
        {

            if (IsDateChange)
            {
                try
                {
                    if (deDate.DateTime.Date < FrmLogin.StartDate.Date)
                    {
                        XtraMessageBox.Show("Please Enter Valid Date", this.TransType);
                        objFC.FinancialYearDateValidation(deDate);
                        IsDateChange = false;
                        deDate.Focus();
                        return;
                    }
                    if (deDate.DateTime.Date > FrmLogin.EndDate.Date)
                    {
                        XtraMessageBox.Show("Please Enter Valid Date", this.TransType);
                        objFC.FinancialYearDateValidation(deDate);
                        IsDateChange = false;
                        deDate.Focus();
                        return;
                    }
                    // The voucher series defaults to "LS". Branch "-1" writes it to txtVSeries,
                    // while a real branch looks it up by date, branch, role, user and TransType.
                    if (lueBranch.EditValue != null)
                    {
                        VSeries = "LS";
                        if (Convert.ToString(lueBranch.EditValue) == "-1")
                        {
                            txtVSeries.Text = VSeries;
                        }
                        else
                        {

                            // The date is passed as text in MM-dd-yyyy form. A null or empty
                            // result keeps the "LS" default.
                            string retval = objCMC.RetriveVoucherSeriesDetailsByTableDate(dsLoadData.Tables[29], deDate.DateTime.Date.ToString("MM-dd-yyyy"), lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                            if (retval != null && retval != string.Empty)
                            {
                                VSeries = retval;
                                // When a series comes from the lookup, txtVSeries is disabled.
                                txtVSeries.Enabled = false;
                            }
                            else
                            {
                                VSeries = "LS";
                            }

                        }
                        LUEVSeries.Text = VSeries;
                    }
                }
                catch (Exception ex)
                {

                    ex.Message.ToString();
                }

                if (!check)
                {
                    // On a user edit the loan date is set to the transaction date, which in turn
                    // fires deLoanDate_EditValueChanged and its tab handling.
                    deLoanDate.DateTime = deDate.DateTime;


                    if (deLoanDate.DateTime != deDate.DateTime)
                    {
                        if (!tcOpeningDetails.TabPages.Contains(tbOpeningDetails))
                        {
                            tcOpeningDetails.TabPages.Insert(0, tbOpeningDetails);
                            objFC.HideControlsByAccessibleDescription(lstOpening, lstOpeningC, 8);
                        }
                        // Unlike the loan-date handler, this path adds the paid-details tab at the
                        // end with no loan-type check.
                        if (!tcOpeningDetails.TabPages.Contains(XtpPaidDetails))
                        {
                            tcOpeningDetails.TabPages.Add(XtpPaidDetails);
                        }

                        tabLst = GetTabPagesControl();
                    }
                }
                try
                {
                    // The range checks are repeated here, and GetDateLock is added; a false result
                    // rejects the date for this role and TransType.
                    if (!check && IsDateChange)
                    {
                        if (deDate.DateTime.Date < FrmLogin.StartDate.Date)
                        {
                            XtraMessageBox.Show("Please Enter Valid Date", this.TransType);
                            objFC.FinancialYearDateValidation(deDate);
                            IsDateChange = false;
                            deDate.Focus();
                            return;
                        }
                        if (deDate.DateTime.Date > FrmLogin.EndDate.Date)
                        {
                            XtraMessageBox.Show("Please Enter Valid Date", this.TransType);
                            objFC.FinancialYearDateValidation(deDate);
                            IsDateChange = false;
                            deDate.Focus();
                            return;
                        }
                        if (objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType) == false)
                        {
                            objFC.FinancialYearDateValidation(deDate);
                            IsDateChange = false;
                            deDate.Focus();
                            return;
                        }
                        IsDateChange = false;
                    }

                }
                catch (Exception ex)
                {

                    ex.Message.ToString();
                }
                // Clears the flag on every path that reaches here, including after caught
                // exceptions.
                IsDateChange = false;
            }
        }


        private void Loans_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The import form opens modeless and is not tracked by this form.
            FrmImportAllLoans frmImportLoan = new FrmImportAllLoans();
            frmImportLoan.Show();
        }

        private void tbtnReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // A wait form is shown while the report viewer is built and shown, then closed. The
            // viewer is kept in a static field on FrmMainForm and opened as an MDI child of the
            // main form.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
            FrmMainForm.objFrmReportViewer = new FrmReportViewer("331016", "Loans Report");
            FrmMainForm.objFrmReportViewer.Text = "Loans Report";
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }

        /// <summary>
        /// Marks the account number as typed by the user so the Leave handler checks it once for
        /// duplicates.
        /// </summary>
        private void txtAccountNo_TextChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                isValueChanged = true;
            }
        }

        /// <summary>
        /// On leaving an edited account number, it is upper-cased and the shared master list in
        /// FrmMainForm.lstMDEnt is reloaded. If verifyname returns 1, the number is cleared and
        /// focus returns to the field.
        /// </summary>
        private void txtAccountNo_Leave(object sender, EventArgs e)
        {
            if (!check && isValueChanged)
            {
                txtAccountNo.Text = txtAccountNo.Text.ToUpper();
                FrmMainForm.lstMDEnt = new List<Entities.MasterDetailEntity>();
                FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
                if (objMC.verifyname(1312, txtAccountNo.Text) == 1)
                {
                    XtraMessageBox.Show("Already AccountNo Existed");
                    txtAccountNo.Text = string.Empty;
                    txtAccountNo.Focus();
                }
                isValueChanged = false;
            }
        }

        private void txtLoanAmount_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Records that the sanction amount changed through a user edit; changes made while check
        /// is set are not recorded.
        /// </summary>
        private void txtLoanSanction_TextChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                LoanSanctionEdit = true;

            }
        }


        /// <summary>
        /// Set on every change, including programmatic ones, because there is no check guard here.
        /// </summary>
        private void txtRoundOffEMI_EditValueChanged(object sender, EventArgs e)
        {
            editChange = true;
        }

        /// <summary>
        /// Rewrites the instalment grid from the round-off fields row by row, then always calls
        /// CallDemand, whether or not anything changed. EMI type "7" leaves every row untouched.
        /// </summary>
        private void txtRoundOffEMI_Leave(object sender, EventArgs e)
        {
            if (editChange)
            {

                for (int i = 0; i < gviewInstallments.DataRowCount; i++)
                {
                    if (Convert.ToString(lueEMIType.EditValue) != "7")
                    {
                        // For loan type "9", rows whose INo is null, DBNull or 0 are skipped. The
                        // last row is rewritten only when its EMI equals txtEMI. Interest becomes
                        // round-off EMI minus principal, so 1000 and 812.34 give 187.66.
                        if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                        {
                            if (gviewInstallments.GetRowCellValue(i, "INo") != null && gviewInstallments.GetRowCellValue(i, "INo") != DBNull.Value && Convert.ToInt32(gviewInstallments.GetRowCellValue(i, "INo")) != 0)
                            {
                                if (i == gviewInstallments.DataRowCount - 1)
                                {
                                    if (Convert.ToDecimal(txtEMI.Text) == Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "EMI")))
                                    {
                                        gviewInstallments.SetRowCellValue(i, "Int", (Convert.ToDecimal(txtRoundOffEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))).ToString("0.00"));
                                        gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(txtRoundOffEMI.Text));
                                    }
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "Int", (Convert.ToDecimal(txtRoundOffEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))).ToString("0.00"));
                                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(txtRoundOffEMI.Text));
                                }

                            }
                        }
                        else if (objC13001_AccountTypeDetailsEntitty.LoanType == "1" && lueIntType.EditValue.ToString() == "1")
                        {
                            gviewInstallments.SetRowCellValue(i, "Int", txtRoundOffIntrest.Text);
                            gviewInstallments.SetRowCellValue(i, "P", txtRoundOffPrinciple.Text);
                            gviewInstallments.SetRowCellValue(i, "EMI", txtRoundOffEMI.Text);
                            if (i == 0)
                            {
                                gviewInstallments.SetRowCellValue(i, "OP", Convert.ToDecimal(txtLoanAmount.Text));
                            }
                            else
                            {
                                gviewInstallments.SetRowCellValue(i, "OP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP")));
                            }
                            gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(txtRoundOffPrinciple.Text));
                        }

                        else if (lueIntType.EditValue.ToString() == "1")
                        {

                            gviewInstallments.SetRowCellValue(i, "Int", (Convert.ToDecimal(txtRoundOffEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))).ToString("0.00"));
                            gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(txtRoundOffEMI.Text));
                        }


                        else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                        {
                            gviewInstallments.SetRowCellValue(i, "Int", (Convert.ToDecimal(txtRoundOffEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))).ToString("0.00"));
                            gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(txtRoundOffEMI.Text));
                        }
                    }
                }
            }
            // Runs on every leave, regardless of editChange, which this handler never resets.
            CallDemand();
        }

    }
}
