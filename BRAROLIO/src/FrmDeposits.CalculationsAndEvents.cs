/*
 * Holds the helpers and event handlers of the deposit entry form. They fill the lookups, reset the
 * form for a new voucher, load a saved voucher into the controls and lock it for viewing, and
 * recompute the due date, the maturity amount and the renewal figures as fields are left. The
 * shared flag check is set while a voucher is being loaded, and nearly every handler returns early
 * while it is set, so loaded values don't start recalculations. Most inputs use a pair of
 * handlers: the change event sets an Is...Change flag, and the Leave event acts only when that
 * flag is set, clears it and recalculates, so each edit is worked once when focus moves on.
 * IsUpdate marks a voucher shown in view mode. lstC, filled on load, is the list of entry controls
 * that Clear enables, ViewMode disables and FocusFirst walks.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmDeposits
    {
        CommonController objCMC = new CommonController();
        /// <summary>
        /// objMC gives the account type settings that LoadAccountType and GetViewData store in
        /// objC13001_AccountTypeDetailsEntitty.
        /// </summary>
        MastersController objMC = new MastersController();
        UsersController objUC = new UsersController();
        /// <summary>
        /// objFC checks the voucher date with FinancialYearDateValidation on load and whenever a
        /// changed date is left.
        /// </summary>
        FeatureController objFC = new FeatureController();
        /// <summary>
        /// Entry controls in focus order. The list is empty until FrmDeposits_Load replaces it, and
        /// its order decides which control FocusFirst picks.
        /// </summary>
        List<Control> lstC = new List<Control>();
        /// <summary>
        /// Passed to every lookup, numbering and print call as the transaction kind; it is also the
        /// caption of some message boxes.
        /// </summary>
        string TransType = "230006";
        /// <summary>
        /// Current voucher series; "DP" is the fallback whenever no series comes back for the
        /// branch and date.
        /// </summary>
        string VSeries = "DP";
        /// <summary>
        /// Empty for a new entry; GetViewData sets it from the voucher number and series.
        /// </summary>
        string TransId = string.Empty;
        /// <summary>
        /// True while a saved voucher is shown. It stops the date and branch handlers from
        /// resetting the series, stops the duplicate account check, and makes txtVNumber_Leave do
        /// nothing.
        /// </summary>
        bool IsUpdate = false;
        /// <summary>
        /// Dirty flags that pair each change handler with its Leave handler; Clear resets them all
        /// so stale flags don't fire a recalculation after a reset.
        /// </summary>
        bool IsPeriodChange = false, IsAmountChange = false, IsRateChange = false, IsMaturityDateChange = false, IsOldAccountChange = false, IsDateChange = false, IsAccountTypeChange = false;

        #region Methods

        /// <summary>
        /// Null, DBNull and empty all read as "-1", the id of the "Select" row LoadItems adds, so
        /// callers test for "-1" to mean nothing is chosen.
        /// </summary>
        private static string Value(LookUpEdit lue)
        {
            return lue.EditValue == null || lue.EditValue == DBNull.Value || Convert.ToString(lue.EditValue) == string.Empty ? "-1" : Convert.ToString(lue.EditValue);
        }

        /// <summary>
        /// Empty or unparsable text counts as 0 (for example "abc" gives 0), so the calculations
        /// work on partly filled fields without throwing; parsing follows the current culture.
        /// </summary>
        private static decimal ToDecimal(string Text)
        {
            decimal Value;
            return decimal.TryParse(Text, out Value) ? Value : 0;
        }

        // The deposit types that 13001_DepositNumberDetails.Type holds: 1 New, 3 Renewal (FrmImportAllDeposits lists them too).
        internal static void LoadDepositTypes(LookUpEdit cmb)
        {
            // LoadItems puts a "Select" row with id "-1" before these two.
            LoadItems(cmb, new string[,] { { "1", "New" }, { "3", "Renewal" } });
        }

        private static void LoadItems(LookUpEdit cmb, string[,] items)
        {
            // The leading "-1" row is what Clear sets the lookups back to and what Value reports
            // for an empty choice.
            List<MaterInfoEntity> lst = new List<MaterInfoEntity>() { new MaterInfoEntity { Id = "-1", Name = "Select" } };
            for (int i = 0; i < items.GetLength(0); i++)
                lst.Add(new MaterInfoEntity { Id = items[i, 0], Name = items[i, 1] });
            cmb.Properties.DataSource = lst;
            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            // Columns are built from the list only after DataSource is set, and ForceInitialize
            // makes them exist now, so the Id column can be hidden on the next line.
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            cmb.Properties.Columns["Id"].Visible = false;
        }

        /// <summary>
        /// Reloads each master lookup and passes along its current selection read through Value.
        /// Four lookups share the 1001 list. Called on load and again after a master is added with
        /// Ctrl+N.
        /// </summary>
        private void RefreshInfo()
        {
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueBranch, TransType, Value(lueBranch));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, lueAccountType, TransType, Value(lueAccountType));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, lueIntAccountType, TransType, Value(lueIntAccountType));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, lueIntAccount, TransType, Value(lueIntAccount));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, lueIntContraAccount, TransType, Value(lueIntContraAccount));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1004, lueExecutive, TransType, Value(lueExecutive));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1303, lueDirector, TransType, Value(lueDirector));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1304, lueInterestRate, TransType, Value(lueInterestRate));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1313, lueCitizenType, TransType, Value(lueCitizenType));
            // Hiding runs after every reload, because a reload can bring the lookup's columns
            // back.
            foreach (LookUpEdit lue in new LookUpEdit[] { lueBranch, lueAccountType, lueIntAccountType, lueIntAccount, lueIntContraAccount, lueExecutive, lueDirector, lueInterestRate, lueCitizenType })
                objTC.HideMasterLookUpEditColumns(lue);
            // Both account search lookups are filled the same way.
            objTC.LoadAccountDetailsGridWithMemberNo(lueGIAccountNo);
            objTC.LoadAccountDetailsGridWithMemberNo(lueIntAccountNo);
        }

        /// <summary>
        /// Puts the form back into new-entry state: the flags, dates and fields go to their
        /// defaults, the grids are emptied, the controls are unlocked, and a series and next number
        /// are worked out for the chosen branch.
        /// </summary>
        private void Clear()
        {
            check = false;
            IsUpdate = false;
            IsDelete = false;
            TransId = string.Empty;
            // Every date starts at today, so the due date equals the open date until a period is
            // entered.
            dateEdit.DateTime = DateTime.Today;
            deOpenDate.DateTime = DateTime.Today;
            deAccountStartDate.DateTime = DateTime.Today;
            deIntCalDate.DateTime = DateTime.Today;
            deMaturityDate.DateTime = DateTime.Today;
            foreach (LookUpEdit lue in new LookUpEdit[] { lueAccountType, lueInterestRate, lueExecutive, lueDirector, lueCitizenType, lueIntAccountType, lueIntAccount, lueIntContraAccount, lueOldAccountNo })
                lue.EditValue = "-1";
            // Type "1" is New and operative type "1" is Solo, following the lists LoadDepositTypes
            // and FrmDeposits_Load give.
            lueType.EditValue = "1";
            lueOperativeType.EditValue = "1";
            lueGIAccountNo.EditValue = "-1";
            lueIntAccountNo.EditValue = "-1";
            foreach (TextEdit txt in new TextEdit[] { txtAmount, txtMonthlyInstallment, txtMaturityAmount, txtOpeningBalance, txtInterestPayable, txtCitizenPercentage, txtOABalance, txtCalculatedInt, txtOAInterestPayable, txtBalanceInt, txtAdditionalDaysInt, txtTotalInt, txtTotal, txtOAMaturityAmount })
                txt.Text = "0.00";
            txtYear.Text = "0";
            txtMonth.Text = "0";
            txtDays.Text = "0";
            foreach (TextEdit txt in new TextEdit[] { txtAccountNo, txtCertificateNo, txtGIOldAccountNo, txtRemarks, txtNomineeName, txtSal, txtRelation, txtAge, txtOthers1, txtOthers2 })
                txt.Text = "";
            chkMaturityDate.Checked = chkMaturityAmount.Checked = chkTotal.Checked = chkOABalance.Checked = false;
            pnlOldAccountDetails.Visible = false;
            // Each grid keeps its table and only loses its rows, so the columns built on load
            // stay; a grid whose DataSource is not a DataTable is left as it is.
            foreach (DevExpress.XtraGrid.GridControl grid in new DevExpress.XtraGrid.GridControl[] { gridDeposit, gridReceipts, gcTransfers, GCAdditionalAccounts })
            {
                DataTable dt = grid.DataSource as DataTable;
                if (dt != null)
                    dt.Rows.Clear();
            }
            // Undoes ViewMode, which disables the same controls and sets the grids to read-only.
            foreach (Control ctrl in lstC)
                ctrl.Enabled = true;
            foreach (GridView view in new GridView[] { gviewDeposit, gViewReceipts, gvTransfers, GVAdditionalAccounts })
                view.OptionsBehavior.ReadOnly = false;
            gviewDeposit.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            // A series is looked up only once a branch is chosen; with no branch, or with an empty
            // answer, the series falls back to "DP".
            string Vseries = Value(lueBranch) == "-1" ? null : objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, Value(lueBranch), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
            VSeries = string.IsNullOrEmpty(Vseries) ? "DP" : Vseries;
            txtVSeries.Text = VSeries;
            LUEVSeries.EditValue = VSeries;
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btnSMS, btnEdit, "C");
            // lblMVno shows the number GetMaxNumberDetails gives for this transaction kind and
            // series.
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            IsPeriodChange = IsAmountChange = IsRateChange = IsMaturityDateChange = IsOldAccountChange = IsDateChange = IsAccountTypeChange = false;
            FocusFirst();
        }

        /// <summary>
        /// Focuses the first control in lstC that is both enabled and visible. If none qualifies,
        /// as in view mode where all are disabled, focus stays where it is.
        /// </summary>
        private void FocusFirst()
        {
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
        /// The due date is the open date moved on by the period in years, months and days.
        /// </summary>
        private void calDueDate()
        {
            // TryParse leaves 0 on failure, so an empty or non-numeric period part adds nothing to
            // the open date.
            int years, months, days;
            int.TryParse(txtYear.Text, out years);
            int.TryParse(txtMonth.Text, out months);
            int.TryParse(txtDays.Text, out days);
            // Years, then months, then days: AddMonths clamps to the month's end, so an open date
            // on the 31st plus one month lands on the last day of a shorter month before any days
            // are added.
            deMaturityDate.DateTime = deOpenDate.DateTime.Date.AddYears(years).AddMonths(months).AddDays(days);
        }

        /// <summary>
        /// Works out the maturity amount as the deposit preview screen does, at the interest rate
        /// plus the citizen percentage: cumulative deposits (type 1) add interest every period of
        /// the account type, recurring deposits (type 4) earn it on every instalment, others earn
        /// simple interest (whole months and days apart when Calculations is 3). The result is
        /// rounded to a whole amount.
        /// </summary>
        private void calMaturityAmount()
        {
            // Skipped while a voucher is loading, and before an account type is known, because the
            // deposit type and period come from that entity.
            if (check || objC13001_AccountTypeDetailsEntitty == null)
                return;
            decimal P = ToDecimal(txtAmount.Text);
            // Annual rate in percent: the rate RetrivePercentageDetails gives for the chosen rate
            // lookup plus the citizen percentage typed in.
            decimal rate = objTC.RetrivePercentageDetails(Value(lueInterestRate)) + ToDecimal(txtCitizenPercentage.Text);
            DateTime dtOpen = deOpenDate.DateTime.Date, dtDue = deMaturityDate.DateTime.Date;
            // Both ends are counted: an open date equal to the due date gives 1 day.
            int noOfDays = dtDue.Subtract(dtOpen).Days + 1;
            decimal Maturity;
            switch (objC13001_AccountTypeDetailsEntitty.DepositType)
            {
                case "1":
                    // Principal plus the interest FrmAccountClosing.CalQuaterWise returns for the
                    // term, using the account type's period.
                    Maturity = P + FrmAccountClosing.CalQuaterWise(P, rate, dtOpen, dtDue, objC13001_AccountTypeDetailsEntitty.Period);
                    break;
                case "4":
                    decimal Installment = ToDecimal(txtMonthlyInstallment.Text);
                    Maturity = 0;
                    // One instalment a month, starting on the open date and stopping before the
                    // due date; each one earns from its own date to the due date. A 12-month term
                    // gives 12 instalments, and a due date on or before the open date leaves the
                    // maturity at 0.
                    for (DateTime dtInstallment = dtOpen; dtInstallment < dtDue; dtInstallment = dtInstallment.AddMonths(1))
                        Maturity += Installment + FrmAccountClosing.CalQuaterWise(Installment, rate, dtInstallment, dtDue, objC13001_AccountTypeDetailsEntitty.Period);
                    break;
                default:
                    if (objC13001_AccountTypeDetailsEntitty.DepositType == "2" && objC13001_AccountTypeDetailsEntitty.Calculations == 3)
                    {
                        int years, months, days;
                        int.TryParse(txtYear.Text, out years);
                        int.TryParse(txtMonth.Text, out months);
                        int.TryParse(txtDays.Text, out days);
                        // rate/1200 is the monthly share of the annual percent, and days/36500 is
                        // the daily share on a 365-day year. For example, 10000 at 7.5 for 1 year
                        // 6 months 10 days is 10000 + 1125 + 20.55 = 11145.55, shown as 11146.00.
                        Maturity = P + (P * rate / 1200 * (years * 12 + months)) + (P * rate * days / 36500);
                    }
                    else
                        Maturity = P + (P * rate * noOfDays / 36500);
                    break;
            }
            // Rounds to a whole amount with halves going up, then shows two decimals, so 10800.5
            // becomes "10801.00".
            txtMaturityAmount.Text = Math.Round(Maturity, MidpointRounding.AwayFromZero).ToString("0.00");
        }

        /// <summary>
        /// Renewal figures of the old account: balance interest is the calculated interest less
        /// the interest already payable, and the total is the old balance with the adjusted and
        /// additional-days interest.
        /// </summary>
        private void CalOldAccountTotals()
        {
            // Unparsable parts count as 0. For example, a balance of 10000, total interest of 500
            // and additional-days interest of 20 give 10520.00.
            txtTotal.Text = (ToDecimal(txtOABalance.Text) + ToDecimal(txtTotalInt.Text) + ToDecimal(txtAdditionalDaysInt.Text)).ToString("0.00");
        }

        /// <summary>
        /// The amount of a renewal comes from what the ticks choose: the old balance, the total or
        /// the old maturity amount.
        /// </summary>
        private void SetRenewalAmount()
        {
            // Ignored while loading so that a saved amount is not overwritten.
            if (check)
                return;
            // The ticks are checked in order: balance, then total, then maturity amount. With none
            // ticked the amount stays as typed, but the maturity is still worked out again.
            if (chkOABalance.Checked)
                txtAmount.Text = ToDecimal(txtOABalance.Text).ToString("0.00");
            else if (chkTotal.Checked)
                txtAmount.Text = ToDecimal(txtTotal.Text).ToString("0.00");
            else if (chkMaturityAmount.Checked)
                txtAmount.Text = ToDecimal(txtOAMaturityAmount.Text).ToString("0.00");
            calMaturityAmount();
        }

        /// <summary>
        /// Fills the old account figures for the chosen old account. With nothing chosen, or no row
        /// found, it returns and leaves the earlier figures in place.
        /// </summary>
        private void LoadOldAccountDetails()
        {
            if (Value(lueOldAccountNo) == "-1")
                return;
            DataTable dt = objTC.GetDepositDetailsForAC(Value(lueOldAccountNo));
            if (dt.Rows.Count == 0)
                return;
            DataRow dr = dt.Rows[0];
            // Each column is read only if the returned table has it, and DBNull counts as 0.
            if (dt.Columns.Contains("Amount"))
                txtOABalance.Text = Convert.ToDecimal(dr["Amount"] == DBNull.Value ? 0 : dr["Amount"]).ToString("0.00");
            if (dt.Columns.Contains("MaturityAmount"))
                txtOAMaturityAmount.Text = Convert.ToDecimal(dr["MaturityAmount"] == DBNull.Value ? 0 : dr["MaturityAmount"]).ToString("0.00");
            if (dt.Columns.Contains("MaturityDate") && dr["MaturityDate"] != DBNull.Value)
                deOAMaturityDate.DateTime = Convert.ToDateTime(dr["MaturityDate"]);
            // The old account's last interest date is taken from GetOpenDateOfDeposits, before the
            // interest is worked out from it.
            deOALICD.DateTime = objTC.GetOpenDateOfDeposits(Value(lueOldAccountNo));
            CalOldAccountInterest();
        }

        // Interest of the old account from its last interest date up to the interest date, or to
        // its maturity when that comes first.
        private void CalOldAccountInterest()
        {
            if (Value(lueOldAccountNo) == "-1")
                return;
            // The earlier of the old maturity date and the interest date, so no interest is
            // counted past maturity.
            DateTime dtTo = deOAMaturityDate.DateTime.Date > deIntCalDate.DateTime.Date ? deIntCalDate.DateTime.Date : deOAMaturityDate.DateTime.Date;
            // Rounded to a whole amount in the same way as the maturity amount.
            txtCalculatedInt.Text = Math.Round(objTC.calInterestDepositsDetails(deOALICD.DateTime.Date, dtTo, objTC.RetrivePercentageDetails(Value(lueInterestRate)),
                Value(lueOldAccountNo), Value(lueAccountType), Value(lueBranch), deOALICD.DateTime.Date), MidpointRounding.AwayFromZero).ToString("0.00");
            // Goes negative when the interest already payable is larger than the calculated
            // interest.
            txtBalanceInt.Text = (ToDecimal(txtCalculatedInt.Text) - ToDecimal(txtOAInterestPayable.Text)).ToString("0.00");
        }

        /// <summary>
        /// Returns false silently when the number or series is empty. An unknown voucher, or one
        /// from a branch the user isn't given, shows a message, clears the number and puts focus
        /// back on it.
        /// </summary>
        private bool CheckView()
        {
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text))
                return false;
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
        /// Loads the saved voucher into the controls and returns whether that worked; any exception
        /// while loading gives false.
        /// </summary>
        private bool GetViewData()
        {
            try
            {
                // Set first so that the change handlers fired by filling the controls return
                // early; it stays set until Clear runs.
                check = true;
                VSeries = txtVSeries.Text;
                TransId = objTC.GetTransId(Convert.ToInt32(txtVNumber.Text), VSeries);
                // No transaction found for this number and series gives false before anything is
                // filled.
                if (string.IsNullOrEmpty(TransId))
                    return false;
                DataTable dtGeneralInfo = objTC.GetDataTableUsingParams("select * from [10001_GeneralInfoDetails] where TransId=@TransId", new System.Data.SqlClient.SqlParameter("@TransId", TransId));
                // Scratch editors for RetriveTransactionGeneralInfo arguments that this form has
                // no control for; only the memo's text is copied into txtRemarks.
                LookUpEdit lue = new LookUpEdit();
                TextEdit txt = new TextEdit();
                MemoEdit memo = new MemoEdit();
                objTC.RetriveTransactionGeneralInfo(TransId, dtGeneralInfo, dateEdit, lueBranch, lue, txt, lueAccountType, lueExecutive, txt, memo, IsUpdate);
                txtRemarks.Text = memo.Text;
                // Read after the general info has set lueAccountType, so later maturity
                // calculations use the saved account type.
                objC13001_AccountTypeDetailsEntitty = objMC.RetriveAccountTypeDetails(Value(lueAccountType));
                // The table forms of these two also show the citizen type and its rate.
                objTC.RetriveDepositGeneralDetails(TransId, objTC.GetDataTableUsingParams("select * from [13001_DepositGeneralDetails] where TransId=@TransId", new System.Data.SqlClient.SqlParameter("@TransId", TransId)), deOpenDate, lueOperativeType, txtAccountNo, lueDirector, txtCertificateNo, txtGIOldAccountNo, lueCitizenType);
                objTC.RetriveDepositnumberDetails(TransId, objTC.GetDataTableUsingParams("select * from [13001_DepositNumberDetails] where TransId=@TransId", new System.Data.SqlClient.SqlParameter("@TransId", TransId)), lueType, txtOpeningBalance, txtInterestPayable, txtAmount, txtYear, txtMonth, txtDays, txtMaturityAmount, deMaturityDate, deIntCalDate, txtMonthlyInstallment, lueInterestRate, deAccountStartDate, txtCitizenPercentage);
                objTC.RetriveDepositDetails(TransId, gridDeposit, gviewDeposit, Value(lueOperativeType));
                objTC.RetriveDepositRenewalDetails(TransId, lueType, lueOldAccountNo);
                objTC.RetriveDepositRenewalAccountDetails(TransId, txtOABalance, txtCalculatedInt, txtOAInterestPayable, txtBalanceInt, txtTotalInt, txtTotal, txtOAMaturityAmount, txtAdditionalDaysInt,
                    deOAMaturityDate, deOALICD, chkOABalance, chkTotal, chkMaturityAmount, chkMaturityDate, lueIntAccount, lueIntContraAccount);
                objTC.RetriveDepositIntPayDetails(TransId, objTC.GetDataTableUsingParams("select * from [13001_DepositInterestPayableDetails] where TransId=@TransId", new System.Data.SqlClient.SqlParameter("@TransId", TransId)), lueIntAccountType, lueIntAccountNo);
                objTC.RetriveDepositPaidDetails(TransId, objTC.GetDataTableUsingParams("select * from [13001_DepositPaidDetails] where TransId=@TransId", new System.Data.SqlClient.SqlParameter("@TransId", TransId)), GCAdditionalAccounts, GVAdditionalAccounts);
                objTC.RetrivePaymentDetails(TransId, objTC.GetDataTableUsingParams("select * from [10001_PaymentDetails] where TransId=@TransId order by BodySerialNo", new System.Data.SqlClient.SqlParameter("@TransId", TransId)), gViewReceipts, gridReceipts);
                RetriveTransfers();
                // The old account panel is shown only for renewals (type "3").
                pnlOldAccountDetails.Visible = Value(lueType) == "3";
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Locks the shown voucher. The controls are disabled and the grids are read-only. IsDelete
        /// blocks Shift+Delete and editing of the paid amounts, and IsUpdate keeps txtVNumber_Leave
        /// from loading again.
        /// </summary>
        private void ViewMode()
        {
            foreach (Control ctrl in lstC)
                ctrl.Enabled = false;
            foreach (GridView view in new GridView[] { gviewDeposit, gViewReceipts, gvTransfers, GVAdditionalAccounts })
                view.OptionsBehavior.ReadOnly = true;
            IsDelete = true;
            IsUpdate = true;
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btnSMS, btnEdit, "V");
        }

        /// <summary>
        /// With no account type found it returns before touching the dependent controls.
        /// </summary>
        private void LoadAccountType()
        {
            objC13001_AccountTypeDetailsEntitty = objMC.RetriveAccountTypeDetails(Value(lueAccountType));
            if (objC13001_AccountTypeDetailsEntitty == null)
                return;
            // The monthly instalment can be entered only for deposit type "4".
            bool IsRD = objC13001_AccountTypeDetailsEntitty.DepositType == "4";
            txtMonthlyInstallment.Enabled = IsRD;
            // The stored interest payable account is turned into the lookup's key through its
            // display text.
            if (!string.IsNullOrEmpty(objC13001_AccountTypeDetailsEntitty.InterestPayableAccount))
                lueIntAccount.EditValue = lueIntAccount.Properties.GetKeyValueByDisplayText(lueIntAccount.Properties.GetDisplayText(objC13001_AccountTypeDetailsEntitty.InterestPayableAccount));
            // Unlike calMaturityAmount, this day count does not add 1; the rate lookup is set to
            // the interest type picked for this many days.
            int Days = deMaturityDate.DateTime.Date.Subtract(deOpenDate.DateTime.Date).Days;
            lueInterestRate.EditValue = lueInterestRate.Properties.GetKeyValueByDisplayText(lueInterestRate.Properties.GetDisplayText(objTC.GetInterestTypeBasedOnDays(Value(lueAccountType), Days)));
        }

        #endregion

        #region Form events

        /// <summary>
        /// The grids are built before RefreshInfo and Clear, so Clear finds their tables. lstC is
        /// filled before Clear so that Clear can enable it and focus its first control.
        /// </summary>
        private void FrmDeposits_Load(object sender, EventArgs e)
        {
            CreateDepositPaidDetailsGrid();
            CreateDepositGrids();
            RefreshInfo();
            LoadDepositTypes(lueType);
            LoadItems(lueOperativeType, new string[,] { { "1", "Solo" }, { "2", "Joint" }, { "3", "Either or Survival" }, { "4", "Society" }, { "5", "Minor Guardian" } });
            lstC = new List<Control>() { dateEdit, lueBranch, lueAccountType, deOpenDate, lueOperativeType, txtAccountNo, lueType, txtAmount, txtMonthlyInstallment, txtYear, txtMonth, txtDays,
                deMaturityDate, lueInterestRate, lueCitizenType, txtCitizenPercentage, txtMaturityAmount, lueExecutive, lueDirector, txtRemarks, lueIntAccountNo };
            objTC.GetUserDateFormat(dateEdit);
            objTC.GetUserDateFormat(deOpenDate);
            objTC.GetUserDateFormat(deMaturityDate);
            objTC.LoadPrintFormatDetails(TransType, tbtnPrint, barManager1, bar1);
            objFC.FinancialYearDateValidation(dateEdit);
            Clear();
        }

        /// <summary>
        /// Focus is tried again here because controls cannot take focus before the form is shown.
        /// </summary>
        private void FrmDeposits_Shown(object sender, EventArgs e)
        {
            FocusFirst();
        }

        private void FrmDeposits_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Drops the main form's reference to this form once it closes.
            FrmMainForm.objFrmDeposits = null;
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clear();
        }

        #endregion

        #region General info events

        private void dateEdit_Properties_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                IsDateChange = true;
        }

        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // For a new entry, the open date follows the voucher date.
            if (!check && !IsUpdate)
                deOpenDate.DateTime = dateEdit.DateTime.Date;
        }

        private void dateEdit_Leave(object sender, EventArgs e)
        {
            // Runs once per change: the flag is cleared, the date is checked against the financial
            // year, and for a new entry the series is worked out again for the new date.
            if (!check && IsDateChange)
            {
                IsDateChange = false;
                objFC.FinancialYearDateValidation(dateEdit);
                if (!IsUpdate)
                    Clear_VSeries();
            }
        }

        /// <summary>
        /// The series part of Clear without the reset: the series for branch and date, "DP" as
        /// fallback, and the next number for it.
        /// </summary>
        private void Clear_VSeries()
        {
            string Vseries = Value(lueBranch) == "-1" ? null : objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, Value(lueBranch), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
            VSeries = string.IsNullOrEmpty(Vseries) ? "DP" : Vseries;
            txtVSeries.Text = VSeries;
            LUEVSeries.EditValue = VSeries;
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }

        private void lueBranch_EditValueChanged(object sender, EventArgs e)
        {
            // A new branch gives a new series unless a saved voucher is shown.
            if (!check && !IsUpdate)
                Clear_VSeries();
        }

        private void LUEVSeries_EditValueChanged(object sender, EventArgs e)
        {
            // Choosing a series from the list overrides the worked-out one and refreshes the next
            // number.
            txtVSeries.Text = Convert.ToString(LUEVSeries.EditValue);
            VSeries = txtVSeries.Text;
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }

        private void lueAccountType_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                IsAccountTypeChange = true;
        }

        private void lueAccountType_Leave(object sender, EventArgs e)
        {
            // Loads the type settings first, because calMaturityAmount reads the deposit type and
            // period from them.
            if (!check && IsAccountTypeChange)
            {
                IsAccountTypeChange = false;
                LoadAccountType();
                calMaturityAmount();
            }
        }

        // Ctrl+N on a master lookup opens that master, then the lookups are reloaded.
        private void lueAccountType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.N)
            {
                LookUpEdit lue = (LookUpEdit)sender;
                // The master type follows the lookup that raised the key; any other lookup wired
                // to this handler gets 1001, the type RefreshInfo uses for the account lookups.
                string MasterType = lue == lueExecutive ? "1004" : lue == lueDirector ? "1303" : lue == lueInterestRate ? "1304" : "1001";
                FrmNewMaster newMst = new FrmNewMaster(MasterType);
                newMst.ShowDialog();
                // Reloads all lookups so that the new master can be picked at once.
                RefreshInfo();
            }
        }

        private void lueOperativeType_EditValueChanged(object sender, EventArgs e)
        {
            // A Solo account that already has a member row can't get another; every other type, or
            // an empty Solo grid, allows adding rows.
            if (!check)
                gviewDeposit.OptionsBehavior.AllowAddRows = Value(lueOperativeType) == "1" && gviewDeposit.DataRowCount > 0 ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;
        }

        private void lueOperativeType_Leave(object sender, EventArgs e)
        {
            // Warns when a Solo account has more than one member but removes no rows.
            if (!check && Value(lueOperativeType) == "1" && gviewDeposit.DataRowCount > 1)
                XtraMessageBox.Show("Solo accounts have one member only", this.Text);
        }

        private void deOpenDate_Leave(object sender, EventArgs e)
        {
            if (check)
                return;
            // The start date follows the open date; the due date is worked out before the maturity
            // because calMaturityAmount reads deMaturityDate.
            deAccountStartDate.DateTime = deOpenDate.DateTime.Date;
            calDueDate();
            calMaturityAmount();
        }

        private void txtAccountNo_TextChanged(object sender, EventArgs e)
        {
            // While typing a new entry, the Tag stored on txtAccountNo is cleared.
            if (!check && !IsUpdate)
                txtAccountNo.Tag = null;
        }

        // An account number already in use is refused.
        private void txtAccountNo_Leave(object sender, EventArgs e)
        {
            if (check || string.IsNullOrEmpty(txtAccountNo.Text))
                return;
            // Looks for a master entry of type 1312 whose name matches the typed number exactly.
            // Only new entries are warned; the text is kept and focus returns to it.
            MasterDetailEntity objAccount = FrmMainForm.lstMDEnt.Find(p => p.Name == txtAccountNo.Text && p.MasterType == 1312);
            if (objAccount != null && !IsUpdate)
            {
                XtraMessageBox.Show("Account No Already Exists", this.Text);
                txtAccountNo.Focus();
            }
        }

        private void txtRemarks_Leave(object sender, EventArgs e)
        {
            // Moves focus to the member details tabs after the remarks.
            if (!check)
                tcMemderDetails.Focus();
        }

        private void lueGIAccountNo_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                IsGIAccountChange = true;
        }

        // The deposit chosen in the account search is shown through its voucher series and number.
        private void lueGIAccountNo_Leave(object sender, EventArgs e)
        {
            // Does nothing while loading, while a voucher is shown, with no account chosen, or
            // when the choice hasn't changed.
            if (check || !IsGIAccountChange || IsUpdate || Convert.ToString(lueGIAccountNo.EditValue) == "-1")
                return;
            IsGIAccountChange = false;
            // Finds the series and number saved for this account number; with several matches the
            // first row is used.
            DataTable dt = objTC.GetDataTableUsingParams("select td.VSeries,td.VNumber from [13001_DepositGeneralDetails] d inner join [10001_TransIDDetails] td on td.TransId=d.TransId where d.AccountNo=@AccountNo",
                new System.Data.SqlClient.SqlParameter("@AccountNo", Convert.ToString(lueGIAccountNo.EditValue)));
            if (dt.Rows.Count > 0)
            {
                VSeries = Convert.ToString(dt.Rows[0]["VSeries"]);
                txtVSeries.Text = VSeries;
                // ShowVoucher clears IsUpdate and loads the voucher into view mode.
                ShowVoucher(Convert.ToInt32(dt.Rows[0]["VNumber"]));
            }
        }

        #endregion

        #region Deposit number events

        private void lueType_EditValueChanged(object sender, EventArgs e)
        {
            if (check)
                return;
            // The old account panel and its account list appear only for renewals; other types
            // just hide the panel.
            pnlOldAccountDetails.Visible = Value(lueType) == "3";
            if (pnlOldAccountDetails.Visible)
                objTC.LoadAllAccountNoDetails(lueOldAccountNo);
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            if (!check)
                IsAmountChange = true;
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
            // The maturity is worked out once per edit, when the amount field is left.
            if (!check && IsAmountChange)
            {
                IsAmountChange = false;
                calMaturityAmount();
            }
        }

        private void txtMonthlyInstallment_EditValueChanged(object sender, EventArgs e)
        {
            // The instalment shares the amount flag, so leaving either field recalculates.
            if (!check)
                IsAmountChange = true;
        }

        private void txtMonthlyInstallment_Leave(object sender, EventArgs e)
        {
            txtAmount_Leave(sender, e);
        }

        private void txtYear_TextChanged(object sender, EventArgs e)
        {
            if (!check)
                IsPeriodChange = true;
        }

        private void txtMonth_TextChanged(object sender, EventArgs e)
        {
            if (!check)
                IsPeriodChange = true;
        }

        private void txtDays_TextChanged(object sender, EventArgs e)
        {
            if (!check)
                IsPeriodChange = true;
        }

        private void txtYear_Leave(object sender, EventArgs e)
        {
            // The due date comes first, then the account type, whose rate is picked from the days
            // up to the new due date, then the maturity with that rate; changing this order would
            // use a stale date or rate.
            if (!check && IsPeriodChange)
            {
                IsPeriodChange = false;
                calDueDate();
                LoadAccountType();
                calMaturityAmount();
            }
        }

        private void txtMonth_Leave(object sender, EventArgs e)
        {
            // Month and days share the year's Leave logic and its single flag.
            txtYear_Leave(sender, e);
        }

        private void txtDays_Leave(object sender, EventArgs e)
        {
            txtYear_Leave(sender, e);
        }

        private void deMaturityDate_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                IsMaturityDateChange = true;
        }

        private void deMaturityDate_Leave(object sender, EventArgs e)
        {
            if (check || !IsMaturityDateChange)
                return;
            IsMaturityDateChange = false;
            // A due date before the open date is refused and worked out again from the period; an
            // equal date is allowed.
            if (deMaturityDate.DateTime.Date < deOpenDate.DateTime.Date)
            {
                XtraMessageBox.Show("Maturity Date can not be before the Open Date", this.Text);
                calDueDate();
                return;
            }
            calMaturityAmount();
        }

        private void lueInterestRate_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                IsRateChange = true;
        }

        private void lueInterestRate_Leave(object sender, EventArgs e)
        {
            // A new rate changes only the maturity amount.
            if (!check && IsRateChange)
            {
                IsRateChange = false;
                calMaturityAmount();
            }
        }

        // The maturity amount typed in is kept only when it is within one rupee of the worked-out
        // amount.
        private void txtMaturityAmount_Leave(object sender, EventArgs e)
        {
            if (check)
                return;
            // The typed value is kept aside because calMaturityAmount overwrites the field. A gap
            // of under 1 keeps the typed value: worked 10800 and typed 10800.40 keeps 10800.40,
            // but typed 10802 shows the message and leaves 10800.00.
            decimal Typed = ToDecimal(txtMaturityAmount.Text);
            calMaturityAmount();
            if (Math.Abs(Typed - ToDecimal(txtMaturityAmount.Text)) >= 1)
                XtraMessageBox.Show("Enter Amount Correctly...", TransType);
            else
                txtMaturityAmount.Text = Typed.ToString("0.00");
        }

        private void txtMaturityAmount_DoubleClick(object sender, EventArgs e)
        {
            // A double-click does what a click on the maturity amount label does.
            lblMaturityAmount_Click(sender, e);
        }

        private void deIntCalDate_EditValueChanged(object sender, EventArgs e)
        {
            // Shares IsOldAccountChange with the old account number, so leaving either field
            // clears the flag for both.
            if (!check)
                IsOldAccountChange = true;
        }

        private void deIntCalDate_Leave(object sender, EventArgs e)
        {
            if (!check && IsOldAccountChange)
            {
                IsOldAccountChange = false;
                // A new interest date changes the old account interest only.
                CalOldAccountInterest();
            }
        }

        private void lueIntAccountType_EditValueChanged(object sender, EventArgs e)
        {
            // The contra account takes the same value as the interest account type.
            if (!check)
                lueIntContraAccount.EditValue = lueIntAccountType.EditValue;
        }

        #endregion

        #region Old account events

        private void txtOldAccountNo_TextChanged(object sender, EventArgs e)
        {
            if (!check)
                IsOldAccountChange = true;
        }

        private void txtOldAccountNo_Leave(object sender, EventArgs e)
        {
            if (!check && IsOldAccountChange)
            {
                // The old figures are loaded before the renewal amount is chosen from them.
                IsOldAccountChange = false;
                LoadOldAccountDetails();
                SetRenewalAmount();
            }
        }

        private void btnOADetails_Click(object sender, EventArgs e)
        {
            pnlOldAccountDetails.Visible = true;
            // Brought to front so the panel covers the controls beneath it.
            pnlOldAccountDetails.BringToFront();
        }

        private void btnOAClose_Click(object sender, EventArgs e)
        {
            pnlOldAccountDetails.Visible = false;
        }

        private void txtBalanceInt_EditValueChanged(object sender, EventArgs e)
        {
            // The total interest follows the balance interest.
            if (!check)
                txtTotalInt.Text = ToDecimal(txtBalanceInt.Text).ToString("0.00");
        }

        private void txtAdjustInt_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                // The total is worked out before SetRenewalAmount, which may copy it into the
                // amount.
                CalOldAccountTotals();
                SetRenewalAmount();
            }
        }

        private void chkOABalance_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking returns early, so the two ticks this handler clears don't run
            // SetRenewalAmount again; the three ticks act as a single choice.
            if (check || !chkOABalance.Checked)
                return;
            chkTotal.Checked = chkMaturityAmount.Checked = false;
            SetRenewalAmount();
        }

        private void chkTotal_CheckedChanged(object sender, EventArgs e)
        {
            if (check || !chkTotal.Checked)
                return;
            chkOABalance.Checked = chkMaturityAmount.Checked = false;
            SetRenewalAmount();
        }

        private void chkMaturityAmount_CheckedChanged(object sender, EventArgs e)
        {
            if (check || !chkMaturityAmount.Checked)
                return;
            chkOABalance.Checked = chkTotal.Checked = false;
            SetRenewalAmount();
        }

        // Renewing from the maturity date opens the new deposit on the day after the old one
        // matures.
        private void chkMaturityDate_CheckedChanged(object sender, EventArgs e)
        {
            if (check)
                return;
            // The new deposit opens the day after the date GetMaturityDateOfDepositsNew gives for
            // the old account; unticking puts the open date back to the voucher date. Either way
            // the due date and maturity follow.
            if (chkMaturityDate.Checked)
                deOpenDate.DateTime = objTC.GetMaturityDateOfDepositsNew(Value(lueOldAccountNo), true, deOAMaturityDate.DateTime.Date).AddDays(1);
            else
                deOpenDate.DateTime = dateEdit.DateTime.Date;
            calDueDate();
            calMaturityAmount();
        }

        #endregion

        #region Nominee events

        private void deDOB_EditValueChanged(object sender, EventArgs e)
        {
            if (!check && deDOB.EditValue != null)
            {
                // Age in whole years, one less when this year's birthday hasn't come yet; a future
                // date gives 0.
                int Age = DateTime.Today.Year - deDOB.DateTime.Year;
                if (deDOB.DateTime.Date > DateTime.Today.AddYears(-Age))
                    Age--;
                txtAge.Text = (Age > 0 ? Age : 0).ToString();
            }
        }

        private void deDOB_TextChanged(object sender, EventArgs e)
        {
            // Clearing the date also clears the age.
            if (!check && string.IsNullOrEmpty(deDOB.Text))
                txtAge.Text = "";
        }

        private void deDOB_Leave(object sender, EventArgs e)
        {
            // A future date of birth is cleared after the message.
            if (!check && deDOB.EditValue != null && deDOB.DateTime.Date > DateTime.Today)
            {
                XtraMessageBox.Show("Date of Birth can not be a future date", this.Text);
                deDOB.EditValue = null;
            }
        }

        private void txtOthers2_Leave(object sender, EventArgs e)
        {
            // Leaving the last nominee field moves to the receipts tab.
            if (!check)
                tcMemderDetails.SelectedTabPage = tbReceipts;
        }

        #endregion

        #region Grid events

        private void gvReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+Delete removes the selected rows unless a saved voucher is shown; Handled
            // stops the keystroke from going further.
            if (!IsDelete && e.KeyData == (Keys.Shift | Keys.Delete))
            {
                ((GridView)sender).DeleteSelectedRows();
                e.Handled = true;
            }
        }

        private void GridMouseUp(GridView view, MouseEventArgs e)
        {
            // Only a right click on a data row whose ANo cell has text opens FrmAccountDetails;
            // grids without an ANo column do nothing.
            if (e.Button != MouseButtons.Right)
                return;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.Location);
            if (hitInfo != null && hitInfo.InRow && view.Columns["ANo"] != null && Convert.ToString(view.GetRowCellValue(hitInfo.RowHandle, "ANo")) != string.Empty)
            {
                FrmAccountDetails objFrmAccountDetails = new FrmAccountDetails();
                objFrmAccountDetails.ShowDialog();
            }
        }

        private void gViewReceipts_MouseUp(object sender, MouseEventArgs e)
        {
            GridMouseUp(gViewReceipts, e);
        }

        private void gvTransfers_MouseUp(object sender, MouseEventArgs e)
        {
            GridMouseUp(gvTransfers, e);
        }

        // The paid instalments make up the deposit amount.
        private void GVAdditionalAccounts_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only edits to the Amt column count. The amount becomes the sum of all Amt cells,
            // with empty cells as 0, so 5000, 2500 and an empty cell give 7500.00, and then the
            // maturity is worked out.
            if (check || e.Column.FieldName != "Amt")
                return;
            decimal Total = 0;
            for (int i = 0; i < GVAdditionalAccounts.DataRowCount; i++)
            {
                object Amt = GVAdditionalAccounts.GetRowCellValue(i, "Amt");
                Total += Amt == null || Amt == DBNull.Value ? 0 : Convert.ToDecimal(Amt);
            }
            txtAmount.Text = Total.ToString("0.00");
            calMaturityAmount();
        }

        private void GVAdditionalAccounts_ShownEditor(object sender, EventArgs e)
        {
            TextEdit editor = ((GridView)sender).ActiveEditor as TextEdit;
            if (editor != null)
                editor.MaskBox.SelectAll();
        }

        private void GVAdditionalAccounts_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // No cell editing while a saved voucher is shown.
            e.Cancel = IsDelete;
        }

        private void GVAdditionalAccounts_RowCellDefaultAlignment(object sender, RowCellAlignmentEventArgs e)
        {
            // Amounts are right-aligned and other columns left-aligned.
            e.HorzAlignment = e.Column.FieldName == "Amt" ? DevExpress.Utils.HorzAlignment.Far : DevExpress.Utils.HorzAlignment.Near;
        }

        #endregion

        #region Voucher number events

        private void txtVNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter loads the voucher just as leaving the field does.
            if (e.KeyCode == Keys.Enter)
                txtVNumber_Leave(sender, e);
        }

        private void txtVNumber_Leave(object sender, EventArgs e)
        {
            // Nothing happens for an empty number or while a voucher is already shown; the &&
            // means GetViewData runs only after CheckView passes, and ViewMode only after both.
            if (string.IsNullOrEmpty(txtVNumber.Text) || IsUpdate)
                return;
            if (CheckView() && GetViewData())
                ViewMode();
        }

        /// <summary>
        /// IsUpdate is cleared so that a voucher can be shown while another one is in view mode.
        /// </summary>
        private void ShowVoucher(int Number)
        {
            txtVNumber.Text = Number.ToString();
            IsUpdate = false;
            if (CheckView() && GetViewData())
                ViewMode();
        }

        private void pedBackward_Click(object sender, EventArgs e)
        {
            int Number;
            int.TryParse(txtVNumber.Text, out Number);
            // Goes one number back; from 1, 0 or non-numeric text it goes to the number
            // GetMaxNumberDetails gives. For example, 5 goes to 4 and 1 goes to the max.
            Number = Number > 1 ? Number - 1 : objTC.GetMaxNumberDetails(TransType, VSeries);
            if (Number > 0)
                ShowVoucher(Number);
        }

        private void pedForward_Click(object sender, EventArgs e)
        {
            int Number;
            int.TryParse(txtVNumber.Text, out Number);
            // Moves forward only while below that max, without wrapping; non-numeric text counts
            // as 0, so the next number shown is 1.
            if (Number < objTC.GetMaxNumberDetails(TransType, VSeries))
                ShowVoucher(Number + 1);
        }

        #endregion
    }
}
