/*
 * Runs an account-closing screen. When the user leaves the interest-calculation date box, it loads
 * closing figures through the TransactionController and recomputes interest, pre-closing rate and
 * pre-closing charges for the selected account, then writes them to text boxes and refreshes
 * totals. Deposit and loan accounts take separate branches, chosen by flags and type codes on the
 * account-type entity, and values pass between steps as formatted text in the form's controls.
 * Three booleans coordinate the events: isInDateEdit gates the recalculation and is cleared after
 * it, check suppresses work, and IsDateChange latches once the closing date is edited. Toolbar
 * handlers open the related scroll-details, account-details, message-template and report forms.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using Entities;
using Newtonsoft.Json;
using System.Data;
using DevExpress.XtraBars;

namespace BRAROLIO
{
    public partial class FrmAccountClosing : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Single controller instance used for every data call on this form: the closing load, the
        /// deposit-detail lookup and the interest methods.
        /// </summary>
        TransactionController objTC = new TransactionController();
        /// <summary>
        /// Replaced with a fresh instance on each recalculation, so no values carry over from a
        /// previous account.
        /// </summary>
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        /// <summary>
        /// Its Deposit and Loan flags, DepositType, LoanType, Percentage1, Period and Calculations
        /// decide which branch of the recalculation runs and which parameters it passes.
        /// </summary>
        C13001_AccountTypeDetailsEntitty objC13001_AccountTypeDetailsEntitty = new C13001_AccountTypeDetailsEntitty();
        /// <summary>
        /// Holds the closing-load result; only its third table (index 2), first row, is read, for
        /// the AddInt and Int defaults.
        /// </summary>
        DataSet dsDbData1 = new DataSet();
        /// <summary>
        /// Sent as the header's TransType and passed to the message-template form.
        /// </summary>
        string TransType = "230016";
        /// <summary>
        /// Passed to the scroll-details form; nothing in this class assigns it, so it stays empty
        /// unless set elsewhere.
        /// </summary>
        string TransId = string.Empty;
        /// <summary>
        /// check blocks recalculation and date-change tracking while true; isInDateEdit must be
        /// true for a leave to recalculate; IsDateChange latches true on the first closing-date
        /// edit.
        /// </summary>
        bool check = false, isInDateEdit = false, IsDateChange = false;

        public FrmAccountClosing()
        {
            InitializeComponent();
        }
        #region Events
       
        /// <summary>
        /// Recalculates only once per date edit, because isInDateEdit is cleared at the end; later
        /// leaves do nothing until the flag is set again.
        /// </summary>
        private void deIntCalDate_Leave(object sender, EventArgs e)
        {
            if (isInDateEdit) {
                // Skips all lookups when no account is chosen, including the "-1" value, but the
                // adjusted-interest sum and totals below still run.
                if (!check && lueAccountNo.EditValue != null && !string.IsNullOrEmpty(lueAccountNo.EditValue.ToString()) && lueAccountNo.EditValue.ToString() != "-1")
                {
                    if (objC13001_AccountTypeDetailsEntitty.Deposit)
                    {
                        objGeneralHeaderEntity = new GeneralHeaderEntity();
                        objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
                        objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                        objGeneralHeaderEntity.TransType = TransType;
                        objGeneralHeaderEntity.VSeries = "";
                        objGeneralHeaderEntity.VNumber = 102;
                        objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                        // The date from dateEdit travels in UpdateCommment as month-day-year text.
                        objGeneralHeaderEntity.UpdateCommment = dateEdit.DateTime.Date.ToString("MM-dd-yyyy");
                        // A null or DBNull branch becomes an empty string rather than the text of
                        // DBNull.
                        objGeneralHeaderEntity.Branch = lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue);
                        objGeneralHeaderEntity.PostAccount = "";
                        objGeneralHeaderEntity.OldAccountNo = lueAccountNo.EditValue == DBNull.Value || lueAccountNo.EditValue == null ? "" : Convert.ToString(lueAccountNo.EditValue);
                        objGeneralHeaderEntity.Customer = "";
                        JObject mJobj = new JObject();
                        mJobj.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                        dsDbData1 = new DataSet();
                        // The header is sent as a JSON string under the "Header" key; the returned
                        // set must have at least three tables, and table 2 at least one row, or
                        // the reads below throw.
                        dsDbData1 = objTC.GetFormLoadAccountClosing(mJobj);
                        // Its first row supplies Amount for types 2 and 7 and MonthlyInstallment
                        // for type 4.
                        DataTable dtSource = objTC.GetDepositDetailsForAC(lueAccountNo.EditValue.ToString());
                        // These are defaults; the deposit-type branches below may overwrite them,
                        // and types not listed keep them.
                        txtAddDaysInt.Text = Convert.ToString(dsDbData1.Tables[2].Rows[0]["AddInt"]);
                        txtCalculatedInt.Text = Convert.ToString(dsDbData1.Tables[2].Rows[0]["Int"]);
                        // Days between the two dates, plus one when the last calculation date
                        // equals the deposit date, so the deposit day counts. Example: last date
                        // the 1st, new date the 31st gives 30, or 31 if the deposit was also made
                        // on the 1st.
                        txtNoOfdays.Text = ((deIntCalDate.DateTime.Date - deLAstIntCalDate.DateTime.Date).Days + (deLAstIntCalDate.DateTime.Date == deDepositDate.DateTime.Date ? 1 : 0)).ToString();
                        switch (objC13001_AccountTypeDetailsEntitty.DepositType)
                        {
                            case "1":
                                // Maturity later than the date in dateEdit means the deposit is
                                // closed before maturity, so a pre-closing rate and charges apply.
                                if (deMaturityDate.DateTime.Date > dateEdit.DateTime.Date)
                                {
                                    // The rate is written with two decimals and parsed back on the
                                    // next lines, so the calculation uses the two-decimal value.
                                    txtPReClosingINtRate.Text = objC13001_AccountTypeDetailsEntitty.Percentage1.ToString("0.00");
                                    decimal Charges = Convert.ToDecimal(txtActualAmt.Text);
                                    decimal ReClosingINtRate = Convert.ToDecimal(txtPReClosingINtRate.Text);
                                    // Charges come from CalQuaterWise applied to the actual amount
                                    // at the pre-closing rate, from the deposit date to the
                                    // interest date.
                                    decimal PreClosingCharges = CalQuaterWise(Charges, ReClosingINtRate, deDepositDate.DateTime.Date, deIntCalDate.DateTime.Date, objC13001_AccountTypeDetailsEntitty.Period);
                                    txtPreClosingChrages.Text = PreClosingCharges.ToString("0.00");
                                    decimal DEPAmt = Convert.ToDecimal(txtDEPAmt.Text);
                                    decimal IntRate = Convert.ToDecimal(txtIntRate.Text);
                                    decimal CalInt = CalQuaterWise(DEPAmt, IntRate, deLAstIntCalDate.DateTime.Date, deIntCalDate.DateTime, objC13001_AccountTypeDetailsEntitty.Period);
                                    // Math.Round with a midpoint mode rounds to a whole unit
                                    // before formatting, so 1234.50 shows as 1235.00.
                                    txtCalculatedInt.Text = Math.Round(CalInt, MidpointRounding.AwayFromZero).ToString("0.00");
                                }
                                else
                                {
                                    txtPreClosingChrages.Text = "0.00";
                                    txtPReClosingINtRate.Text = "0.00";
                                    // At or after maturity, interest runs from the last
                                    // calculation date only up to the maturity date.
                                    decimal CalInt = CalQuaterWise(Convert.ToDecimal(txtDEPAmt.Text), Convert.ToDecimal(txtIntRate.Text), deLAstIntCalDate.DateTime, deMaturityDate.DateTime, objC13001_AccountTypeDetailsEntitty.Period);
                                    decimal CalIntOld = 0;
                                    decimal cals = CalInt - CalIntOld;
                                    if (cals > 0)
                                    {
                                        txtCalculatedInt.Text = Math.Round(CalInt - CalIntOld, MidpointRounding.AwayFromZero).ToString("0.00");
                                        txtPreClosingChrages.Text = "0.00";
                                        break;
                                    }
                                    else
                                    {
                                        txtCalculatedInt.Text = "0.00";
                                        txtPreClosingChrages.Text = (CalIntOld - CalInt).ToString("0.00");
                                        break;
                                    }
                                }
                                break;
                            case "2":
                                if (deMaturityDate.DateTime.Date > dateEdit.DateTime.Date)
                                {
                                    txtPReClosingINtRate.Text = objC13001_AccountTypeDetailsEntitty.Percentage1.ToString("0.00");
                                    decimal Recurring = Convert.ToDecimal(dtSource.Rows[0]["Amount"]);
                                    // Charges are based on the Amount from the deposit-detail row,
                                    // not on the text boxes.
                                    decimal PreClosingCharges = calFDMontly(Recurring, deDepositDate.DateTime.Date, deIntCalDate.DateTime.Date, Convert.ToDecimal(txtPReClosingINtRate.Text), objC13001_AccountTypeDetailsEntitty.Calculations);
                                    txtPreClosingChrages.Text = PreClosingCharges.ToString("0.00");
                                }
                                else
                                {
                                    // Interest for days past maturity is computed only when the
                                    // interest date falls after the maturity date; it starts the
                                    // day after maturity.
                                    if (deMaturityDate.DateTime.Date < deIntCalDate.DateTime.Date)
                                    {
                                        decimal balance = calFDMontly(Convert.ToDecimal(txtActualAmt.Text), deMaturityDate.DateTime.Date.AddDays(1), deIntCalDate.DateTime.Date, Convert.ToDecimal(txtIntRate.Text), objC13001_AccountTypeDetailsEntitty.Calculations);
                                        // A zero or negative result shows as 0.00.
                                        // txtCalculatedInt is not touched in this case and keeps
                                        // its value from table 2.
                                        if (balance > 0)
                                        {
                                            txtAddDaysInt.Text = Math.Round(balance, MidpointRounding.AwayFromZero).ToString("0.00");
                                        }
                                        else
                                        {
                                            txtAddDaysInt.Text = "0.00";
                                        }
                                    }
                                    txtPreClosingChrages.Text = "0.00";
                                    txtPReClosingINtRate.Text = "0.00";
                                }
                                break;
                            case "4":
                                if (deMaturityDate.DateTime.Date > dateEdit.DateTime.Date)
                                {
                                    txtPReClosingINtRate.Text = objC13001_AccountTypeDetailsEntitty.Percentage1.ToString("0.00");
                                    // Interest is computed at the contract rate minus the
                                    // pre-closing rate, e.g. 8.00 − 1.00 = 7.00. This Math.Round
                                    // has no midpoint mode, so it rounds half to even (2.5 gives
                                    // 2), unlike the other branches.
                                    txtCalculatedInt.Text = Math.Round(objTC.calInterestDepositsDetails(deLAstIntCalDate.DateTime.Date, deIntCalDate.DateTime.Date,
                                                            Convert.ToDecimal(txtIntRate.Text) - Convert.ToDecimal(txtPReClosingINtRate.Text),
                                                            lueAccountNo.EditValue.ToString(), Convert.ToString(lueAccountType.EditValue), Convert.ToString(lueBranch.EditValue), deLAstIntCalDate.DateTime.Date)).ToString("0.00");
                                    txtPreClosingChrages.Text = "0.00";
                                }
                                else
                                {
                                    // Even at or after maturity, the reduced rate is used while
                                    // the amount in txtDEPAmt is below the amount in txtActualAmt.
                                    if (Convert.ToDecimal(txtDEPAmt.Text) < Convert.ToDecimal(txtActualAmt.Text))
                                    {
                                        txtPReClosingINtRate.Text = objC13001_AccountTypeDetailsEntitty.Percentage1.ToString("0.00");
                                        txtCalculatedInt.Text = Math.Round(objTC.calInterestDepositsDetails(deLAstIntCalDate.DateTime.Date, deIntCalDate.DateTime.Date,
                                                            Convert.ToDecimal(txtIntRate.Text) - Convert.ToDecimal(txtPReClosingINtRate.Text),
                                                            lueAccountNo.EditValue.ToString(), Convert.ToString(lueAccountType.EditValue), Convert.ToString(lueBranch.EditValue), deLAstIntCalDate.DateTime.Date)).ToString("0.00");
                                        txtPreClosingChrages.Text = "0.00";
                                    }
                                    else
                                    {
                                        // Otherwise interest comes from GerRDInterestCal, using
                                        // the deposit date, the full rate and the
                                        // MonthlyInstallment from the deposit-detail row.
                                        decimal cacInt = GerRDInterestCal(deDepositDate.DateTime.Date, Convert.ToDecimal(txtIntRate.Text), Convert.ToDecimal(dtSource.Rows[0]["MonthlyInstallment"]));
                                        txtCalculatedInt.Text = Math.Round(cacInt, MidpointRounding.AwayFromZero).ToString("0.00");
                                        txtPreClosingChrages.Text = "0.00";
                                    }

                                }
                                break;
                            case "7":
                                // Same steps as type 1 before maturity, except the charges use the
                                // detail row's Amount instead of txtActualAmt.
                                if (deMaturityDate.DateTime.Date > dateEdit.DateTime.Date)
                                {
                                    txtPReClosingINtRate.Text = objC13001_AccountTypeDetailsEntitty.Percentage1.ToString("0.00");
                                    decimal Recurring = Convert.ToDecimal(dtSource.Rows[0]["Amount"]);
                                    decimal ReClosingINtRate = Convert.ToDecimal(txtPReClosingINtRate.Text);
                                    decimal PreClosingCharges = CalQuaterWise(Recurring, ReClosingINtRate, deDepositDate.DateTime.Date, deIntCalDate.DateTime, objC13001_AccountTypeDetailsEntitty.Period);
                                    txtPreClosingChrages.Text = PreClosingCharges.ToString("0.00");
                                    decimal DEPAmt = Convert.ToDecimal(txtDEPAmt.Text);
                                    decimal IntRate = Convert.ToDecimal(txtIntRate.Text);
                                    decimal CalInt = CalQuaterWise(DEPAmt, IntRate, deLAstIntCalDate.DateTime.Date, deIntCalDate.DateTime, objC13001_AccountTypeDetailsEntitty.Period);
                                    txtCalculatedInt.Text = Math.Round(CalInt, MidpointRounding.AwayFromZero).ToString("0.00");
                                }
                                else
                                {
                                    // At or after maturity only the charges and rate are cleared;
                                    // interest keeps the table-2 value.
                                    txtPreClosingChrages.Text = "0.00";
                                    txtPReClosingINtRate.Text = "0.00";
                                }
                                break;
                        }
                    }
                    // Checked separately from Deposit, so if both flags are true the loan result
                    // replaces the deposit interest.
                    if (objC13001_AccountTypeDetailsEntitty.Loan)
                    {
                        // Types 1, 2 and 4 through 8 make the same call; only type 3 uses the
                        // gold-loan method. Any other type keeps the table-2 interest.
                        switch (objC13001_AccountTypeDetailsEntitty.LoanType)
                        {
                            case "1":
                                txtCalculatedInt.Text = Math.Round(objTC.calInterestLoanDetails(deLAstIntCalDate.DateTime.Date, deIntCalDate.DateTime.Date,
                                                 Convert.ToDecimal(txtIntRate.Text), lueAccountNo.EditValue.ToString(),Convert.ToString(lueAccountType.EditValue),
                                                 Convert.ToString(lueBranch.EditValue), deLAstIntCalDate.DateTime.Date), MidpointRounding.AwayFromZero).ToString("0.00");
                                break;
                            case "2":
                                txtCalculatedInt.Text = Math.Round(objTC.calInterestLoanDetails(deLAstIntCalDate.DateTime.Date, deIntCalDate.DateTime.Date,
                                                 Convert.ToDecimal(txtIntRate.Text), lueAccountNo.EditValue.ToString(), Convert.ToString(lueAccountType.EditValue),
                                                 Convert.ToString(lueBranch.EditValue), deLAstIntCalDate.DateTime.Date), MidpointRounding.AwayFromZero).ToString("0.00");
                                break;
                            case "3":
                                txtCalculatedInt.Text = Math.Round(objTC.calInterestGoldLoanDetails(deLAstIntCalDate.DateTime.Date, deIntCalDate.DateTime.Date,
                                                 Convert.ToDecimal(txtIntRate.Text), lueAccountNo.EditValue.ToString(), Convert.ToString(lueAccountType.EditValue),
                                                 Convert.ToString(lueBranch.EditValue), deLAstIntCalDate.DateTime.Date), MidpointRounding.AwayFromZero).ToString("0.00");
                                break;
                            case "4":
                                txtCalculatedInt.Text = Math.Round(objTC.calInterestLoanDetails(deLAstIntCalDate.DateTime.Date, deIntCalDate.DateTime.Date,
                                                 Convert.ToDecimal(txtIntRate.Text), lueAccountNo.EditValue.ToString(), Convert.ToString(lueAccountType.EditValue),
                                                 Convert.ToString(lueBranch.EditValue), deLAstIntCalDate.DateTime.Date), MidpointRounding.AwayFromZero).ToString("0.00");
                                break;
                            case "5":
                                txtCalculatedInt.Text = Math.Round(objTC.calInterestLoanDetails(deLAstIntCalDate.DateTime.Date, deIntCalDate.DateTime.Date,
                                                 Convert.ToDecimal(txtIntRate.Text), lueAccountNo.EditValue.ToString(), Convert.ToString(lueAccountType.EditValue),
                                                 Convert.ToString(lueBranch.EditValue), deLAstIntCalDate.DateTime.Date), MidpointRounding.AwayFromZero).ToString("0.00");
                                break;
                            case "6":
                                txtCalculatedInt.Text = Math.Round(objTC.calInterestLoanDetails(deLAstIntCalDate.DateTime.Date, deIntCalDate.DateTime.Date,
                                                 Convert.ToDecimal(txtIntRate.Text), lueAccountNo.EditValue.ToString(), Convert.ToString(lueAccountType.EditValue),
                                                 Convert.ToString(lueBranch.EditValue), deLAstIntCalDate.DateTime.Date), MidpointRounding.AwayFromZero).ToString("0.00");
                                break;
                            case "7":
                                txtCalculatedInt.Text = Math.Round(objTC.calInterestLoanDetails(deLAstIntCalDate.DateTime.Date, deIntCalDate.DateTime.Date,
                                                 Convert.ToDecimal(txtIntRate.Text), lueAccountNo.EditValue.ToString(), Convert.ToString(lueAccountType.EditValue),
                                                 Convert.ToString(lueBranch.EditValue), deLAstIntCalDate.DateTime.Date), MidpointRounding.AwayFromZero).ToString("0.00");
                                break;
                            case "8":
                                txtCalculatedInt.Text = Math.Round(objTC.calInterestLoanDetails(deLAstIntCalDate.DateTime.Date, deIntCalDate.DateTime.Date,
                                                 Convert.ToDecimal(txtIntRate.Text), lueAccountNo.EditValue.ToString(), Convert.ToString(lueAccountType.EditValue),
                                                 Convert.ToString(lueBranch.EditValue), deLAstIntCalDate.DateTime.Date), MidpointRounding.AwayFromZero).ToString("0.00");
                                break;
                        }
                    }
                }
                // Adjusted interest is calculated plus additional-day interest, e.g. 1235.00 +
                // 40.00 = 1275.00. Empty or non-numeric text in either box makes Convert.ToDecimal
                // throw a FormatException.
                txtAdjustedInterest.Text = (Convert.ToDecimal(txtCalculatedInt.Text) + Convert.ToDecimal(txtAddDaysInt.Text)).ToString("0.00");
                // Totals are refreshed after the adjusted interest is written, so CalTotals can
                // read the new box values.
                CalTotals();
                // Cleared last, so an exception above leaves the flag set and the next leave tries
                // again.
                isInDateEdit = false;
            }
        }
        private void ShowscrollDetails_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The form's Status decides between showing the details as a modal dialog and showing
            // a message, with the caption label as the title.
            var mForm = new FrmScrollAdjustedDetails(TransId,lblCaption.Text);
            if (mForm.Status)
                mForm.ShowDialog();
            else
                XtraMessageBox.Show("Scroll Not Passed", lblCaption.Text);
        }
        private void tbtnReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The wait form is shown before the report viewer is built and closed after it is
            // shown, covering the load time.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
            // The viewer is kept in FrmMainForm's static field and opened as an MDI child of the
            // main form, so it stays open without blocking this screen.
            FrmMainForm.objFrmReportViewer = new FrmReportViewer("331012", "AccountClosing Report");
            FrmMainForm.objFrmReportViewer.Text = "AccountClosing Report";
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }
        private void gcPayment_Click(object sender, EventArgs e)
        {

        }
        #endregion

        private void btnAccountDetails_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opened modally; nothing is read back from it afterwards.
            var mAccountNo = new FrmAccountDetails();
            mAccountNo.ShowDialog();
        }

        private void MemoRemarks_Leave(object sender, EventArgs e)
        {

        }

        private void CreateMSG_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the same TransType as the closing header, so the template form works with this
            // transaction type.
            FrmCreateSMSType objFrmCreateSMSType = new FrmCreateSMSType(TransType, true);
            objFrmCreateSMSType.ShowDialog();
        }

        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Latches once; nothing in this class resets IsDateChange, and edits made while check
            // is true are not recorded.
            if (!check && !IsDateChange)
                IsDateChange = true;
        }
    }
}
