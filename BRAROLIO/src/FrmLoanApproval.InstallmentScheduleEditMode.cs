/*
 * Builds the repayment schedule shown in gridInstallments from the values currently in the form's
 * controls and the account-type entity. It first works out how many rows are needed, empties the
 * table bound to the grid and adds that many blank rows, and, unless check is set, recomputes the
 * installment in txtEMI. The rows are then filled in index order through gviewInstallments. Each
 * row takes its opening balance from the row before, and for loan type '9' it also takes its
 * interest start date from there. Loan type '9' follows a half-month date sequence with day-count
 * interest; all other loan types are filled by installment type and interest type.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Entities;

#endregion

namespace BRAROLIO
{
    public partial class FrmLoanApproval : DevExpress.XtraEditors.XtraForm
    {
        #region BussinessLayer

        #region Method

        /// <summary>
        /// Rebuilds the repayment schedule grid from the loan amount, rate, tenure, installment
        /// type, interest type and loan type on the form. The grid's table is emptied and refilled
        /// on every call, so any values typed into the rows are lost. txtEMI is recomputed only
        /// while check is false.
        /// </summary>
        private void CalDeatilInstallmentDetailsEditmode()
        {
            #region For EMI Calculation

            // Nothing is built unless the tenure and the loan amount are both non-empty and
            // non-zero. Both values are parsed with Convert, so text that is not a number throws
            // FormatException rather than skipping the build.
            if (lueEMIType.EditValue != "-1" && txtTenure.Text != string.Empty &&
                Convert.ToInt32(txtTenure.Text) != 0 && txtLoanAmount.Text != string.Empty &&
                Convert.ToDecimal(txtLoanAmount.Text) != Convert.ToDecimal(0))
            {
                // emiAmt holds the loan principal, not an installment. It is the opening balance
                // of the first row in every schedule.
                var emiAmt = Convert.ToDecimal(txtLoanAmount.Text);
                // intAmt is an annual percentage, for example 12 for 12%. txtIRR must parse as a
                // decimal. Every interest formula below divides the rate by 100 times the number
                // of periods in a year.
                var intAmt = Convert.ToDecimal(txtIRR.Text);
                // The tenure counts periods of the chosen installment type: weeks, months,
                // quarters, half-months, days and so on. Only type '7' reads it as months, when it
                // moves the first installment date below. Wherever calEmiAmount or an
                // equal-principal row needs the tenure, it is parsed again from txtTenure as a
                // decimal, and that gives the same value.
                var emiTenure = Convert.ToInt32(txtTenure.Text);
                // adnlAmount is set to 0 and never changed in this method, so every adnlAmount /
                // emiTenure term in the flat installment formulas adds nothing to the result.
                decimal adnlAmount;
                adnlAmount = 0;
                // Holds the number of rows the schedule will get. Both branches of the test below
                // overwrite the 0 before the table is built, so it never stays 0 once the outer
                // guard has passed.
                var rowCountDAYS = 0;
                // Every type except '7' gets one row per installment. Type '7' repays the
                // principal in a single row.
                if (Convert.ToString(lueEMIType.EditValue) != "7")
                {
                    // Start from one row per period. Loan type '9' may add interest-only rows on
                    // top of this. Example: a tenure of 12 gives 12 rows, or 15 if three
                    // half-month dates fall before the first installment date.
                    rowCountDAYS = emiTenure;

                    // For loan type '9', add one interest-only row for each half-month date that
                    // falls strictly before the first installment date. The dates are stepped
                    // exactly as in the schedule loop further down, and the two sequences must
                    // stay identical. If they drift apart, the number of interest-only rows no
                    // longer matches, and both the installment numbering and the final payoff land
                    // on the wrong rows. If the loan date is on or after the first installment
                    // date, the loop never runs and no rows are added.
                    if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                    {
                        // Only the date part of the loan date is used, so a time of day held by
                        // the control cannot change which half-month dates are counted.
                        var dtTemp = deLoanDate.DateTime.Date;
                        // This counter only separates the first step from the later ones. It rises
                        // together with rowCountDAYS, so once the first date has been counted,
                        // every further step alternates between the 15th and month end.
                        var exceptionCaseRowincrmnt = 0;
                        while (dtTemp.Date < deEMIDAte.DateTime.Date)
                        {
                            // The counter is still 0 only on the first pass. If the first stepped
                            // date was not counted, the loop condition fails and there is no
                            // second pass, so the first-step rule is never applied twice.
                            if (exceptionCaseRowincrmnt == 0)
                            {
                                // The first step moves the loan date to the 15th if the day is
                                // before the 15th, otherwise to the last day of its month. A loan
                                // dated on the 15th therefore goes to month end. Example: 10-Jan
                                // gives 15-Jan, 15-Jan and 20-Jan both give 31-Jan. A loan already
                                // dated on a month end stays on that date.
                                if (dtTemp.Day < 15)
                                    dtTemp = new DateTime(dtTemp.Date.Year, dtTemp.Date.Month, 15);
                                else
                                {
                                    var days = DateTime.DaysInMonth(dtTemp.Year, dtTemp.Month);
                                    dtTemp = new DateTime(dtTemp.Date.Year, dtTemp.Date.Month, days);
                                }
                            }
                            else
                            {
                                // Later steps alternate. From a month end the date goes to the
                                // 15th of the next month, with December rolling into January of
                                // the following year. From any other day it goes to the month end.
                                // DaysInMonth keeps February at 28 or 29.
                                var day = DateTime.DaysInMonth(dtTemp.Year, dtTemp.Month);
                                // Every stepped date after the first is either a 15th or a month
                                // end. A day equal to the month's length is therefore a month end,
                                // and only those dates move on to the next month's 15th.
                                if (day == dtTemp.Day)
                                {
                                    // December needs its own path because new DateTime(year, 13,
                                    // 15) would throw ArgumentOutOfRangeException. The year is
                                    // increased and the month reset to 1 instead.
                                    if (dtTemp.Date.Month == 12)
                                        dtTemp = new DateTime(dtTemp.Date.Year + 1, 1, 15);
                                    else
                                        dtTemp = new DateTime(dtTemp.Date.Year, dtTemp.Date.Month + 1, 15);
                                }
                                else
                                {
                                    // Later steps reach this branch only from a 15th, so this
                                    // moves the date to the same month's last day. Example:
                                    // 15-Feb-2024 becomes 29-Feb-2024, and 15-Feb-2023 becomes
                                    // 28-Feb-2023.
                                    var days = DateTime.DaysInMonth(dtTemp.Year, dtTemp.Month);
                                    dtTemp = new DateTime(dtTemp.Date.Year, dtTemp.Date.Month, days);
                                }
                            }

                            // Only dates strictly before the first installment date add a row. A
                            // date on or after it ends the loop, because that installment is
                            // already counted in the tenure. Example: loan 10-Jan, first
                            // installment 20-Feb steps through 15-Jan, 31-Jan and 15-Feb, giving
                            // three extra rows. The next step reaches 28-Feb or 29-Feb, which
                            // stops the loop. Every step after the first moves the date forward,
                            // so the loop always ends.
                            if (dtTemp.Date < deEMIDAte.DateTime.Date)
                            {
                                // Because the counter rises only when a row is counted, it also
                                // equals the number of interest-only rows added so far.
                                exceptionCaseRowincrmnt++;
                                rowCountDAYS++;
                            }
                        }
                    }
                }
                else
                {
                    // Type '7' always gets exactly one row.
                    rowCountDAYS = 1;
                    // With Calculations equal to 5, the date already on the form is kept, so the
                    // single type '7' row is dated on whatever first installment date the user
                    // chose. Any other value replaces it before the row is built.
                    if (objC13001_AccountTypeDetailsEntitty.Calculations != 5)
                    {
                        // Unless Calculations is 5, the first installment date on the form is
                        // overwritten with the day before the tenure ends, with the tenure read as
                        // months. The control itself is changed, so the new date stays visible.
                        // Example: loan 10-Jan-2024 with tenure 6 gives 09-Jul-2024. AddMonths
                        // clamps to the month's last day, so 31-Aug-2023 plus 6 months is
                        // 29-Feb-2024, and the date becomes 28-Feb-2024.
                        deEMIDAte.DateTime = deLoanDate.DateTime.Date.AddMonths(emiTenure).AddDays(-1);
                    }
                }

                // The grid must already be bound to a DataTable that has the columns INo, IID, ID,
                // OP, Int, P, EMI and CP; any other source makes the cast throw
                // InvalidCastException. Rows are cleared in place, so the same table object and
                // its columns are reused.
                var DtInstlmnt = (DataTable) gridInstallments.DataSource;
                // From here on the previous schedule is gone. If a later parse or feature lookup
                // throws, the grid is left with no rows or with rows only partly filled.
                DtInstlmnt.Rows.Clear();

                var rowCount = 0;
                rowCount = rowCountDAYS;
                // Blank rows are added first and filled through the view afterwards. Each row
                // reads the previous row's CP and ID, so rows must be filled in order from 0
                // upward.
                for (var i = 0; i < rowCount; i++)
                {
                    // NewRow gives a row holding each column's default value, which is DBNull
                    // unless the table defines a default. The row becomes part of the table only
                    // when it is added on the next line.
                    var dr = DtInstlmnt.NewRow();
                    // Adding the row to the bound table makes it visible to gviewInstallments. The
                    // fill loops address rows through the view by index, so they must not run
                    // before these rows exist.
                    DtInstlmnt.Rows.Add(dr);
                }

                // The loops below take their length from the view's DataRowCount, so they cover
                // exactly the rows added above.
                gridInstallments.DataSource = DtInstlmnt;

                // When check is true, the installment already in txtEMI is kept, so an amount
                // entered by hand survives a rebuild. Every later read of txtEMI then uses that
                // amount, and it must parse as a decimal.
                if (check == false)
                {
                    // For every type except '7', the figure placed in txtEMI here is what the
                    // fixed-installment rows later take interest away from. It must therefore be
                    // in txtEMI before the fill loops start.
                    if (Convert.ToString(lueEMIType.EditValue) != "7")
                    {
                        // For interest types other than '1', the installment comes from
                        // calEmiAmount. Loan type '9' passes 24 as the fourth argument, matching
                        // its half-month dates. Otherwise the argument follows the installment
                        // type: '1' passes 52, '2' passes 12, '3' passes 4, '4' passes 2, '5'
                        // passes 1, '6' passes 24, '8' passes 365, and every other type passes
                        // 12. The result is stored with two decimals, and the
                        // schedule reads it back at that precision.
                        if (objC13001_AccountTypeDetailsEntitty.Calculations == 9)
                        {
                            // Interest type '1' is flat: the principal is split evenly, plus one
                            // month's interest on the full amount. Example: 120000 at 12% over 12
                            // gives 10000 + 1200 = 11200.00. This test comes before the loan type
                            // '9' test, so a flat loan of type '9' keeps this monthly figure
                            // rather than a 24-period one. For every other loan type, the switch
                            // below replaces it with a value computed with that installment type's
                            // own divisor.
                            if ((lueIntType.EditValue).ToString() == "1")
                                txtEMI.Text = (emiAmt/emiTenure + emiAmt*intAmt/1200 + adnlAmount/emiTenure)
                                    .ToString("0.00");
                            else if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                                txtEMI.Text =
                                    calEmiAmount(emiAmt, intAmt, Convert.ToDecimal(txtTenure.Text), 24)
                                        .ToString("0.00");
                            else
                                txtEMI.Text =
                                    calEmiAmount(emiAmt, intAmt, Convert.ToDecimal(txtTenure.Text),
                                        (lueEMIType.EditValue).ToString() == "2"
                                            ? 12
                                            : (lueEMIType.EditValue).ToString() == "3"
                                                ? 4
                                                : (lueEMIType.EditValue).ToString() == "4"
                                                    ? 2
                                                    : (lueEMIType.EditValue).ToString() == "5" ? 1
                                                    : (lueEMIType.EditValue).ToString() == "1" ? 52
                                                    : (lueEMIType.EditValue).ToString() == "6" ? 24
                                                    : (lueEMIType.EditValue).ToString() == "8" ? 365 : 12)
                                        .ToString("0.00");
                        }
                        else
                        {
                            // Same formulas as the Calculations 9 branch above; any change to them
                            // has to be made in both branches.
                            if ((lueIntType.EditValue).ToString() == "1")
                                txtEMI.Text = (emiAmt/emiTenure + emiAmt*intAmt/1200 + adnlAmount/emiTenure)
                                    .ToString("0.00");
                            else if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                                txtEMI.Text =
                                    calEmiAmount(emiAmt, intAmt, Convert.ToDecimal(txtTenure.Text), 24)
                                        .ToString("0.00");
                            else
                                txtEMI.Text =
                                    calEmiAmount(emiAmt, intAmt, Convert.ToDecimal(txtTenure.Text),
                                        (lueEMIType.EditValue).ToString() == "2"
                                            ? 12
                                            : (lueEMIType.EditValue).ToString() == "3"
                                                ? 4
                                                : (lueEMIType.EditValue).ToString() == "4"
                                                    ? 2
                                                    : (lueEMIType.EditValue).ToString() == "5" ? 1
                                                    : (lueEMIType.EditValue).ToString() == "1" ? 52
                                                    : (lueEMIType.EditValue).ToString() == "6" ? 24
                                                    : (lueEMIType.EditValue).ToString() == "8" ? 365 : 12)
                                        .ToString("0.00");
                        }
                    }
                    else
                    {
                        // Type '7' shows the whole loan amount as the installment. Its interest
                        // appears only in the schedule row.
                        txtEMI.Text = emiAmt.ToString("0.00");
                    }
                }

                // Loan type '9' takes this branch whatever the installment type, '7' included. Its
                // dates do not use the installment-type step sizes; they follow the half-month
                // sequence from the loan date. The first installment date only decides which rows
                // are interest-only and which pay principal. With type '7' there is one row and no
                // interest-only rows were counted, so if the first half-month date falls before
                // the installment date, that single row is interest-only.
                if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                {
                    // The sequence restarts from the loan date, not from deEMIDAte. The first rows
                    // thus repeat the dates the counting loop stepped through, and the sequence
                    // carries on past the first installment date. Example: loan 10-Jan-2024 with
                    // first installment 20-Feb-2024 gives interest-only rows on 15-Jan, 31-Jan and
                    // 15-Feb, then installment 1 on 29-Feb-2024 and installment 2 on 15-Mar-2024.
                    // No row is dated 20-Feb.
                    var currEMIDate = deLoanDate.DateTime.Date;
                    // As in the counting loop, only the value 0 is ever tested. It selects the
                    // first-step rule on the first pass, and every later pass alternates.
                    var exceptionCaseRowincrmnt = 0;
                    // extradays counts the interest-only rows passed so far, so that paying rows
                    // are numbered from 1.
                    var extradays = 0;
                    // Each pass steps the date once and then fills one row, so row i always holds
                    // the (i+1)th half-month date. Skipping or reordering rows would shift every
                    // later date and day count.
                    for (var i = 0; i < gviewInstallments.DataRowCount; i++)
                    {
                        // Same half-month stepping as the row-count loop above. The first rows
                        // produced here must be exactly the rows counted there as before the
                        // installment date.
                        if (exceptionCaseRowincrmnt == 0)
                        {
                            if (currEMIDate.Day < 15)
                                currEMIDate = new DateTime(currEMIDate.Date.Year, currEMIDate.Date.Month, 15);
                            else
                            {
                                var days = DateTime.DaysInMonth(currEMIDate.Year, currEMIDate.Month);
                                currEMIDate = new DateTime(currEMIDate.Date.Year, currEMIDate.Date.Month, days);
                            }
                        }
                        else
                        {
                            var day = DateTime.DaysInMonth(currEMIDate.Year, currEMIDate.Month);
                            if (day == currEMIDate.Day)
                            {
                                if (currEMIDate.Date.Month == 12)
                                    currEMIDate = new DateTime(currEMIDate.Date.Year + 1, 1, 15);
                                else
                                    currEMIDate = new DateTime(currEMIDate.Date.Year, currEMIDate.Date.Month + 1, 15);
                            }
                            else
                            {
                                var days = DateTime.DaysInMonth(currEMIDate.Year, currEMIDate.Month);
                                currEMIDate = new DateTime(currEMIDate.Date.Year, currEMIDate.Date.Month, days);
                            }
                        }

                        // Unlike the counting loop, the counter rises on every pass here, because
                        // every row takes a date whether or not it is interest-only.
                        exceptionCaseRowincrmnt++;
                        // When feature 100014 is on, its DefaultValue is used as the DateTime
                        // format string for the display date; otherwise the format is dd-MM-yyyy.
                        // List.Find returns null when no entry has that Id, so the feature list
                        // must contain it or this line throws. The same rule applies to every
                        // display-date line below.
                        if (
                            FrmMainForm.lstFCDEnt.Find(delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                .Status)
                            gviewInstallments.SetRowCellValue(i, "IID",
                                currEMIDate.Date.ToString(
                                    FrmMainForm.lstFCDEnt.Find(delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                        .DefaultValue));
                        else
                            gviewInstallments.SetRowCellValue(i, "IID", currEMIDate.Date.ToString("dd-MM-yyyy"));

                        // ID keeps the real date, while IID is only the display text. The next
                        // row's interest is computed from the day gap between the ID values, so ID
                        // has to be set before the next row reads it.
                        gviewInstallments.SetRowCellValue(i, "ID", currEMIDate.Date);
                        // Rows dated before the first installment date are interest-only. Each
                        // shows installment number '0' and principal 0.00, its installment equals
                        // its interest, and the closing balance equals the opening balance.
                        if (currEMIDate.Date < deEMIDAte.DateTime.Date)
                        {
                            // INo is stored as text in every branch: '0' here, and the running
                            // installment number in the paying rows.
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(0));
                            // extradays rises only on interest-only rows. The half-month dates
                            // only move forward, so once a date reaches the first installment
                            // date, no later row is interest-only, and extradays stays fixed for
                            // all paying rows.
                            extradays++;
                            // Principal is written as the text 0.00, so these rows never reduce
                            // the balance.
                            gviewInstallments.SetRowCellValue(i, "P", "0.00");
                            // Row 0 has no previous row. Its balance is the loan amount, and its
                            // day count starts at the loan date. Every later row counts its days
                            // from the previous row's ID.
                            if (i == 0)
                            {
                                // Written as two-decimal text; the lines below and the next row
                                // read it back through Convert.ToDecimal.
                                gviewInstallments.SetRowCellValue(i, "OP", emiAmt.ToString("0.00"));
                                // Interest accrues by actual days on a 365-day year: balance x
                                // rate x days / 36500, rounded to a whole unit. The first row
                                // counts its days from the loan date. Example: 100000 at 12% over
                                // 21 days gives 100000 x 12 x 21 / 36500 = 690.41, shown as 690.
                                // Math.Round on a decimal rounds halves to even, so 2.5 becomes 2
                                // and 3.5 becomes 4. A row that stays on a month-end loan date
                                // covers zero days and carries zero interest.
                                var Amnt = emiAmt*intAmt;
                                decimal Intamt = Amnt*
                                                 Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID"))
                                                     .Subtract(deLoanDate.DateTime.Date).Days/36500;
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Intamt));
                                gviewInstallments.SetRowCellValue(i, "EMI", Math.Round(Intamt));
                                // The closing balance is the opening balance rounded to a whole
                                // unit, so a fractional loan amount changes here. Example: an
                                // opening balance of 100000.60 closes at 100001.
                                gviewInstallments.SetRowCellValue(i, "CP",
                                    Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))));
                            }
                            else
                            {
                                // From the second row on, the opening balance is the previous
                                // row's closing balance rounded to a whole unit.
                                gviewInstallments.SetRowCellValue(i, "OP",
                                    Math.Round(
                                        Convert.ToDecimal(gviewInstallments.GetRowCellValue((i - 1), "CP"))));
                                // The day count runs from the previous row's ID to this row's ID.
                                var Amnt = Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))*intAmt;
                                // Example: an opening balance of 100000 at 12% from 15-Jan to
                                // 31-Jan covers 16 days, giving 100000 x 12 x 16 / 36500 = 526.03,
                                // shown as 526.
                                decimal Intamt = Amnt*
                                                 Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID"))
                                                     .Subtract(
                                                         Convert.ToDateTime(
                                                             gviewInstallments.GetRowCellValue(i - 1, "ID"))).
                                                     Days/36500;
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Intamt));
                                gviewInstallments.SetRowCellValue(i, "EMI", Math.Round(Intamt));
                                // Interest is never added to the balance, so every interest-only
                                // row closes at the same whole-unit balance it opened with.
                                gviewInstallments.SetRowCellValue(i, "CP",
                                    Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))));
                            }
                        }
                        else
                        {
                            // Paying rows are numbered after the interest-only rows. Example: with
                            // three interest-only rows, row index 3 shows installment 1 and the
                            // last row shows the tenure.
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString((i + 1 - extradays)));
                            // The first row pays principal only when its first half-month date is
                            // already on or after the first installment date, so no interest-only
                            // rows come before it. If this row is also the only row, this branch
                            // is taken instead of the last-row branch, and the single row does not
                            // pay off the balance.
                            if (i == 0)
                            {
                                gviewInstallments.SetRowCellValue(i, "OP", emiAmt.ToString("0.00"));
                                var Amnt = emiAmt*intAmt;
                                // Days run from the loan date here, as for a first interest-only
                                // row. Example: a loan dated 10-Jan whose first half-month date is
                                // 15-Jan covers 5 days, so 100000 at 12% gives 164.38 and Int 164.
                                decimal Intamt = Amnt*
                                                 Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID"))
                                                     .Subtract(deLoanDate.DateTime.Date).Days/36500;
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Intamt));
                                // Principal is the installment minus the unrounded interest, and
                                // that difference is then rounded. The installment shown is txtEMI
                                // rounded to a whole unit. Because the three figures are rounded
                                // separately, principal plus interest can differ from the
                                // installment by one.
                                gviewInstallments.SetRowCellValue(i, "P",
                                    Math.Round(Convert.ToDecimal(txtEMI.Text) - Intamt));
                                gviewInstallments.SetRowCellValue(i, "EMI", Math.Round(Convert.ToDecimal(txtEMI.Text)));
                                // Like every balance in this loan type, the closing balance is
                                // rounded to a whole unit, so each following row opens on a whole
                                // number.
                                gviewInstallments.SetRowCellValue(i, "CP",
                                    Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                               Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else if (i == (gviewInstallments.DataRowCount - 1))
                            {
                                // The last row, when it is not also the first, takes the whole
                                // remaining balance as principal. OP and P are both the previous
                                // closing balance rounded, so CP = OP - P comes out as exactly 0.
                                gviewInstallments.SetRowCellValue(i, "OP",
                                    Math.Round(
                                        Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP"))));
                                var val = Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))*intAmt;
                                decimal valInt =
                                    val*
                                    Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID"))
                                        .Subtract(
                                            Convert.ToDateTime(gviewInstallments.GetRowCellValue(i - 1, "ID"))).Days/
                                    36500;
                                // On this row the interest is not counted by days. It is the
                                // installment less the previous closing balance, rounded. Example:
                                // txtEMI 10500.00 and a previous balance of 10400 give Int 100, P
                                // 10400 and CP 0.
                                gviewInstallments.SetRowCellValue(i, "Int",
                                    Math.Round(Convert.ToDecimal(txtEMI.Text) -
                                               Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP"))));
                                gviewInstallments.SetRowCellValue(i, "P",
                                    Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue((i - 1), "CP"))));
                                gviewInstallments.SetRowCellValue(i, "EMI", Math.Round(Convert.ToDecimal(txtEMI.Text)));
                                gviewInstallments.SetRowCellValue(i, "CP",
                                    Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                               Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else
                            {
                                // Middle paying rows carry the balance on from the previous row.
                                // The interest changes with the balance and with the gap between
                                // consecutive half-month dates, which runs from 13 to 16 days.
                                // Example: 15-Feb-2024 to 29-Feb-2024 is 14 days.
                                gviewInstallments.SetRowCellValue(i, "OP",
                                    Math.Round(
                                        Convert.ToDecimal(gviewInstallments.GetRowCellValue((i - 1), "CP"))));
                                var Amnt = Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))*intAmt;
                                decimal Intamt = Amnt*
                                                 Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID"))
                                                     .Subtract(
                                                         Convert.ToDateTime(
                                                             gviewInstallments.GetRowCellValue((i - 1), "ID"))).
                                                     Days/36500;
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Intamt));
                                gviewInstallments.SetRowCellValue(i, "P",
                                    Math.Round(Convert.ToDecimal(txtEMI.Text) - Intamt));
                                gviewInstallments.SetRowCellValue(i, "EMI", Math.Round(Convert.ToDecimal(txtEMI.Text)));
                                gviewInstallments.SetRowCellValue(i, "CP",
                                    Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                               Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                        }
                    }
                }
                else
                {
                    // All other loan types are handled here. Each row is filled according to the
                    // installment type and then the interest type. Installment types outside '1'
                    // to '8' leave the rows blank. For every type except '7', interest types other
                    // than '1' to '4' also leave the rows blank.
                    for (int i = 0; i < gviewInstallments.DataRowCount; i++)
                    {
                        // The switch is evaluated again for every row, but lueEMIType does not
                        // change during the loop, so every row takes the same case.
                        // Convert.ToString turns a null selection into an empty string, which
                        // matches no case and leaves the row blank.
                        switch (Convert.ToString(lueEMIType.EditValue))
                        {
                            // Weekly: dates step by 7 days from the first installment date. One
                            // period's interest is rate / 5200, that is 52 weeks x 100.
                            case "1":
                                // The interest type is read with ToString, so a null interest
                                // selection throws NullReferenceException here instead of leaving
                                // the row blank.
                                if ((lueIntType.EditValue).ToString() == "1")
                                {
                                    // Flat weekly installment: principal over the tenure, plus one
                                    // week's interest on the full amount rounded to a whole unit.
                                    // It is set again on every row with the same result. Example:
                                    // 52000 at 10% over 52 gives 1000 + 100 = 1100.00.
                                    if (check == false)
                                        txtEMI.Text =
                                            (emiAmt/emiTenure +
                                             Math.Round(emiAmt*intAmt/5200) +
                                             adnlAmount/emiTenure).ToString("0.00");

                                    // Installment numbers follow the row index, 1, 2, 3 and so on,
                                    // because loan types other than '9' never get interest-only
                                    // rows.
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    // Each date is computed from the first installment date, not
                                    // from the previous row. Example: a first installment on
                                    // 05-Mar gives 05-Mar, 12-Mar and 19-Mar.
                                    var currEMIDate = deEMIDAte.DateTime.Date.AddDays(i*7);
                                    // When Status is on, DefaultValue goes straight into
                                    // DateTime.ToString as a format string. A one-letter value
                                    // that is not a standard date format throws FormatException.
                                    if (
                                        FrmMainForm.lstFCDEnt.Find(
                                            delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                            .Status)
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString(
                                                FrmMainForm.lstFCDEnt.Find(
                                                    delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                                    .DefaultValue));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID", currEMIDate.Date.ToString("dd-MM-yyyy"));

                                    // ID stores the DateTime itself, while IID holds only its
                                    // display text. Weekly interest does not depend on day counts,
                                    // so no later row here reads this ID.
                                    gviewInstallments.SetRowCellValue(i, "ID", currEMIDate);
                                    if (i == 0)
                                    {
                                        // The first opening balance is the full loan amount. Each
                                        // later row opens at the previous row's closing balance,
                                        // unrounded.
                                        gviewInstallments.SetRowCellValue(i, "OP", emiAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP",
                                            gviewInstallments.GetRowCellValue((i - 1), "CP"));
                                    }
                                    // Principal per row is the amount over the tenure, formatted
                                    // to two decimals. The last closing balance therefore keeps
                                    // the rounding residue. Example: 100000 over 3 gives 33333.33
                                    // per row and leaves 0.01.
                                    gviewInstallments.SetRowCellValue(i, "P", (emiAmt/emiTenure).ToString("0.00"));

                                    // Flat interest is charged on the original amount in every
                                    // row, not on the falling balance.
                                    gviewInstallments.SetRowCellValue(i, "Int",
                                        Math.Round((emiAmt*intAmt)/5200));
                                    // EMI is rebuilt from the two-decimal principal and the
                                    // rounded interest. Example: 100000 at 10% over 3 weeks gives
                                    // P 33333.33, Int Round(192.31) = 192 and EMI 33525.33.
                                    gviewInstallments.SetRowCellValue(i, "EMI",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) +
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                    gviewInstallments.SetRowCellValue(i, "CP",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                else if ((lueIntType.EditValue).ToString() == "3")
                                {
                                    // Interest type '3': equal principal in every row, with
                                    // interest on the opening balance, so the installment falls
                                    // from row to row. This principal is not cut to two decimals.
                                    // Example: 52000 at 10% weekly over 52 gives 1000 + 100 in row
                                    // 1 and 1000 + 98 in row 2, where 51000 x 10 / 5200 = 98.08.
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    // These rows never read txtEMI, so the figure set before the
                                    // loop, whether computed or entered by hand, has no effect on
                                    // them.
                                    var currEMIDate = deEMIDAte.DateTime.Date.AddDays(i*7);
                                    if (
                                        FrmMainForm.lstFCDEnt.Find(
                                            delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                            .Status)
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString(
                                                FrmMainForm.lstFCDEnt.Find(
                                                    delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                                    .DefaultValue));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID", currEMIDate.Date.ToString("dd-MM-yyyy"));
                                    gviewInstallments.SetRowCellValue(i, "ID", currEMIDate);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", emiAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP",
                                            gviewInstallments.GetRowCellValue((i - 1), "CP"));
                                    }
                                    // Example: with 52000 at 10% over 52 weeks, the third row
                                    // opens at 50000, giving 50000 x 10 / 5200 = 96.15, so Int 96.
                                    gviewInstallments.SetRowCellValue(i, "Int",
                                        Math.Round(
                                            Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))*intAmt/
                                            5200));
                                    // The principal is taken from txtTenure and left unrounded.
                                    // The balance reaches exactly 0 only when the amount divides
                                    // evenly by the tenure; otherwise the last closing balance
                                    // keeps a tiny residue.
                                    gviewInstallments.SetRowCellValue(i, "P",
                                        (emiAmt/Convert.ToDecimal(txtTenure.Text)));
                                    gviewInstallments.SetRowCellValue(i, "EMI",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) +
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "CP",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                else if ((lueIntType.EditValue).ToString() == "2" ||
                                         (lueIntType.EditValue).ToString() == "4")
                                {
                                    // Interest types '2' and '4': the installment is fixed from
                                    // txtEMI, interest is charged on the opening balance, and
                                    // principal is the remainder, so every row's EMI equals
                                    // txtEMI. Both IsCumulative paths compute the same rounded
                                    // interest. The last closing balance is not forced to zero; it
                                    // holds whatever the installment and the rounded interest
                                    // leave.
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    var currEMIDate = deEMIDAte.DateTime.Date.AddDays(i*7);
                                    if (
                                        FrmMainForm.lstFCDEnt.Find(
                                            delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                            .Status)
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString(
                                                FrmMainForm.lstFCDEnt.Find(
                                                    delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                                    .DefaultValue));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID", currEMIDate.Date.ToString("dd-MM-yyyy"));
                                    gviewInstallments.SetRowCellValue(i, "ID", currEMIDate);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", emiAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP",
                                            gviewInstallments.GetRowCellValue((i - 1), "CP"));
                                    }
                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                    {
                                        var Amnt = Math.Round(
                                            Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))*intAmt/
                                            5200);
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Amnt));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "Int",
                                            Math.Round(
                                                Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))*intAmt/
                                                5200));
                                    }
                                    // Principal is whatever the fixed installment leaves after
                                    // interest, so it grows as the balance and its interest
                                    // shrink. Example: txtEMI 1100.00 on an opening balance of
                                    // 52000 at 10% gives Int 100 and P 1000.00.
                                    gviewInstallments.SetRowCellValue(i, "P",
                                        (Convert.ToDecimal(txtEMI.Text) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "EMI",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) +
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "CP",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                break;
                            // Monthly: each date is AddMonths(i) from the first installment date,
                            // always counted from that base. A date on the 31st therefore returns
                            // to the 31st wherever the month has one: 31-Jan, 29-Feb-2024, 31-Mar.
                            // Interest per period is rate / 1200.
                            case "2":
                                if ((lueIntType.EditValue).ToString() == "1")
                                {
                                    // Example: 120000 at 12% over 12 gives 10000 + 1200 =
                                    // 11200.00.
                                    if (check == false)
                                        txtEMI.Text =
                                            (emiAmt/emiTenure +
                                             Math.Round(emiAmt*intAmt/1200) + adnlAmount/emiTenure)
                                                .ToString("0.00");

                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    var currEMIDate = deEMIDAte.DateTime.Date.AddMonths(i);
                                    // Only the display text depends on the feature entry. ID
                                    // stores the DateTime itself, so changing the format never
                                    // changes the dates held in the schedule.
                                    if (
                                        FrmMainForm.lstFCDEnt.Find(
                                            delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                            .Status)
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString(
                                                FrmMainForm.lstFCDEnt.Find(
                                                    delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                                    .DefaultValue));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString("dd-MM-yyyy"));
                                    gviewInstallments.SetRowCellValue(i, "ID", currEMIDate);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", emiAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP",
                                            gviewInstallments.GetRowCellValue((i - 1), "CP"));
                                    }
                                    // Example: 100000 over 12 months gives P 8333.33 in every row.
                                    // Twelve of these make 99999.96, so the last closing balance
                                    // is 0.04.
                                    gviewInstallments.SetRowCellValue(i, "P", (emiAmt/emiTenure).ToString("0.00"));
                                    // Interest is one month on the full loan amount in every row.
                                    // Example: 100000 at 12% gives Int 1000 each month, so EMI is
                                    // 9333.33.
                                    gviewInstallments.SetRowCellValue(i, "Int",
                                        Math.Round((emiAmt*intAmt)/1200));
                                    gviewInstallments.SetRowCellValue(i, "EMI",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) +
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "CP",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                else if ((lueIntType.EditValue).ToString() == "3")
                                {
                                    // Example: 120000 at 12% over 12 gives 10000 + 1200 in row 1
                                    // and 10000 + 1100 in row 2.
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    var currEMIDate = deEMIDAte.DateTime.Date.AddMonths(i);
                                    if (
                                        FrmMainForm.lstFCDEnt.Find(
                                            delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                            .Status)
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString(
                                                FrmMainForm.lstFCDEnt.Find(
                                                    delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                                    .DefaultValue));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString("dd-MM-yyyy"));
                                    gviewInstallments.SetRowCellValue(i, "ID", currEMIDate);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", emiAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP",
                                            gviewInstallments.GetRowCellValue((i - 1), "CP"));
                                    }
                                    // Example: 120000 at 12% over 12 months. The third row opens
                                    // at 100000 after two repayments of 10000, so Int is 1000.
                                    gviewInstallments.SetRowCellValue(i, "Int",
                                        Math.Round(
                                            Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))*intAmt/
                                            1200));
                                    // The same unrounded share is taken off every row, so the
                                    // balance falls in a straight line from the loan amount toward
                                    // 0 while the interest falls with it.
                                    gviewInstallments.SetRowCellValue(i, "P",
                                        (emiAmt/Convert.ToDecimal(txtTenure.Text)));
                                    gviewInstallments.SetRowCellValue(i, "EMI",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) +
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "CP",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                else if ((lueIntType.EditValue).ToString() == "2" ||
                                         (lueIntType.EditValue).ToString() == "4")
                                {
                                    // Fixed installment with interest on the opening balance; same
                                    // rules as the weekly branch, with a divisor of 1200.
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    var currEMIDate = deEMIDAte.DateTime.Date.AddMonths(i);
                                    if (
                                        FrmMainForm.lstFCDEnt.Find(
                                            delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                            .Status)
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString(
                                                FrmMainForm.lstFCDEnt.Find(
                                                    delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                                    .DefaultValue));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString("dd-MM-yyyy"));
                                    gviewInstallments.SetRowCellValue(i, "ID", currEMIDate);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", emiAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP",
                                            gviewInstallments.GetRowCellValue((i - 1), "CP"));
                                    }
                                    // Both IsCumulative paths round the same quotient, the first
                                    // one twice, so the interest is identical either way. Example:
                                    // a balance of 95000 at 12% gives 950 on both paths.
                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "Int",
                                            Math.Round(Math.Round(
                                                Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))*intAmt/
                                                1200)));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "Int",
                                            Math.Round(
                                                Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))*intAmt/
                                                1200));
                                    }
                                    // Example: txtEMI 8884.88 on an opening balance of 100000 at
                                    // 12% gives Int 1000 and P 7884.88.
                                    gviewInstallments.SetRowCellValue(i, "P",
                                        (Convert.ToDecimal(txtEMI.Text) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "EMI",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) +
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    // The closing balance keeps the two decimals of txtEMI, and
                                    // the next row's interest is taken on it and then rounded.
                                    // Example: 92115.12 x 12 / 1200 = 921.1512, giving Int 921.
                                    gviewInstallments.SetRowCellValue(i, "CP",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                break;
                            // Quarterly: dates step 3 months from the first installment date, and
                            // interest per period is rate / 400, that is 4 x 100.
                            case "3":
                                if ((lueIntType.EditValue).ToString() == "1")
                                {
                                    // Example: 40000 at 12% over 4 quarters gives 10000 + 1200 =
                                    // 11200.00.
                                    if (check == false)
                                        txtEMI.Text =
                                            (emiAmt/emiTenure + Math.Round(emiAmt*intAmt/400) +
                                             adnlAmount/emiTenure).ToString("0.00");

                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    // Each date is offset from the first installment date by whole
                                    // quarters, so the 31st comes back whenever the month has one.
                                    // Example: 31-Jan-2024 gives 31-Jan, 30-Apr and 31-Jul-2024.
                                    var currEMIDate = deEMIDAte.DateTime.Date.AddMonths(i*3);
                                    if (
                                        FrmMainForm.lstFCDEnt.Find(
                                            delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                            .Status)
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString(
                                                FrmMainForm.lstFCDEnt.Find(
                                                    delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                                    .DefaultValue));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString("dd-MM-yyyy"));
                                    gviewInstallments.SetRowCellValue(i, "ID", currEMIDate);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", emiAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP",
                                            gviewInstallments.GetRowCellValue((i - 1), "CP"));
                                    }
                                    // Example: 100000 over 4 quarters gives P 25000.00 in every
                                    // row, and at 12% the interest is 100000 x 12 / 400 = 3000
                                    // each quarter.
                                    gviewInstallments.SetRowCellValue(i, "P", (emiAmt/emiTenure).ToString("0.00"));
                                    gviewInstallments.SetRowCellValue(i, "Int",
                                        Math.Round(
                                            (emiAmt*(intAmt))/
                                            400));
                                    gviewInstallments.SetRowCellValue(i, "EMI",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) +
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "CP",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                else if ((lueIntType.EditValue).ToString() == "3")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    var currEMIDate = deEMIDAte.DateTime.Date.AddMonths(i*3);
                                    if (
                                        FrmMainForm.lstFCDEnt.Find(
                                            delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                            .Status)
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString(
                                                FrmMainForm.lstFCDEnt.Find(
                                                    delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                                    .DefaultValue));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString("dd-MM-yyyy"));
                                    gviewInstallments.SetRowCellValue(i, "ID", currEMIDate);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", emiAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP",
                                            gviewInstallments.GetRowCellValue((i - 1), "CP"));
                                    }
                                    // Example: 100000 at 12% over 4 quarters. The second row opens
                                    // at 75000 after one repayment of 25000, giving 75000 x 12 /
                                    // 400 = 2250.
                                    gviewInstallments.SetRowCellValue(i, "Int",
                                        Math.Round(
                                            Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))*intAmt/
                                            400));
                                    gviewInstallments.SetRowCellValue(i, "P",
                                        (emiAmt/Convert.ToDecimal(txtTenure.Text)));
                                    gviewInstallments.SetRowCellValue(i, "EMI",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) +
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "CP",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                else if ((lueIntType.EditValue).ToString() == "2" ||
                                         (lueIntType.EditValue).ToString() == "4")
                                {
                                    // Fixed installment with interest on the opening balance,
                                    // using a divisor of 400.
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    var currEMIDate = deEMIDAte.DateTime.Date.AddMonths(i*3);
                                    if (
                                        FrmMainForm.lstFCDEnt.Find(
                                            delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                            .Status)
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString(
                                                FrmMainForm.lstFCDEnt.Find(
                                                    delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                                    .DefaultValue));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString("dd-MM-yyyy"));
                                    gviewInstallments.SetRowCellValue(i, "ID", currEMIDate);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", emiAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP",
                                            gviewInstallments.GetRowCellValue((i - 1), "CP"));
                                    }
                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "Int",
                                            Math.Round(Math.Round(
                                                Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))*intAmt/
                                                400)));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "Int",
                                            Math.Round(
                                                Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))*intAmt/
                                                400));
                                    }
                                    // Example: txtEMI 26902.70 on an opening balance of 100000 at
                                    // 12% gives Int 3000 and P 23902.70.
                                    gviewInstallments.SetRowCellValue(i, "P",
                                        (Convert.ToDecimal(txtEMI.Text) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "EMI",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) +
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "CP",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                break;
                            // Half-yearly: dates step 6 months from the first installment date,
                            // and interest per period is rate / 200.
                            case "4":
                                if ((lueIntType.EditValue).ToString() == "1")
                                {
                                    // Example: 40000 at 10% over 4 half-years gives 10000 + 2000 =
                                    // 12000.00.
                                    if (check == false)
                                        txtEMI.Text =
                                            (emiAmt/emiTenure +
                                             Math.Round(emiAmt*intAmt/200) +
                                             adnlAmount/emiTenure).ToString("0.00");

                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    // Each date is offset six months at a time from the first
                                    // installment date. Example: 31-Aug-2023 gives 31-Aug-2023,
                                    // 29-Feb-2024 and 31-Aug-2024.
                                    var currEMIDate = deEMIDAte.DateTime.Date.AddMonths(i*6);
                                    if (
                                        FrmMainForm.lstFCDEnt.Find(
                                            delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                            .Status)
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString(
                                                FrmMainForm.lstFCDEnt.Find(
                                                    delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                                    .DefaultValue));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString("dd-MM-yyyy"));
                                    gviewInstallments.SetRowCellValue(i, "ID", currEMIDate);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP",
                                            emiAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP",
                                            gviewInstallments.GetRowCellValue((i - 1), "CP"));
                                    }
                                    // Example: 50000 over 3 half-years gives P 16666.67 in every
                                    // row. Three of these make 50000.01, so the last closing
                                    // balance is -0.01.
                                    gviewInstallments.SetRowCellValue(i, "P",
                                        (emiAmt/emiTenure).ToString("0.00"));
                                    // Example: 50000 at 10% gives 50000 x 10 / 200 = 2500 interest
                                    // in every half-year, charged on the original amount.
                                    gviewInstallments.SetRowCellValue(i, "Int",
                                        Math.Round((emiAmt*(intAmt))/
                                                   200));
                                    gviewInstallments.SetRowCellValue(i, "EMI",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) +
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "CP",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                else if ((lueIntType.EditValue).ToString() == "3")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    var currEMIDate = deEMIDAte.DateTime.Date.AddMonths(i*6);
                                    if (
                                        FrmMainForm.lstFCDEnt.Find(
                                            delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                            .Status)
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString(
                                                FrmMainForm.lstFCDEnt.Find(
                                                    delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                                    .DefaultValue));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString("dd-MM-yyyy"));
                                    gviewInstallments.SetRowCellValue(i, "ID", currEMIDate);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", emiAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP",
                                            gviewInstallments.GetRowCellValue((i - 1), "CP"));
                                    }
                                    // Example: an opening balance of 40000 at 10% gives 40000 x 10
                                    // / 200 = 2000.
                                    gviewInstallments.SetRowCellValue(i, "Int",
                                        Math.Round(
                                            Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))*intAmt/
                                            200));
                                    gviewInstallments.SetRowCellValue(i, "P",
                                        (emiAmt/Convert.ToDecimal(txtTenure.Text)));
                                    gviewInstallments.SetRowCellValue(i, "EMI",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) +
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "CP",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                else if ((lueIntType.EditValue).ToString() == "2" ||
                                         (lueIntType.EditValue).ToString() == "4")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    var currEMIDate = deEMIDAte.DateTime.Date.AddMonths(i*6);
                                    if (
                                        FrmMainForm.lstFCDEnt.Find(
                                            delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                            .Status)
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString(
                                                FrmMainForm.lstFCDEnt.Find(
                                                    delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                                    .DefaultValue));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString("dd-MM-yyyy"));
                                    gviewInstallments.SetRowCellValue(i, "ID", currEMIDate);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", emiAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP",
                                            gviewInstallments.GetRowCellValue((i - 1), "CP"));
                                    }
                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "Int",
                                            Math.Round(Math.Round(
                                                Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))*intAmt/
                                                200)));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "Int",
                                            Math.Round(
                                                Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))*intAmt/
                                                200));
                                    }
                                    // Example: txtEMI 12000.00 on an opening balance of 40000 at
                                    // 10% gives Int 2000 and P 10000.00.
                                    gviewInstallments.SetRowCellValue(i, "P",
                                        (Convert.ToDecimal(txtEMI.Text) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "EMI",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) +
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "CP",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                break;
                            // Yearly: dates step 12 months from the first installment date, and
                            // interest per period is rate / 100.
                            case "5":
                                if ((lueIntType.EditValue).ToString() == "1")
                                {
                                    // Example: 50000 at 10% over 5 years gives 10000 + 5000 =
                                    // 15000.00.
                                    if (check == false)
                                        txtEMI.Text =
                                            (emiAmt/emiTenure +
                                             Math.Round(emiAmt*intAmt/100) +
                                             adnlAmount/emiTenure).ToString("0.00");

                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    // Each date comes from the first installment date, so a 29
                                    // February base returns to 29 February in leap years. Example:
                                    // 29-Feb-2024 gives 28-Feb-2025, 28-Feb-2026, 28-Feb-2027 and
                                    // then 29-Feb-2028.
                                    var currEMIDate = deEMIDAte.DateTime.Date.AddMonths(i*12);
                                    if (
                                        FrmMainForm.lstFCDEnt.Find(
                                            delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                            .Status)
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString(
                                                FrmMainForm.lstFCDEnt.Find(
                                                    delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                                    .DefaultValue));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString("dd-MM-yyyy"));
                                    gviewInstallments.SetRowCellValue(i, "ID", currEMIDate);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP",
                                            emiAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP",
                                            gviewInstallments.GetRowCellValue((i - 1), "CP"));
                                    }
                                    // Example: 30000 over 4 years gives P 7500.00 in every row,
                                    // and at 8% the interest is 30000 x 8 / 100 = 2400 each year.
                                    gviewInstallments.SetRowCellValue(i, "P",
                                        (emiAmt/emiTenure).ToString("0.00"));
                                    gviewInstallments.SetRowCellValue(i, "Int",
                                        Math.Round((emiAmt*(intAmt))/
                                                   100));
                                    gviewInstallments.SetRowCellValue(i, "EMI",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) +
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "CP",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                else if ((lueIntType.EditValue).ToString() == "3")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    var currEMIDate = deEMIDAte.DateTime.Date.AddMonths(i*12);
                                    if (
                                        FrmMainForm.lstFCDEnt.Find(
                                            delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                            .Status)
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString(
                                                FrmMainForm.lstFCDEnt.Find(
                                                    delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                                    .DefaultValue));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString("dd-MM-yyyy"));
                                    gviewInstallments.SetRowCellValue(i, "ID", currEMIDate);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", emiAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP",
                                            gviewInstallments.GetRowCellValue((i - 1), "CP"));
                                    }
                                    // Example: an opening balance of 24000 at 8% gives 24000 x 8 /
                                    // 100 = 1920.
                                    gviewInstallments.SetRowCellValue(i, "Int",
                                        Math.Round(
                                            Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))*intAmt/
                                            100));
                                    gviewInstallments.SetRowCellValue(i, "P",
                                        (emiAmt/Convert.ToDecimal(txtTenure.Text)));
                                    gviewInstallments.SetRowCellValue(i, "EMI",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) +
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "CP",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                else if ((lueIntType.EditValue).ToString() =="2" ||
                                         (lueIntType.EditValue).ToString() == "4")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    var currEMIDate = deEMIDAte.DateTime.Date.AddMonths(i*12);
                                    if (
                                        FrmMainForm.lstFCDEnt.Find(
                                            delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                            .Status)
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString(
                                                FrmMainForm.lstFCDEnt.Find(
                                                    delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                                    .DefaultValue));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString("dd-MM-yyyy"));
                                    gviewInstallments.SetRowCellValue(i, "ID", currEMIDate);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", emiAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP",
                                            gviewInstallments.GetRowCellValue((i - 1), "CP"));
                                    }
                                    // The divisor 100 applies the whole annual rate to the opening
                                    // balance, and both IsCumulative paths give the same
                                    // whole-unit interest.
                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "Int",
                                            Math.Round(Math.Round(
                                                Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))*intAmt/
                                                100)));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "Int",
                                            Math.Round(
                                                Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))*intAmt/
                                                100));
                                    }
                                    // Example: txtEMI 9057.62 on an opening balance of 30000 at 8%
                                    // gives Int 2400 and P 6657.62.
                                    gviewInstallments.SetRowCellValue(i, "P",
                                        (Convert.ToDecimal(txtEMI.Text) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "EMI",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) +
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "CP",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                break;
                            // Half-month: dates step 15 calendar days, not to the 15th and month
                            // end as loan type '9' does. Interest per period is rate / 2400, so a
                            // year counts as 24 periods even though 24 steps of 15 days cover 360
                            // days.
                            case "6":
                                if ((lueIntType.EditValue).ToString() == "1")
                                {
                                    // Example: 24000 at 12% over 24 periods gives 1000 + 120 =
                                    // 1120.00.
                                    if (check == false)
                                        txtEMI.Text =
                                            (emiAmt/emiTenure +
                                             Math.Round(emiAmt*intAmt/2400) +
                                             adnlAmount/emiTenure).ToString("0.00");

                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    // Dates drift across the days of the month instead of keeping
                                    // fixed days. Example: 01-Jan gives 01-Jan, 16-Jan, 31-Jan and
                                    // 15-Feb.
                                    var currEMIDate = deEMIDAte.DateTime.Date.AddDays(i*15);
                                    if (
                                        FrmMainForm.lstFCDEnt.Find(
                                            delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                            .Status)
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString(
                                                FrmMainForm.lstFCDEnt.Find(
                                                    delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                                    .DefaultValue));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString("dd-MM-yyyy"));

                                    gviewInstallments.SetRowCellValue(i, "ID", currEMIDate);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP",
                                            emiAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP",
                                            gviewInstallments.GetRowCellValue((i - 1), "CP"));
                                    }
                                    // Example: 48000 over 24 periods gives P 2000.00 in every row,
                                    // and at 10% the interest is 48000 x 10 / 2400 = 200.
                                    gviewInstallments.SetRowCellValue(i, "P",
                                        (emiAmt/emiTenure).ToString("0.00"));
                                    gviewInstallments.SetRowCellValue(i, "Int",
                                        Math.Round((emiAmt*(intAmt))/
                                                   2400));
                                    gviewInstallments.SetRowCellValue(i, "EMI",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) +
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "CP",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                else if ((lueIntType.EditValue).ToString() == "3")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    var currEMIDate = deEMIDAte.DateTime.Date.AddDays(i*15);
                                    if (
                                        FrmMainForm.lstFCDEnt.Find(
                                            delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                            .Status)
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString(
                                                FrmMainForm.lstFCDEnt.Find(
                                                    delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                                    .DefaultValue));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString("dd-MM-yyyy"));
                                    gviewInstallments.SetRowCellValue(i, "ID", currEMIDate);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", emiAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP",
                                            gviewInstallments.GetRowCellValue((i - 1), "CP"));
                                    }
                                    // Example: an opening balance of 46000 at 10% gives 46000 x 10
                                    // / 2400 = 191.67, so Int 192.
                                    gviewInstallments.SetRowCellValue(i, "Int",
                                        Math.Round(
                                            Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))*intAmt/
                                            2400));
                                    gviewInstallments.SetRowCellValue(i, "P",
                                        (emiAmt/Convert.ToDecimal(txtTenure.Text)));
                                    gviewInstallments.SetRowCellValue(i, "EMI",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) +
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "CP",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                else if ((lueIntType.EditValue).ToString() == "2" ||
                                         (lueIntType.EditValue).ToString() == "4")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    var currEMIDate = deEMIDAte.DateTime.Date.AddDays(i*15);
                                    if (
                                        FrmMainForm.lstFCDEnt.Find(
                                            delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                            .Status)
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString(
                                                FrmMainForm.lstFCDEnt.Find(
                                                    delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                                    .DefaultValue));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString("dd-MM-yyyy"));
                                    gviewInstallments.SetRowCellValue(i, "ID", currEMIDate);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", emiAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP",
                                            gviewInstallments.GetRowCellValue((i - 1), "CP"));
                                    }
                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "Int",
                                            Math.Round(Math.Round(
                                                Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))*intAmt/
                                                2400)));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "Int",
                                            Math.Round(
                                                Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))*intAmt/
                                                2400));
                                    }
                                    // Example: txtEMI 1120.00 on an opening balance of 24000 at
                                    // 12% gives Int 120 and P 1000.00.
                                    gviewInstallments.SetRowCellValue(i, "P",
                                        (Convert.ToDecimal(txtEMI.Text) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "EMI",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) +
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "CP",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                break;
                            // Type '7' is a single bullet row. Since i is 0, the row is dated on
                            // the first installment date and the tenure multiplier adds nothing.
                            // The row pays the whole amount as principal plus one month's
                            // interest, rounded, times the tenure. Example: 100000 at 12% over 6
                            // months gives 1000 x 6 = 6000, so the installment is 106000 and the
                            // closing balance is 0. The interest type is not consulted.
                            case "7":
                                // Because the single row has index 0, INo is always '1'.
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                // This variable is declared directly in the switch section, not
                                // inside an if-block, so its scope is the whole switch block. It
                                // therefore needs a name different from the currEMIDate variables
                                // declared in the nested blocks of the other cases.
                                var currEMIDate1 = deEMIDAte.DateTime.Date.AddMonths(i*emiTenure);

                                if (
                                    FrmMainForm.lstFCDEnt.Find(
                                        delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                        .Status)
                                    gviewInstallments.SetRowCellValue(i, "IID",
                                        currEMIDate1.Date.ToString(
                                            FrmMainForm.lstFCDEnt.Find(
                                                delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                                .DefaultValue));
                                else
                                    gviewInstallments.SetRowCellValue(i, "IID",
                                        currEMIDate1.Date.ToString("dd-MM-yyyy"));

                                gviewInstallments.SetRowCellValue(i, "ID", currEMIDate1);
                                // Only i == 0 occurs, because type '7' builds exactly one row, so
                                // the opening balance is always the loan amount.
                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", emiAmt.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP",
                                        gviewInstallments.GetRowCellValue((i - 1), "CP"));
                                }
                                // The whole loan is repaid in this row, so the closing balance
                                // below comes out as 0.
                                gviewInstallments.SetRowCellValue(i, "P", emiAmt.ToString("0.00"));
                                // The monthly interest is rounded before the tenure multiplies it,
                                // so the rounding is multiplied too. Example: 100000 at 10% over 6
                                // months gives Round(833.33) = 833, times 6 = 4998, not 5000.
                                gviewInstallments.SetRowCellValue(i, "Int",
                                    (Math.Round(emiAmt*intAmt/
                                                1200)*emiTenure));
                                gviewInstallments.SetRowCellValue(i, "EMI",
                                    (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) +
                                     Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                gviewInstallments.SetRowCellValue(i, "CP",
                                    (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                     Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                break;
                            // Daily: dates step one day, and interest per period is rate / 36500.
                            case "8":
                                if ((lueIntType.EditValue).ToString() == "1")
                                {
                                    // The flat daily txtEMI is principal only, because the rows
                                    // add one day's interest on top of it. Example: 36500 at 10%
                                    // over 365 days shows 100.00 in txtEMI, while each row shows
                                    // principal 100.00, interest 10 and installment 110.
                                    if (check == false)
                                        txtEMI.Text = (emiAmt/emiTenure).ToString("0.00");
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    // Dates run on consecutive days from the first installment
                                    // date, and the tenure counts days. Example: a base of 30-Jan
                                    // gives 30-Jan, 31-Jan and 01-Feb.
                                    var currEMIDate = deEMIDAte.DateTime.Date.AddDays(i);
                                    if (
                                        FrmMainForm.lstFCDEnt.Find(
                                            delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                            .Status)
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString(
                                                FrmMainForm.lstFCDEnt.Find(
                                                    delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                                    .DefaultValue));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString("dd-MM-yyyy"));
                                    gviewInstallments.SetRowCellValue(i, "ID", currEMIDate);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", emiAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP",
                                            gviewInstallments.GetRowCellValue((i - 1), "CP"));
                                    }
                                    gviewInstallments.SetRowCellValue(i, "P",
                                        (emiAmt/emiTenure).ToString("0.00"));
                                    // Each row charges one day's interest on the full amount,
                                    // rounded to a whole unit. Example: 10000 at 10% gives 10000 x
                                    // 10 / 36500 = 2.74, shown as 3, while 1000 at 10% gives 0.27,
                                    // shown as 0.
                                    gviewInstallments.SetRowCellValue(i, "Int",
                                        Math.Round(emiAmt*intAmt/(365*100)));
                                    gviewInstallments.SetRowCellValue(i, "EMI",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) +
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "CP",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                else if ((lueIntType.EditValue).ToString() == "3")
                                {
                                    // Equal principal with interest on the daily opening balance;
                                    // the installment falls row by row.
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    var currEMIDate = deEMIDAte.DateTime.Date.AddDays(i);
                                    if (
                                        FrmMainForm.lstFCDEnt.Find(
                                            delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                            .Status)
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString(
                                                FrmMainForm.lstFCDEnt.Find(
                                                    delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                                    .DefaultValue));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString("dd-MM-yyyy"));
                                    gviewInstallments.SetRowCellValue(i, "ID", currEMIDate);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", emiAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP",
                                            gviewInstallments.GetRowCellValue((i - 1), "CP"));
                                    }
                                    // Example: an opening balance of 36400 at 10% gives 36400 x 10
                                    // / 36500 = 9.97, so Int 10.
                                    gviewInstallments.SetRowCellValue(i, "Int",
                                        Math.Round(
                                            Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))*intAmt/
                                            (365*100)));
                                    gviewInstallments.SetRowCellValue(i, "P",
                                        (emiAmt/Convert.ToDecimal(txtTenure.Text)));
                                    gviewInstallments.SetRowCellValue(i, "EMI",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) +
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "CP",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                else if ((lueIntType.EditValue).ToString() == "2" ||
                                         (lueIntType.EditValue).ToString() == "4")
                                {
                                    // Fixed installment from txtEMI with interest on the opening
                                    // balance, using a divisor of 36500.
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    var currEMIDate = deEMIDAte.DateTime.Date.AddDays(i);
                                    if (
                                        FrmMainForm.lstFCDEnt.Find(
                                            delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                            .Status)
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString(
                                                FrmMainForm.lstFCDEnt.Find(
                                                    delegate(FeatureConfigarationDetailEntity p) { return p.Id == (int)FeatureFlags.DateEditFormat; })
                                                    .DefaultValue));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID",
                                            currEMIDate.Date.ToString("dd-MM-yyyy"));
                                    gviewInstallments.SetRowCellValue(i, "ID", currEMIDate);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", emiAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP",
                                            gviewInstallments.GetRowCellValue((i - 1), "CP"));
                                    }
                                    // Both paths give the same day's interest on the opening
                                    // balance, rounded to a whole unit.
                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "Int",
                                            Math.Round(Math.Round(
                                                Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))*intAmt/
                                                (365*100))));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "Int",
                                            Math.Round(
                                                Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))*intAmt/
                                                (365*100)));
                                    }
                                    // Example: txtEMI 110.00 on an opening balance of 36500 at 10%
                                    // gives Int 10 and P 100.00.
                                    gviewInstallments.SetRowCellValue(i, "P",
                                        (Convert.ToDecimal(txtEMI.Text) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "EMI",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) +
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                    gviewInstallments.SetRowCellValue(i, "CP",
                                        (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) -
                                         Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                break;
                        }
                    }
                }
            }

            #endregion
        }

        #endregion

        #endregion
    }
}
