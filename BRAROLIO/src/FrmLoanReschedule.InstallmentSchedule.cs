/*
 * Builds the instalment schedule for the loan reschedule form. It reads the balance, tenure and
 * rate fields and the account-type entity, decides how many grid rows are needed, refills the
 * grid's DataTable with blank rows and then writes every cell row by row. Unless the check field
 * is set, it first computes the EMI and round-off text boxes, and the IntType "2" rows later read
 * txtRoundOffEMI back, so those fields must be settled before the row loop. Each row's OP is
 * copied from the previous row's CP, which ties filling to ascending row order. LoanType "9" gets
 * a half-month schedule and returns early; every other loan goes through a switch on EMIType that
 * picks the date step and the interest divisor, while IntType chooses how P and Int are split.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Entities;
using Newtonsoft.Json;
using System.Net.Http;
using DevExpress.XtraGrid.Views.Base; 
using System.Net.Http.Headers;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using BRAROLIO;

namespace BRAROLIO {
    public partial class FrmLoanReschedule : DevExpress.XtraEditors.XtraForm {

        /// <summary>
        /// Returns nothing and reports nothing: its whole result is the rows in gviewInstallments
        /// and the EMI text boxes. Any conversion failure escapes to the caller as an exception.
        /// Because the rows are cleared before they are refilled, a failure part-way through leaves
        /// a partly written grid.
        /// </summary>
        private void CalDeatilInstallmentDetails() {
            // The schedule is rebuilt only when all of these hold: an EMI type is chosen, the
            // tenure is non-empty and non-zero, the balance field is non-empty, and the loan
            // amount is non-zero. Otherwise the grid and EMI fields are left as they were. A
            // non-numeric tenure or amount makes Convert throw before any of these checks can
            // fail.
            if (objC13001_AccountTypeDetailsEntitty.EMIType != "-1" && txtTenure.Text != string.Empty && Convert.ToInt32(txtTenure.Text) != 0 && txtBalancePrinciple.Text != string.Empty && Convert.ToDecimal(txtLoanAmount.Text) != Convert.ToDecimal(0)) {
                // Every amount below comes from txtBalancePrinciple; txtLoanAmount only gates
                // entry. The balance field has passed the emptiness check, but text that does not
                // parse as a decimal still throws here.
                decimal outstandingAmt = Convert.ToDecimal(txtBalancePrinciple.Text);
                // ir is an annual percentage such as 12 for 12%. This is why every interest
                // expression divides by 100 times the number of periods per year.
                decimal ir = objTC.RetrivePercentageDetails(Convert.ToString(lueIntRate.EditValue));
                // The entry check guarantees that tenure is not zero, so none of the divisions by
                // tenure below can throw DivideByZeroException. A negative tenure passes that
                // check, but it yields no rows, because the fill loop then runs zero times. For
                // the bullet type, tenure is also the month count fed to AddMonths.
                int tenure = Convert.ToInt32(txtTenure.Text);
                decimal onAmt = 0;
                // tenureval is the number of grid rows to create. Exactly one of the branches
                // below sets it, either to the tenure, possibly raised, or to 1.
                int tenureval = 0;
                // EMIType "7" is the bullet type, with a single row. All other types start from
                // one row per tenure period.
                if (Convert.ToString(objC13001_AccountTypeDetailsEntitty.EMIType) != "7") {
                    tenureval = tenure;
                    // Only LoanType "9" adds rows. When the loan date is on or after the first EMI
                    // date, the counting loop never runs and the count stays at the tenure.
                    if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                    {
                        // Stepping starts from the loan date itself, not from the first EMI date.
                        // This is why the lead-in rows cover the gap between the two.
                        var EmiDate = deLoanDate.DateTime;
                        // Dropping the time part makes each loop test compare whole days against
                        // deEMIDate's date.
                        DateTime dtNewDate = EmiDate.Date;

                        // Each pass steps the due date one half-month forward, in the same order
                        // as the schedule loop further down. Every date that still falls before
                        // the first EMI date adds one extra interest-only row on top of the
                        // tenure. Example: loan on the 10th, first EMI in the following month. The
                        // stepped dates are the 15th and the month end (both extra), then the 15th
                        // of the next month. That gives tenure + 2 rows.
                        for (int i = 0; (dtNewDate.Date < deEMIDate.DateTime.Date); i++) {
                            // The first pass snaps the loan date forward instead of stepping from
                            // a half-month point. After that, i is never 0 again, so the
                            // alternation between the 15th and the month end takes over.
                            if(i==0)
                            {
                                // Day 15 is not below 15, so a loan dated on the 15th snaps to the
                                // month end rather than staying on the same day.
                                if (dtNewDate.Day < 15)
                                {
                                    dtNewDate = dtNewDate.Date;
                                    dtNewDate = new DateTime(dtNewDate.Year, dtNewDate.Month, 15);
                                }
                                else
                                {
                                    dtNewDate = dtNewDate.Date;
                                    // DaysInMonth returns 28 to 31 and takes leap years into
                                    // account, so the snapped date is always the real last day,
                                    // including in February.
                                    int dateCount = DateTime.DaysInMonth(dtNewDate.Year, dtNewDate.Month);
                                    dtNewDate = dtNewDate.Date;
                                    // A loan dated on the last day of a month snaps to that same
                                    // day, so its first stepped date equals the loan date.
                                    dtNewDate = new DateTime(dtNewDate.Year, dtNewDate.Month, dateCount);

                                }
                            }
                            else if(DateTime.DaysInMonth(dtNewDate.Year,dtNewDate.Month)== dtNewDate.Day)
                            {


                                // December is handled on its own because month number 13 would
                                // make the DateTime constructor throw ArgumentOutOfRangeException.
                                // The year rolls over to January instead.
                                if (dtNewDate.Date.Month == 12)
                                {
                                    dtNewDate = dtNewDate.Date;
                                    dtNewDate = new DateTime(dtNewDate.Year + 1, 01, 15);
                                }
                                else
                                {
                                    dtNewDate = dtNewDate.Date;
                                    // Month + 1 stays within 2 to 12 here, because December was
                                    // caught above.
                                    dtNewDate = new DateTime(dtNewDate.Year, dtNewDate.Month + 1, 15);
                                }
                            }
                            else
                            {
                                
                                    // This branch is reached only from the 15th, which moves to
                                    // the last day of the same month. That day is 28 to 31,
                                    // depending on the month and on leap years.
                                    int dateCount = DateTime.DaysInMonth(dtNewDate.Year, dtNewDate.Month);
                                    dtNewDate = dtNewDate.Date;
                                    dtNewDate = new DateTime(dtNewDate.Year, dtNewDate.Month, dateCount);

                                
                            }
                            // The count only grows while the stepped date is strictly before the
                            // EMI date, so a date equal to the EMI date becomes the first real
                            // instalment and not an extra row.
                            if (dtNewDate.Date < deEMIDate.DateTime.Date)
                            {
                                // Example: a loan on the 20th with its first EMI on the 15th two
                                // months later. The passes give that month's end (extra), the 15th
                                // of the next month (extra), that month's end (extra) and then the
                                // EMI date itself, which ends the loop. So tenureval becomes
                                // tenure + 3.
                                ++tenureval;
                            }
                        }
                    }
                }
                else    //Bullet
                {
                    // Bullet: one row. The first EMI date is set to the loan date plus tenure
                    // months, minus one day. Example: a loan on the 10th with tenure 6 gets its
                    // EMI date on the 9th, six months later.
                    tenureval =1;
                    // The value is written back into the deEMIDate editor. After a bullet
                    // calculation the form therefore shows the derived date, and the switch below
                    // reads it back as the single due date.
                    deEMIDate.DateTime = deLoanDate.DateTime.Date.AddMonths(tenure).AddDays(-1);
                }
                // The grid's DataTable is reused. Its rows are cleared and then refilled with
                // tenureval blank rows, so DataRowCount equals tenureval and drives every loop
                // below.
                DataTable objDt = (DataTable)gridInstallments.DataSource;
                // Clearing first means a shorter tenure leaves no stale rows from an earlier
                // calculation. The columns are kept, because the same table object is reused.
                objDt.Rows.Clear();

                for (int i = 0; i < tenureval; i++) {
                    // NewRow creates a row with the table's columns, but it is not counted until
                    // Rows.Add attaches it.
                    DataRow objrow = objDt.NewRow();
                    // Every cell of the new row stays empty until the code below writes it. A type
                    // with no matching branch leaves these rows blank.
                    objDt.Rows.Add(objrow);
                }

                // The same table is handed back to the grid before the loops below address its
                // rows by index through gviewInstallments.
                gridInstallments.DataSource = objDt;

                // When check is set, the EMI, principal and interest fields are left as they are
                // and only the grid is rebuilt from them.
                if (!check) {
                    // EMIType is compared as text. Every value other than "7" takes the periodic
                    // branch, including values that no case in the switch below handles.
                    if (Convert.ToString(objC13001_AccountTypeDetailsEntitty.EMIType) != "7") {
                        // SubLoanType 7 and 10 spread the principal evenly with no interest in the
                        // EMI. The interest field still shows one month's interest on the full
                        // balance.
                        if (objC13001_AccountTypeDetailsEntitty.SubLoanType == 7 || objC13001_AccountTypeDetailsEntitty.SubLoanType == 10) {
                            // Example: a balance of 120000 over 12 periods gives 10000.00, both
                            // here and in txtRoundOffPrinciple.
                            txtEMI.Text = ((outstandingAmt / tenure)).ToString("0.00");
                            txtRoundOffPrinciple.Text = ((outstandingAmt / tenure)).ToString("0.00");
                            // With the same 120000 balance at 12%, the interest field shows
                            // 1200.00, whatever the tenure is.
                            txtRoundOffIntrest.Text = ((outstandingAmt * ir / 1200) + (onAmt / tenure)).ToString("0.00");
                        }
                        else {
                            // The Calculations == 9 branch and the other branch currently run
                            // identical code.
                            if (objC13001_AccountTypeDetailsEntitty.Calculations == 9) {
                                // IntType is tested before LoanType. A LoanType "9" loan with
                                // IntType "1" therefore uses this monthly flat EMI in its
                                // half-month schedule and never reaches the 24-period call.
                                if (objC13001_AccountTypeDetailsEntitty.IntType == "1") {
                                    // Flat monthly: EMI = principal/tenure + one month's interest
                                    // on the full balance. Example: 120000 at 12% over 12 months
                                    // gives 10000 + 1200 = 11200.00.
                                    txtEMI.Text = ((outstandingAmt / tenure) + ((outstandingAmt * ir / 1200)) + (onAmt / tenure)).ToString("0.00");
                                    // txtRoundOffPrinciple is set only on these flat lines. When
                                    // check is false, the switch further down rewrites txtEMI and
                                    // txtRoundOffIntrest for flat types with its own per-frequency
                                    // divisor. The monthly figures written here therefore remain
                                    // only for LoanType "9" and for EMITypes that have no case.
                                    txtRoundOffPrinciple.Text = ((outstandingAmt / tenure)).ToString("0.00");
                                    // Like every other write in this block, the interest text is
                                    // formatted to two decimals. It is always the interest for one
                                    // month, whatever EMIType says.
                                    txtRoundOffIntrest.Text = ((outstandingAmt * ir / 1200) + (onAmt / tenure)).ToString("0.00");
                                }
                                else if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                                {
                                    // LoanType "9" passes 24 periods per year to calEmiAmount,
                                    // matching the two due dates per month in the
                                    // mid-month/month-end schedule.
                                    txtEMI.Text = calEmiAmount(outstandingAmt, ir, Convert.ToDecimal(txtTenure.Text), 24).ToString("0.00");
                                }
                                else {
                                    // Periods per year by EMIType: "1" is 52, "2" is 12, "3" is 4,
                                    // "4" is 2, "5" is 1, "6" is 24, "8" is 365. Any other value
                                    // falls back to 12.
                                    txtEMI.Text = calEmiAmount(outstandingAmt, ir, Convert.ToDecimal(txtTenure.Text), (objC13001_AccountTypeDetailsEntitty.EMIType.ToString() == "1") ? 52 : (objC13001_AccountTypeDetailsEntitty.EMIType == "2") ? 12 : (objC13001_AccountTypeDetailsEntitty.EMIType.ToString() == "3") ? 4 : (objC13001_AccountTypeDetailsEntitty.EMIType.ToString() == "4") ? 2 : (objC13001_AccountTypeDetailsEntitty.EMIType.ToString() == "5") ? 1 : (objC13001_AccountTypeDetailsEntitty.EMIType.ToString() == "6") ? 24 : (objC13001_AccountTypeDetailsEntitty.EMIType.ToString() == "8") ? 365 : 12).ToString("0.00");
                                }
                            }
                            else {
                                // This branch mirrors the Calculations == 9 branch line for line.
                                // A change to one needs the same change in the other, or the two
                                // Calculations values will give different EMIs for the same input.
                                if (objC13001_AccountTypeDetailsEntitty.IntType == "1") {
                                    // The same flat formula as the Calculations == 9 branch:
                                    // 120000 at 12% over 12 gives 11200.00.
                                    txtEMI.Text = ((outstandingAmt / tenure) + ((outstandingAmt * ir / 1200)) + (onAmt / tenure)).ToString("0.00");
                                    txtRoundOffPrinciple.Text = ((outstandingAmt / tenure)).ToString("0.00");
                                    txtRoundOffIntrest.Text = ((outstandingAmt * ir / 1200) + (onAmt / tenure)).ToString("0.00");
                                }
                                else if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                                {
                                    // Only txtEMI is written on this path. txtRoundOffPrinciple
                                    // and txtRoundOffIntrest keep whatever they held before, and
                                    // the half-month rows read txtEMI directly.
                                    txtEMI.Text = calEmiAmount(outstandingAmt, ir, Convert.ToDecimal(txtTenure.Text), 24).ToString("0.00");
                                }
                                else {
                                    // The tenure is parsed again from the text box, which gives
                                    // the same value as tenure. This result reaches the rows only
                                    // through txtRoundOffEMI, which the IntType "2" rows read.
                                    // IntType "3" rows build their own EMI and ignore it.
                                    txtEMI.Text = calEmiAmount(outstandingAmt, ir, Convert.ToDecimal(txtTenure.Text), (objC13001_AccountTypeDetailsEntitty.EMIType.ToString() == "1") ? 52 : (objC13001_AccountTypeDetailsEntitty.EMIType.ToString() == "2") ? 12 : (objC13001_AccountTypeDetailsEntitty.EMIType.ToString() == "3") ? 4 : (objC13001_AccountTypeDetailsEntitty.EMIType.ToString() == "4") ? 2 : (objC13001_AccountTypeDetailsEntitty.EMIType.ToString() == "5") ? 1 : (objC13001_AccountTypeDetailsEntitty.EMIType.ToString() == "6") ? 24 : (objC13001_AccountTypeDetailsEntitty.EMIType.ToString() == "8") ? 365 : 12).ToString("0.00");
                                }
                            }
                        }
                    }
                    else {
                        // Bullet: the single payment shown is the whole outstanding principal.
                        txtEMI.Text = outstandingAmt.ToString("0.00");
                    }
                }

                // Round Off
                if (!check) {
                    // This round-off runs only after txtEMI has been settled for this pass. When
                    // check is set, txtRoundOffEMI keeps its earlier text, and the CME rows below
                    // read that earlier value.
                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative == true) {
                        // Cumulative products round the EMI to a whole unit. Math.Round on decimal
                        // uses banker's rounding, so 11200.50 becomes 11200.
                        txtRoundOffEMI.Text = Math.Round(Convert.ToDecimal(txtEMI.Text)).ToString("0.00");
                    }
                    else {
                        // Non-cumulative products copy the EMI text unchanged, keeping two
                        // decimals.
                        txtRoundOffEMI.Text = txtEMI.Text;
                    }
                }
                // Mid-month/month-end schedule. It replays the same date stepping as the loop
                // above, so row i gets the i-th stepped date. Rows dated before the EMI date are
                // interest-only, and the rest pay the EMI. The method returns when this branch
                // finishes, so the frequency switch below never runs for LoanType "9".
                if (objC13001_AccountTypeDetailsEntitty.LoanType=="9") {
                    // The dates are stepped from the loan date again rather than stored by the
                    // counting loop. If the stepping rules here and in that loop ever differ, the
                    // row count and the dates no longer line up.
                    DateTime dtDate = deLoanDate.DateTime.Date;
                    // k counts the rows processed so far and decides whether the next step is the
                    // initial snap.
                    int k = 0;
                    // nExtraInt counts the interest-only rows written so far. The real instalment
                    // numbers are taken relative to it.
                    int nExtraInt = 0;
                    // The loop relies on the grid showing every table row in order, so that row
                    // index i matches the i-th stepped date.
                    for (int i = 0; i < gviewInstallments.DataRowCount; i++)
                    {
                        // The first date snaps forward: a day before the 15th goes to the 15th,
                        // and any later day goes to the last day of that month. After that, dates
                        // alternate between the 15th and the month end.
                        if (k == 0)
                        {
                            // This has the same edge cases as the counting loop. A loan on the
                            // 15th snaps to the month end. A loan on a month end keeps its own
                            // date, so the first row covers zero days and its interest is 0.
                            if (dtDate.Day < 15)
                            {
                                // The snap keeps the loan's month and year; only the day changes.
                                dtDate = new DateTime(dtDate.Year, dtDate.Month, 15);
                            }
                            else
                            {
                                int dateCount = DateTime.DaysInMonth(dtDate.Year, dtDate.Month);
                                // A loan dated between the 15th and the last day moves to the
                                // month end. A loan on the 20th of a 30-day month goes to the
                                // 30th.
                                dtDate = new DateTime(dtDate.Year, dtDate.Month, dateCount);
                            }
                        }
                        else if (DateTime.DaysInMonth(dtDate.Year, dtDate.Month) == dtDate.Day)
                        {
                            if (dtDate.Month == 12)
                            {
                                // December moves to the 15th of January of the next year, because
                                // a month number of 13 would throw.
                                dtDate = new DateTime(dtDate.Year + 1, 01, 15);
                            }
                            else
                            {
                                // Any other month end moves to the 15th of the following month in
                                // the same year.
                                dtDate = new DateTime(dtDate.Year, dtDate.Month + 1, 15);
                            }
                        }
                        else
                        {
                            int dateCount = DateTime.DaysInMonth(dtDate.Year, dtDate.Month);
                            // Reached only from the 15th, which moves to the last day of the same
                            // month.
                            dtDate = new DateTime(dtDate.Year, dtDate.Month, dateCount);
                        }
                        // k is raised after the step, so when this row is numbered, k already
                        // equals i + 1.
                        k++;
                        // The date display format comes from setting 100014 when that setting is
                        // on, and otherwise from dd-MM-yyyy. The setting must be present in
                        // lstFCDEnt, since Find returns null when it is not. IID holds the display
                        // text and ID the real date used in the day counts.
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status) {
                            // Both the on-check and the format string come from the same lstFCDEnt
                            // entry, found again with the same predicate.
                            gviewInstallments.SetRowCellValue(i, "IID", dtDate.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                        }
                        else {
                            gviewInstallments.SetRowCellValue(i, "IID", dtDate.ToString("dd-MM-yyyy"));
                        }
                        // Only the date part is stored, so the day differences below count whole
                        // days.
                        gviewInstallments.SetRowCellValue(i, "ID", dtDate.Date);
                        // Rows before the EMI date carry interest only. The principal is "0.00",
                        // the EMI equals the interest, and the closing balance equals the opening
                        // balance, so the outstanding amount reaches the first real instalment
                        // unchanged.
                        if (dtDate.Date < deEMIDate.DateTime.Date)
                        {
                            // Interest-only rows get the instalment number "0" instead of a
                            // sequence number, so several rows can share it.
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(0));
                            // The count is raised before any later row is numbered, which shifts
                            // every real instalment number down by one per extra row.
                            nExtraInt++;
                            gviewInstallments.SetRowCellValue(i, "P", "0.00");
                            // Only the very first row can start from the loan date. Every later
                            // interest-only row starts from the previous row's date.
                            if (i == 0) {
                                // OP is written as two-decimal text on row 0 and as a decimal on
                                // later rows. Every read goes through Convert.ToDecimal, which
                                // accepts either form.
                                gviewInstallments.SetRowCellValue(i, "OP", outstandingAmt.ToString("0.00"));
                                // Actual/365 interest for the days between the loan date and this
                                // due date. Example: 100000 at 12% over 31 days gives
                                // 100000*12*31/36500 = 1019.18, which rounds to 1019.
                                decimal Int = (outstandingAmt * ir) * Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID")).Subtract(deLoanDate.DateTime.Date).Days / 36500;
                                // Math.Round on decimal rounds half to even, so an interest of
                                // 1019.5 becomes 1020 and one of 1018.5 becomes 1018.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Int));
                                gviewInstallments.SetRowCellValue(i, "EMI", Math.Round(Int));
                                // CP rounds the carried balance to a whole unit even though no
                                // principal is paid. A balance of 100000.40 leaves this row as
                                // 100000, and every later row starts from that.
                                gviewInstallments.SetRowCellValue(i, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))));
                            }
                            else {
                                // The previous row has already been written completely, so its CP
                                // is available as this row's OP.
                                gviewInstallments.SetRowCellValue(i, "OP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP")));
                                // Later rows accrue on the previous closing balance for the days
                                // since the previous due date. This is why ID must be written
                                // before it is read here, and why rows must be filled in ascending
                                // order.
                                decimal Int = (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * ir) * Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID")).Subtract(Convert.ToDateTime(gviewInstallments.GetRowCellValue(i - 1, "ID"))).Days / 36500;
                                // Example: an OP of 100000 at 12% over the 16 days from the 15th
                                // to a 31st month end gives 100000*12*16/36500 = 526.03, stored as
                                // 526.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Int));
                                gviewInstallments.SetRowCellValue(i, "EMI", Math.Round(Int));
                                // CP is again the rounded OP, so the balance passes through every
                                // interest-only row unchanged.
                                gviewInstallments.SetRowCellValue(i, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))));
                            }
                        }
                        else
                        {
                            // k counts every row and nExtraInt counts the interest-only rows, so
                            // real instalments are numbered from 1. Example: two extra rows make
                            // the third row instalment 1.
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(k - nExtraInt));
                            if (i == 0)
                            {
                                // When the first row is already a real instalment, there is no
                                // earlier row, so OP is the balance text, just as on the
                                // interest-only path.
                                gviewInstallments.SetRowCellValue(i, "OP", outstandingAmt.ToString("0.00"));
                                // When the first row is already a real instalment, its interest
                                // still runs from the loan date. The principal is whatever is left
                                // of the EMI after that interest.
                                decimal Int = (outstandingAmt * ir) * Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID")).Subtract(deLoanDate.DateTime.Date).Days / 36500;
                                // The Int column holds the rounded interest. The principal below
                                // is worked out from the unrounded interest, so Int plus P can
                                // differ from EMI by one unit.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Int));
                                // P and CP are rounded to whole units, so each row's closing
                                // balance is an integer. The next row's OP inherits that rounding.
                                gviewInstallments.SetRowCellValue(i, "P", Math.Round(Convert.ToDecimal(txtEMI.Text) - Int));
                                // The EMI column takes txtEMI rounded to a whole unit, while
                                // txtEMI itself keeps two decimals.
                                gviewInstallments.SetRowCellValue(i, "EMI", Math.Round(Convert.ToDecimal(txtEMI.Text)));
                                // Example: an OP of 100000, an EMI of 5000.00 and an interest of
                                // 1019.18 give P = round(3980.82) = 3981 and CP = 96019.
                                gviewInstallments.SetRowCellValue(i, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else if (i == gviewInstallments.DataRowCount - 1)
                            {
                                gviewInstallments.SetRowCellValue(i, "OP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP")));
                                decimal Int = (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * ir) * Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID")).Subtract(Convert.ToDateTime(gviewInstallments.GetRowCellValue(i - 1, "ID"))).Days / 36500;
                                // On this row, Int is the EMI minus the balance being cleared, not
                                // the day-count interest. Example: a previous CP of 4950 with an
                                // EMI of 5000.00 gives Int 50, P 4950 and CP 0.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP"))));
                                // P is the rounded previous CP, which was already whole, so the
                                // rounding leaves it unchanged.
                                gviewInstallments.SetRowCellValue(i, "P", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP"))));
                                // The EMI column keeps the same rounded figure as every other real
                                // row, even though P and Int were derived differently here.
                                gviewInstallments.SetRowCellValue(i, "EMI", Math.Round(Convert.ToDecimal(txtEMI.Text)));
                                // OP and P hold the same value, so this subtraction gives zero.
                                gviewInstallments.SetRowCellValue(i, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else
                            {
                                gviewInstallments.SetRowCellValue(i, "OP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP")));
                                // Interest runs only over the days since the previous row's date.
                                // Rows on the 15th follow a month end, and rows on a month end
                                // follow the 15th.
                                decimal Int = (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * ir) * Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID")).Subtract(Convert.ToDateTime(gviewInstallments.GetRowCellValue(i - 1, "ID"))).Days / 36500;
                                // The stored interest is rounded, but P below is taken from the
                                // unrounded figure.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Int));
                                // Example: an OP of 95000 over 15 days at 12% gives an interest of
                                // 468.49, stored as 468. With an EMI of 5000.00, P =
                                // round(4531.51) = 4532 and CP = 90468.
                                gviewInstallments.SetRowCellValue(i, "P", Math.Round(Convert.ToDecimal(txtEMI.Text) - Int));
                                // Every real row shows the same whole-unit EMI; only the split
                                // between Int and P moves with the day count.
                                gviewInstallments.SetRowCellValue(i, "EMI", Math.Round(Convert.ToDecimal(txtEMI.Text)));
                                gviewInstallments.SetRowCellValue(i, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                        }

                    }
                    return;
                }
                // The switch sits inside the row loop, so for flat types the EMI text fields are
                // rewritten on every row with the same values.
                for (int i = 0; i < gviewInstallments.DataRowCount; i++)
                {
                // Each case handles IntType "1", "3" and "2". Any other IntType matches no branch,
                // and that row stays blank.
                switch (Convert.ToString(objC13001_AccountTypeDetailsEntitty.EMIType)) {
                    case "1":
                        // Weekly flat: the divisor 5200 is 52 weeks times 100. Interest is charged
                        // on the original balance every week, and due dates step by 7 days from
                        // the EMI date.
                        if (objC13001_AccountTypeDetailsEntitty.IntType == "1") {             //Flat
                            // When check is set, the text fields keep their values, but the row
                            // cells below are still written.
                            if (!check) {
                                // Example: 52000 at 10% over 52 weeks gives a weekly principal of
                                // 1000, interest of 52000*10/5200 = 100, and an EMI of 1100.00.
                                txtEMI.Text = ((outstandingAmt / tenure) + ((outstandingAmt * ir / 5200)) + (onAmt / tenure)).ToString("0.00");
                                // This replaces the whole-unit rounding applied earlier for
                                // cumulative products. For flat types, txtRoundOffEMI therefore
                                // equals txtEMI once the first row has been processed.
                                txtRoundOffEMI.Text = txtEMI.Text;
                                txtRoundOffIntrest.Text = ((outstandingAmt * ir / 5200)).ToString("0.00");
                            }
                            // Numbers run from 1 to the row count with no gaps. Only LoanType "9"
                            // uses "0" for extra rows.
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                            // Row 0 falls on the first EMI date itself. If that date is the 3rd,
                            // row 2 falls on the 17th, fourteen days later.
                            DateTime dtNewDate = (deEMIDate.DateTime.Date.AddDays(i * 7));
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status) {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString("dd-MM-yyyy"));
                            }
                            // ID holds the DateTime itself, while IID holds only its display text.
                            gviewInstallments.SetRowCellValue(i, "ID", dtNewDate);

                            // Only row 0 takes the balance directly. Each later row's OP is the CP
                            // of row i - 1, so rows must be filled from the first one upward.
                            if (i == 0) {
                                gviewInstallments.SetRowCellValue(i, "OP", outstandingAmt.ToString("0.00"));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                            }

                            // Flat principal is stored as a "0.00" string, so each row's principal
                            // is rounded to 2 places. CP can end slightly off zero when the
                            // balance does not divide evenly, for example 100 over 3 rows leaves
                            // 0.01.
                            gviewInstallments.SetRowCellValue(i, "P", (outstandingAmt / tenure).ToString("0.00"));
                            // Int repeats the same value on every row. For 52000 at 10% it is 100
                            // each week, however far OP has fallen.
                            gviewInstallments.SetRowCellValue(i, "Int", (outstandingAmt * ir / 5200));
                            // P was stored as text and is read back through Convert.ToDecimal, so
                            // EMI uses the two-decimal principal: 1000.00 + 100 = 1100.
                            gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                            // CP subtracts that rounded principal, so the final CP equals the
                            // original balance minus the row count times the rounded share.
                            gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                        }
                        else if (objC13001_AccountTypeDetailsEntitty.IntType == "3") {      // Reducing
                            // The date, numbering and OP steps below are the same as in the flat
                            // branch; only Int and P differ.
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                            DateTime dtNewDate = (deEMIDate.DateTime.Date.AddDays(i * 7));
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status) {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString("dd-MM-yyyy"));
                            }
                            gviewInstallments.SetRowCellValue(i, "ID", dtNewDate);

                            if (i == 0) {
                                gviewInstallments.SetRowCellValue(i, "OP", outstandingAmt.ToString("0.00"));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                            }

                            // Interest is charged on this row's OP, so it falls as the balance
                            // falls. For 52000 at 10% over 52 weeks, Int is 100 on row 0 and
                            // 51000*10/5200 = 98.08 on row 1.
                            gviewInstallments.SetRowCellValue(i, "Int", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * ir / 5200));
                            // P is the same unrounded share on every row, parsed from the same
                            // text as tenure. The EMI therefore shrinks by a fixed step: 1100 on
                            // row 0 and about 1098.08 on row 1.
                            gviewInstallments.SetRowCellValue(i, "P", (outstandingAmt / Convert.ToDecimal(txtTenure.Text)));
                            gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                            // Nothing here rounds P. When the balance divides exactly by the
                            // tenure, CP reaches zero on the last row.
                            gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                        }
                        else if (objC13001_AccountTypeDetailsEntitty.IntType == "2") {      // CME
                            // The date, numbering and OP steps match the other weekly branches;
                            // only the Int, P and EMI steps differ.
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                            DateTime dtNewDate = (deEMIDate.DateTime.Date.AddDays(i * 7));
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status) {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString("dd-MM-yyyy"));
                            }
                            gviewInstallments.SetRowCellValue(i, "ID", dtNewDate);

                            if (i == 0) {
                                gviewInstallments.SetRowCellValue(i, "OP", outstandingAmt.ToString("0.00"));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                            }

                            // Cumulative products round each period's interest to a whole unit,
                            // which moves the same difference into principal.
                            if (objC13001_AccountTypeDetailsEntitty.IsCumulative == true) {
                                // Cumulative products store this week's interest as a whole
                                // number. Non-cumulative ones store the exact quotient.
                                decimal Int = (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * ir / 5200);
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Int));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "Int", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * ir / 5200));
                            }
                            // P is whatever remains of the fixed payment after this row's
                            // interest, parsed from txtRoundOffEMI on every row. Example: an OP of
                            // 52000 at 10% gives Int 100, so with txtRoundOffEMI at 1050.00, P is
                            // 950 and CP is 51050.
                            gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtRoundOffEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                            // EMI is rebuilt as P + Int, which always gives back txtRoundOffEMI,
                            // so every row shows the same payment.
                            gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                            // No row is special-cased: the last CP is whatever the equal payments
                            // leave over the tenure.
                            gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                        }
                        break;
                    // Monthly: the divisor 1200 is 12 months times 100, and due dates step by one
                    // calendar month. AddMonths clamps to the month end, so a 31st EMI date gives
                    // the 28th or 29th in February. Each date is built from the first EMI date,
                    // not from the previous one, so later months return to the 31st.
                    case "2":
                        if (objC13001_AccountTypeDetailsEntitty.IntType == "1") {             //Flat
                            // When check is false, the monthly flat text fields written earlier
                            // are rewritten here with the same divisor of 1200.
                            if (!check) {
                                // Example: 120000 at 12% over 12 months gives 10000 + 1200 =
                                // 11200.00 per month.
                                txtEMI.Text = ((outstandingAmt / tenure) + ((outstandingAmt * ir / 1200)) + (onAmt / tenure)).ToString("0.00");
                                txtRoundOffEMI.Text = txtEMI.Text;
                                txtRoundOffIntrest.Text = ((outstandingAmt * ir / 1200)).ToString("0.00");
                            }
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                            DateTime dtNewDate = (deEMIDate.DateTime.Date.AddMonths(i));
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status) {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString("dd-MM-yyyy"));
                            }
                            gviewInstallments.SetRowCellValue(i, "ID", dtNewDate);

                            if (i == 0) {
                                gviewInstallments.SetRowCellValue(i, "OP", outstandingAmt.ToString("0.00"));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                            }

                            // Example: 120000 at 12% over 12 months writes P "10000.00", Int 1200
                            // and EMI 11200 on every row. CP falls by 10000 per row and reaches 0
                            // on row 11.
                            gviewInstallments.SetRowCellValue(i, "P", (outstandingAmt / tenure).ToString("0.00"));
                            // Int uses outstandingAmt rather than OP, so it does not fall as the
                            // rows pay down principal.
                            gviewInstallments.SetRowCellValue(i, "Int", (outstandingAmt * ir / 1200));
                            gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                            gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                        }
                        else if (objC13001_AccountTypeDetailsEntitty.IntType == "3") {      // Reducing
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                            DateTime dtNewDate = (deEMIDate.DateTime.Date.AddMonths(i));
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status) {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString("dd-MM-yyyy"));
                            }
                            gviewInstallments.SetRowCellValue(i, "ID", dtNewDate);

                            if (i == 0) {
                                gviewInstallments.SetRowCellValue(i, "OP", outstandingAmt.ToString("0.00"));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                            }

                            // Example: 120000 at 12% over 12 months gives row 0 Int 1200, P 10000,
                            // EMI 11200 and CP 110000. Row 1 then has Int 1100 and EMI 11100, and
                            // each later row is 100 less.
                            gviewInstallments.SetRowCellValue(i, "Int", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * ir / 1200));
                            // The fixed share is unrounded, so on the example balance CP steps
                            // down by exactly 10000 each month.
                            gviewInstallments.SetRowCellValue(i, "P", (outstandingAmt / Convert.ToDecimal(txtTenure.Text)));
                            gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                            gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                        }
                        else if (objC13001_AccountTypeDetailsEntitty.IntType == "2") {      // CME
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                            DateTime dtNewDate = (deEMIDate.DateTime.Date.AddMonths(i));
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status) {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString("dd-MM-yyyy"));
                            }
                            gviewInstallments.SetRowCellValue(i, "ID", dtNewDate);

                            if (i == 0) {
                                gviewInstallments.SetRowCellValue(i, "OP", outstandingAmt.ToString("0.00"));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                            }

                            if (objC13001_AccountTypeDetailsEntitty.IsCumulative == true) {
                                decimal Int = (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * ir / 1200);
                                // Example: an OP of 92115 at 12% gives 921.15, stored as 921, so P
                                // takes the 0.15 difference.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Int));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "Int", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * ir / 1200));
                            }
                            // Example with txtRoundOffEMI at 8885.00 and an OP of 100000 at 12%:
                            // Int 1000, P 7885 and CP 92115. Without cumulative rounding, the next
                            // row has Int 921.15 and P 7963.85.
                            gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtRoundOffEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                            gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                            gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                        }
                        break;
                    // Quarterly: the divisor 400 is 4 quarters times 100, and due dates step by 3
                    // months.
                    case "3":
                        if (objC13001_AccountTypeDetailsEntitty.IntType == "1") {             //Flat
                            // When check is false, the flat text fields are rewritten here with
                            // the quarterly divisor of 400, replacing the monthly figures set
                            // earlier.
                            if (!check) {
                                // Example: 40000 at 10% over 4 quarters gives 10000 + 1000 =
                                // 11000.00.
                                txtEMI.Text = ((outstandingAmt / tenure) + ((outstandingAmt * ir / 400)) + (onAmt / tenure)).ToString("0.00");
                                txtRoundOffEMI.Text = txtEMI.Text;
                                txtRoundOffIntrest.Text = ((outstandingAmt * ir / 400)).ToString("0.00");
                            }
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                            // Each date is the first EMI date plus 3 × i months, clamped by
                            // AddMonths. From the 31st, a quarter that ends in a 30-day month
                            // lands on the 30th, and a later quarter returns to the 31st when its
                            // month has one.
                            DateTime dtNewDate = (deEMIDate.DateTime.Date.AddMonths(i * 3));
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status) {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString("dd-MM-yyyy"));
                            }
                            gviewInstallments.SetRowCellValue(i, "ID", dtNewDate);

                            if (i == 0) {
                                gviewInstallments.SetRowCellValue(i, "OP", outstandingAmt.ToString("0.00"));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                            }

                            gviewInstallments.SetRowCellValue(i, "P", (outstandingAmt / tenure).ToString("0.00"));
                            // Int is figured on outstandingAmt, not on OP. For 40000 at 10% it
                            // stays at 1000 every quarter while CP falls to 30000, 20000, 10000
                            // and 0.
                            gviewInstallments.SetRowCellValue(i, "Int", (outstandingAmt * ir / 400));
                            gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                            gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                        }
                        else if (objC13001_AccountTypeDetailsEntitty.IntType == "3") {      // Reducing
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                            DateTime dtNewDate = (deEMIDate.DateTime.Date.AddMonths(i * 3));
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status) {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString("dd-MM-yyyy"));
                            }
                            gviewInstallments.SetRowCellValue(i, "ID", dtNewDate);

                            if (i == 0) {
                                gviewInstallments.SetRowCellValue(i, "OP", outstandingAmt.ToString("0.00"));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                            }

                            // Example: 40000 at 10% over 4 quarters gives Int 1000, 750, 500 and
                            // 250 with a P of 10000 each time, so the EMI runs 11000, 10750, 10500
                            // and 10250.
                            gviewInstallments.SetRowCellValue(i, "Int", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * ir / 400));
                            // The share is recomputed from the text box on every row, but it has
                            // the same value each time.
                            gviewInstallments.SetRowCellValue(i, "P", (outstandingAmt / Convert.ToDecimal(txtTenure.Text)));
                            gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                            gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                        }
                        else if (objC13001_AccountTypeDetailsEntitty.IntType == "2") {      // CME
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                            DateTime dtNewDate = (deEMIDate.DateTime.Date.AddMonths(i * 3));
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status) {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString("dd-MM-yyyy"));
                            }
                            gviewInstallments.SetRowCellValue(i, "ID", dtNewDate);

                            if (i == 0) {
                                gviewInstallments.SetRowCellValue(i, "OP", outstandingAmt.ToString("0.00"));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                            }

                            if (objC13001_AccountTypeDetailsEntitty.IsCumulative == true) {
                                decimal Int = (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * ir / 400);
                                // Math.Round on decimal rounds half to even. An OP of 30500 at 10%
                                // gives 762.5, stored as 762, and P absorbs the 0.5.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Int));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "Int", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * ir / 400));
                            }
                            // With a fixed payment and falling interest, P grows from quarter to
                            // quarter.
                            gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtRoundOffEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                            gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                            gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                        }
                        break;
                    // Half-yearly: the divisor 200 is 2 halves times 100, and due dates step by 6
                    // months.
                    case "4":
                        if (objC13001_AccountTypeDetailsEntitty.IntType == "1") {             //Flat
                            // When check is false, the flat text fields are rewritten here with
                            // the half-yearly divisor of 200.
                            if (!check) {
                                // Example: 20000 at 10% over 2 halves gives 10000 + 1000 =
                                // 11000.00.
                                txtEMI.Text = ((outstandingAmt / tenure) + ((outstandingAmt * ir / 200)) + (onAmt / tenure)).ToString("0.00");
                                txtRoundOffEMI.Text = txtEMI.Text;
                                txtRoundOffIntrest.Text = ((outstandingAmt * ir / 200)).ToString("0.00");
                            }
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                            // Each date is the first EMI date plus 6 × i months. From the 31st, a
                            // landing month with 30 days gives the 30th.
                            DateTime dtNewDate = (deEMIDate.DateTime.Date.AddMonths(i * 6));
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status) {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString("dd-MM-yyyy"));
                            }
                            gviewInstallments.SetRowCellValue(i, "ID", dtNewDate);

                            if (i == 0) {
                                gviewInstallments.SetRowCellValue(i, "OP", outstandingAmt.ToString("0.00"));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                            }

                            // Example: 20000 over 2 halves writes P "10000.00" on both rows. At
                            // 10%, Int stays at 1000 on both, because it uses outstandingAmt.
                            gviewInstallments.SetRowCellValue(i, "P", (outstandingAmt / tenure).ToString("0.00"));
                            gviewInstallments.SetRowCellValue(i, "Int", (outstandingAmt * ir / 200));
                            gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                            gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                        }
                        else if (objC13001_AccountTypeDetailsEntitty.IntType == "3") {      // Reducing
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                            DateTime dtNewDate = (deEMIDate.DateTime.Date.AddMonths(i * 6));
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status) {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString("dd-MM-yyyy"));
                            }
                            gviewInstallments.SetRowCellValue(i, "ID", dtNewDate);

                            if (i == 0) {
                                gviewInstallments.SetRowCellValue(i, "OP", outstandingAmt.ToString("0.00"));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                            }

                            // Example: 20000 at 10% over 2 halves gives row 0 Int 1000, EMI 11000
                            // and CP 10000, then row 1 Int 500, EMI 10500 and CP 0.
                            gviewInstallments.SetRowCellValue(i, "Int", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * ir / 200));
                            gviewInstallments.SetRowCellValue(i, "P", (outstandingAmt / Convert.ToDecimal(txtTenure.Text)));
                            gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                            gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                        }
                        else if (objC13001_AccountTypeDetailsEntitty.IntType == "2") {      // CME
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                            DateTime dtNewDate = (deEMIDate.DateTime.Date.AddMonths(i * 6));
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status) {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString("dd-MM-yyyy"));
                            }
                            gviewInstallments.SetRowCellValue(i, "ID", dtNewDate);

                            if (i == 0) {
                                gviewInstallments.SetRowCellValue(i, "OP", outstandingAmt.ToString("0.00"));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                            }

                            if (objC13001_AccountTypeDetailsEntitty.IsCumulative == true) {
                                decimal Int = (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * ir / 200);
                                // Example: an OP of 10250 at 9% gives 461.25, stored as 461.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Int));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "Int", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * ir / 200));
                            }
                            // The same fixed-payment split as in the other CME cases: P grows as
                            // the interest on the falling OP shrinks.
                            gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtRoundOffEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                            gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                            gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                        }
                        break;
                    // Yearly: the divisor 100 is the annual rate as a fraction, and due dates step
                    // by 12 months.
                    case "5":
                        if (objC13001_AccountTypeDetailsEntitty.IntType == "1") {             //Flat
                            // When check is false, the flat text fields are rewritten here with
                            // the yearly divisor of 100.
                            if (!check) {
                                // Example: 30000 at 10% over 3 years gives 10000 + 3000 =
                                // 13000.00.
                                txtEMI.Text = ((outstandingAmt / tenure) + ((outstandingAmt * ir / 100)) + (onAmt / tenure)).ToString("0.00");
                                txtRoundOffEMI.Text = txtEMI.Text;
                                txtRoundOffIntrest.Text = ((outstandingAmt * ir / 100)).ToString("0.00");
                            }
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                            // Each date adds 12 × i months to the first EMI date. A first date on
                            // the 29th of February therefore falls on the 28th in non-leap years
                            // and on the 29th again in leap years.
                            DateTime dtNewDate = (deEMIDate.DateTime.Date.AddMonths(i * 12));
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status) {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString("dd-MM-yyyy"));
                            }
                            gviewInstallments.SetRowCellValue(i, "ID", dtNewDate);

                            if (i == 0) {
                                gviewInstallments.SetRowCellValue(i, "OP", outstandingAmt.ToString("0.00"));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                            }

                            // Example: 30000 at 10% over 3 years writes P "10000.00" and Int 3000
                            // on every row, and CP steps through 20000, 10000 and 0.
                            gviewInstallments.SetRowCellValue(i, "P", (outstandingAmt / tenure).ToString("0.00"));
                            gviewInstallments.SetRowCellValue(i, "Int", (outstandingAmt * ir / 100));
                            gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                            gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                        }
                        else if (objC13001_AccountTypeDetailsEntitty.IntType == "3") {      // Reducing
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                            DateTime dtNewDate = (deEMIDate.DateTime.Date.AddMonths(i * 12));
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status) {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString("dd-MM-yyyy"));
                            }
                            gviewInstallments.SetRowCellValue(i, "ID", dtNewDate);

                            if (i == 0) {
                                gviewInstallments.SetRowCellValue(i, "OP", outstandingAmt.ToString("0.00"));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                            }

                            // Example: 30000 at 10% over 3 years gives Int 3000, 2000 and 1000
                            // with a P of 10000, so the yearly EMI runs 13000, 12000 and 11000.
                            gviewInstallments.SetRowCellValue(i, "Int", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * ir / 100));
                            gviewInstallments.SetRowCellValue(i, "P", (outstandingAmt / Convert.ToDecimal(txtTenure.Text)));
                            gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                            gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                        }
                        else if (objC13001_AccountTypeDetailsEntitty.IntType == "2") {      // CME
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                            DateTime dtNewDate = (deEMIDate.DateTime.Date.AddMonths(i * 12));
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status) {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString("dd-MM-yyyy"));
                            }
                            gviewInstallments.SetRowCellValue(i, "ID", dtNewDate);

                            if (i == 0) {
                                gviewInstallments.SetRowCellValue(i, "OP", outstandingAmt.ToString("0.00"));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                            }

                            if (objC13001_AccountTypeDetailsEntitty.IsCumulative == true) {
                                decimal Int = (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * ir / 100);
                                // Whole-unit rounding moves at most 0.5 per row between Int and P,
                                // whatever the frequency.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Int));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "Int", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * ir / 100));
                            }
                            gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtRoundOffEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                            gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                            gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                        }
                        break;
                    // Fortnightly: the divisor 2400 is 24 periods times 100, and due dates step by
                    // a fixed 15 days, not by half-months.
                    case "6":
                        if (objC13001_AccountTypeDetailsEntitty.IntType == "1") {             //Flat
                            // When check is false, the flat text fields are rewritten here with
                            // the fortnightly divisor of 2400.
                            if (!check) {
                                // Example: 24000 at 12% over 24 periods gives 1000 + 120 =
                                // 1120.00.
                                txtEMI.Text = ((outstandingAmt / tenure) + ((outstandingAmt * ir / 2400)) + (onAmt / tenure)).ToString("0.00");
                                txtRoundOffEMI.Text = txtEMI.Text;
                                txtRoundOffIntrest.Text = ((outstandingAmt * ir / 2400)).ToString("0.00");
                            }
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                            // Row i falls 15 × i days after the first EMI date, so 24 rows span
                            // 345 days and do not stay on fixed days of the month.
                            DateTime dtNewDate = deEMIDate.DateTime.Date.AddDays(i * 15);
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status) {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString("dd-MM-yyyy"));
                            }
                            gviewInstallments.SetRowCellValue(i, "ID", dtNewDate);

                            if (i == 0) {
                                gviewInstallments.SetRowCellValue(i, "OP", outstandingAmt.ToString("0.00"));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                            }

                            // For 24000 at 12% over 24 periods, P is "1000.00" on every row and CP
                            // reaches 0 on row 23, while Int stays at 120 throughout.
                            gviewInstallments.SetRowCellValue(i, "P", (outstandingAmt / tenure).ToString("0.00"));
                            gviewInstallments.SetRowCellValue(i, "Int", (outstandingAmt * ir / 2400));
                            gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                            gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                        }
                        else if (objC13001_AccountTypeDetailsEntitty.IntType == "3") {      // Reducing
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                            DateTime dtNewDate = deEMIDate.DateTime.Date.AddDays(i * 15);
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status) {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString("dd-MM-yyyy"));
                            }
                            gviewInstallments.SetRowCellValue(i, "ID", dtNewDate);

                            if (i == 0) {
                                gviewInstallments.SetRowCellValue(i, "OP", outstandingAmt.ToString("0.00"));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                            }

                            // Example: 24000 at 12% over 24 periods gives row 0 Int 120, P 1000
                            // and CP 23000, then row 1 Int 23000*12/2400 = 115. Each period's EMI
                            // therefore falls by 5.
                            gviewInstallments.SetRowCellValue(i, "Int", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * ir / 2400));
                            gviewInstallments.SetRowCellValue(i, "P", (outstandingAmt / Convert.ToDecimal(txtTenure.Text)));
                            gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                            gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                        }
                        else if (objC13001_AccountTypeDetailsEntitty.IntType == "2") {      // CME
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                            DateTime dtNewDate = deEMIDate.DateTime.Date.AddDays(i * 15);
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status) {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString("dd-MM-yyyy"));
                            }
                            gviewInstallments.SetRowCellValue(i, "ID", dtNewDate);

                            if (i == 0) {
                                gviewInstallments.SetRowCellValue(i, "OP", outstandingAmt.ToString("0.00"));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                            }

                            if (objC13001_AccountTypeDetailsEntitty.IsCumulative == true) {
                                decimal Int = (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * ir / 2400);
                                // An OP of 23000 at 12% gives exactly 115, but 22990 gives 114.95,
                                // which is stored as 115.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Int));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "Int", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * ir / 2400));
                            }
                            gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtRoundOffEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                            gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                            gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                        }
                        break;
                    // Bullet: there is only one row (tenureval is 1), so i is 0 and the due date
                    // is the first EMI date. The whole principal and all the interest fall due
                    // together.
                    case "7":
                        // The bullet type always numbers its single row "1".
                        gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                        // i is 0 on the only row, so multiplying by tenure adds nothing. The due
                        // date is deEMIDate, which was set from the loan date earlier in this
                        // method.
                        DateTime dtNewDateNew = deEMIDate.DateTime.Date.AddMonths(i * tenure);
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status) {
                            gviewInstallments.SetRowCellValue(i, "IID", dtNewDateNew.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                        }
                        else {
                            gviewInstallments.SetRowCellValue(i, "IID", dtNewDateNew.Date.ToString("dd-MM-yyyy"));
                        }
                        gviewInstallments.SetRowCellValue(i, "ID", dtNewDateNew);

                        // With a single row, only the i == 0 branch runs, and OP is the balance
                        // text.
                        if (i == 0) {
                            gviewInstallments.SetRowCellValue(i, "OP", outstandingAmt.ToString("0.00"));
                        }
                        else {
                            gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                        }

                        // IntType is not consulted in this case, so every interest type gets the
                        // same bullet row.
                        gviewInstallments.SetRowCellValue(i, "P", outstandingAmt.ToString("0.00"));
                        // Interest is one month's interest times the tenure in months. Example:
                        // 100000 at 12% over 6 months gives 1000*6 = 6000, for a payment of
                        // 106000.
                        gviewInstallments.SetRowCellValue(i, "Int", ((outstandingAmt * ir / 1200) * tenure));
                        // EMI is the principal plus the whole tenure's interest, while the txtEMI
                        // field shows the principal alone. In the 106000 example, txtEMI reads
                        // 100000.00.
                        gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                        // P is the whole balance, so CP = OP - P is 0.
                        gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                        break;
                    // Daily: the divisor 36500 is 365 days times 100, and due dates step by one
                    // day.
                    case "8":
                        if (objC13001_AccountTypeDetailsEntitty.IntType == "1") {             //Flat
                            // When check is false, the daily fields are rewritten here. Unlike the
                            // other flat cases, txtEMI excludes interest.
                            if (!check) {
                                // Daily flat EMI shows principal only. The daily interest goes to
                                // the interest field and is added back into each row's EMI below.
                                // Example: 36500 at 10% over 365 days gives 100.00 principal and
                                // 10.00 interest per day.
                                txtEMI.Text = (outstandingAmt / tenure).ToString("0.00");
                                txtRoundOffEMI.Text = txtEMI.Text;
                                txtRoundOffIntrest.Text = ((outstandingAmt * ir / 36500)).ToString("0.00");
                            }
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                            // Row i falls i days after the first EMI date, so 365 rows cover 365
                            // consecutive days.
                            DateTime dtNewDate = deEMIDate.DateTime.Date.AddDays(i);
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status) {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString("dd-MM-yyyy"));
                            }
                            gviewInstallments.SetRowCellValue(i, "ID", dtNewDate);

                            if (i == 0) {
                                gviewInstallments.SetRowCellValue(i, "OP", outstandingAmt.ToString("0.00"));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                            }

                            gviewInstallments.SetRowCellValue(i, "P", (outstandingAmt / tenure).ToString("0.00"));
                            gviewInstallments.SetRowCellValue(i, "Int", (outstandingAmt * ir / 36500));
                            gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                            // In the 36500 example, CP falls by 100 each day and reaches 0 on row
                            // 364.
                            gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                        }
                        else if (objC13001_AccountTypeDetailsEntitty.IntType == "3") {      // Reducing
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                            DateTime dtNewDate = deEMIDate.DateTime.Date.AddDays(i);
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status) {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString("dd-MM-yyyy"));
                            }
                            gviewInstallments.SetRowCellValue(i, "ID", dtNewDate);

                            if (i == 0) {
                                gviewInstallments.SetRowCellValue(i, "OP", outstandingAmt.ToString("0.00"));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                            }

                            // Example: 36500 at 10% over 365 days gives row 0 Int 10, P 100 and CP
                            // 36400, then row 1 Int 36400*10/36500 = 9.97.
                            gviewInstallments.SetRowCellValue(i, "Int", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * ir / 36500));
                            gviewInstallments.SetRowCellValue(i, "P", (outstandingAmt / Convert.ToDecimal(txtTenure.Text)));
                            gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                            gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                        }
                        else if (objC13001_AccountTypeDetailsEntitty.IntType == "2") {      // CME
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                            DateTime dtNewDate = deEMIDate.DateTime.Date.AddDays(i);
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status) {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "IID", dtNewDate.Date.ToString("dd-MM-yyyy"));
                            }
                            gviewInstallments.SetRowCellValue(i, "ID", dtNewDate);

                            if (i == 0) {
                                gviewInstallments.SetRowCellValue(i, "OP", outstandingAmt.ToString("0.00"));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                            }

                            if (objC13001_AccountTypeDetailsEntitty.IsCumulative == true) {
                                decimal Int = (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * ir / 36500);
                                // An interest of 9.97 becomes 10, and P shrinks by the difference
                                // of about 0.03.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Int));
                            }
                            else {
                                gviewInstallments.SetRowCellValue(i, "Int", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * ir / 36500));
                            }
                            // When Int is larger than txtRoundOffEMI, P comes out negative and CP
                            // rises above OP. This holds in every CME case.
                            gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtRoundOffEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                            gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                            gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                        }
                        break;
                    // Unknown EMI types leave the blank rows unfilled.
                    default:
                        break;
                }
                }
            }
        }
    }
}
