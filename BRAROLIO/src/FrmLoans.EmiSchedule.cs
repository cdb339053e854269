/*
 * Builds the loan instalment schedule shown in gridInstallments from the amount, rate, tenure, EMI
 * type and interest type entered on the form. CalDeatilInstallmentDetails first works out how many
 * rows are needed and recreates that many empty rows in the bound DataTable. Unless check is set,
 * it then fills the EMI text boxes. Finally it writes each row's number, date, opening balance,
 * principal, interest, EMI and closing balance through gviewInstallments. LoanType 9 follows its
 * own half-month date walk and returns early, while every other loan type goes through a switch on
 * EMI type. In both paths each row reads the previous row's CP and ID, so rows are filled strictly
 * from first to last.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BRAROLIO;
using Entities;
using System.Transactions;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Web.Script.Serialization;

namespace BRAROLIO
{
    public partial class FrmLoans : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Everything is read from form controls and form-level state (check,
        /// objC13001_AccountTypeDetailsEntitty, FrmMainForm.lstFCDEnt) and written back to the grid
        /// and the EMI text boxes; nothing is returned. Each call rebuilds the schedule from
        /// nothing, so it can run again after any input changes. When the guard below fails, the
        /// grid and the boxes keep whatever an earlier call left in them.
        /// </summary>
        private void CalDeatilInstallmentDetails()
        {
            // Nothing happens unless an EMI type other than -1 is chosen and tenure and loan
            // amount are both non-zero. Tenure and amount must parse as numbers or Convert throws
            // before the zero test. The IRR box is not part of this test and must also hold a
            // number, because an empty string makes Convert.ToDecimal throw.
            if (Convert.ToString(lueEMIType.EditValue) != "-1" && txtTenure.Text != string.Empty && Convert.ToInt32(txtTenure.Text) != 0 && txtLoanAmount.Text != string.Empty && Convert.ToDecimal(txtLoanAmount.Text) != Convert.ToDecimal(0))
            {
                // Get Total Amount
                decimal prnAmt = Convert.ToDecimal(txtLoanAmount.Text);
                // Get IRR 
                decimal IRR = Convert.ToDecimal(txtIRR.Text);
                // Get TENURE
                int tenue = Convert.ToInt32(txtTenure.Text);
                decimal _noMt = 0;
                // NoRows is the length of the schedule. It is the tenure for most EMI types, 1 for
                // type 7, and the tenure plus the interest-only half-month rows for LoanType 9.
                // Every later loop runs over exactly these rows.
                int NoRows = 0;
                // EMI type 7 always gets a single row. Every other type starts with one row per
                // tenure period.
                if (Convert.ToString(lueEMIType.EditValue) != "7")
                {
                    // Outside LoanType 9, tenure counts instalments rather than months: 24 with
                    // EMI type 1 gives 24 weekly rows, and 24 with type 5 gives 24 yearly rows.
                    NoRows = tenue;
                    // LoanType is compared as the string "9". Only this loan type gets extra rows;
                    // for every other loan type NoRows stays equal to the tenure.
                    if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                    {
                        // The walk starts from the date part of the loan date, so a time of day
                        // cannot move a step.
                        DateTime LoanDate = deLoanDate.DateTime.Date;
                        // step grows only when a date is counted, and the loop ends on the first
                        // date that is not counted. So step is 0 only on the first pass, and the
                        // loan-date rule below is applied exactly once.
                        int step = 0;

                        // Counts the half-month dates that fall before the first EMI date. Each
                        // one adds an interest-only row ahead of the tenure instalments. This walk
                        // must produce exactly the same date sequence as the loop that fills the
                        // LoanType 9 rows further down, or the row count and the row dates will
                        // disagree. Example: a loan dated 10 Mar with an EMI date of 15 Apr passes
                        // 15 Mar and 31 Mar before the EMI date, so a tenure of 24 yields 26 rows.
                        while (LoanDate.Date < deEMIDAte.DateTime.Date)
                        {
                            // On the first pass the date is still the loan date itself, so it is
                            // moved onto the half-month grid before it is compared with the EMI
                            // date.
                            if (step == 0)
                            {
                                // On the first step a loan dated before the 15th moves to the 15th
                                // of its month, and a loan dated on the 15th or later moves to the
                                // month end. A loan dated on the last day of a month therefore
                                // keeps its own date, so its first row spans zero days and carries
                                // no interest.
                                if (LoanDate.Day < 15)
                                {
                                    // Every month has a 15th, so this constructor is valid for any
                                    // month. Example: a loan dated on the 3rd moves to the 15th of
                                    // the same month.
                                    LoanDate = new DateTime(LoanDate.Date.Year, LoanDate.Date.Month, 15);
                                }
                                else
                                {
                                    // DaysInMonth accounts for leap years, so a loan dated on the
                                    // 20th of February moves to the 28th or the 29th, depending on
                                    // the year.
                                    int daysInMonth = DateTime.DaysInMonth(LoanDate.Year, LoanDate.Month);
                                    LoanDate = new DateTime(LoanDate.Date.Year, LoanDate.Date.Month, daysInMonth);
                                }
                            }
                            else
                            {
                                // From a month end the next date is the 15th of the following
                                // month, and December rolls into January of the next year. From
                                // any other day the next date is the end of the current month.
                                // After the first step the dates alternate between the 15th and
                                // the month end, and each step moves forward, so the loop ends.
                                if (DateTime.DaysInMonth(LoanDate.Year, LoanDate.Month) == LoanDate.Day)
                                {
                                    // December needs its own case because month 12 + 1 would be
                                    // 13, and the DateTime constructor throws
                                    // ArgumentOutOfRangeException for a month of 13.
                                    if (LoanDate.Date.Month == 12)
                                    {
                                        // Example: from 31 December the next date is 15 January of
                                        // the following year.
                                        LoanDate = new DateTime(LoanDate.Date.Year + 1, 1, 15);
                                    }
                                    else
                                    {
                                        // Example: from 30 April the next date is 15 May; day 15
                                        // is valid in every month.
                                        LoanDate = new DateTime(LoanDate.Date.Year, LoanDate.Date.Month + 1, 15);
                                    }
                                }
                                else
                                {
                                    // Example: from the 15th of June the next date is 30 June, and
                                    // from the 15th of July it is 31 July.
                                    int daysInMonth = DateTime.DaysInMonth(LoanDate.Year, LoanDate.Month);
                                    LoanDate = new DateTime(LoanDate.Date.Year, LoanDate.Date.Month, daysInMonth);
                                }
                            }

                            // Only dates still before the EMI date add a row. The date that
                            // reaches or passes it ends the walk without being counted, because
                            // the numbered instalments take the dates from there on.
                            if (LoanDate.Date < deEMIDAte.DateTime.Date)
                            {
                                // step and NoRows rise together, so after the loop NoRows minus
                                // the tenure equals step, the number of interest-only rows.
                                step++;
                                NoRows++;
                            }
                        }
                    }
                }
                else
                {
                    // EMI type 7 repays in one row, so NoRows is fixed at 1 whatever the tenure
                    // is. CallEditDueDate runs here, before the grid rows are rebuilt, and only
                    // for this EMI type.
                    NoRows = 1;
                    CallEditDueDate();
                }
                // The grid must be bound to a DataTable, or this cast fails. The rows are cleared
                // and rebuilt on every call, so any values typed into the grid are replaced.
                DataTable _dtInstallment = (DataTable)gridInstallments.DataSource;
                // Clear removes the rows but keeps the table's columns, so every rebuilt row has
                // the same cells that the loops below write to.
                _dtInstallment.Rows.Clear();

                // Rows are added empty and every cell is filled below by view row index. That
                // index matches the order of adding only while the view is neither sorted nor
                // filtered, and DataRowCount counts only the rows the view shows.
                for (int i = 0; i < NoRows; i++)
                {
                    // NewRow creates a row with the table's columns and default values but does
                    // not attach it. The Add on the next line appends it, so the rows sit in
                    // creation order.
                    DataRow dr = _dtInstallment.NewRow();
                    _dtInstallment.Rows.Add(dr);
                }

                // The same DataTable instance is assigned back to the grid; the rows added above
                // are already in it.
                gridInstallments.DataSource = _dtInstallment;

                // When check is true the EMI boxes are left as they are, and the schedule below is
                // built from whatever they already hold.
                if (check == false)
                {
                    // EMI type 7 skips the frequency formulas altogether. The else at the end of
                    // this block puts the bare principal into txtEMI.
                    if (Convert.ToString(lueEMIType.EditValue) != "7")
                    {
                        // Calculations is an integer compared with 9. Each branch sets txtEMI by
                        // one of three rules: a flat figure for interest type 1, calEmiAmount with
                        // 24 for LoanType 9, and calEmiAmount with a per-frequency number
                        // otherwise.
                        if (objC13001_AccountTypeDetailsEntitty.Calculations == 9)
                        {

                            // Interest type 1 takes a flat figure: principal over tenure plus one
                            // month of interest on the full principal, where 1200 = 12 × 100.
                            // Example: 120000 at 12 over 12 gives 10000 + 1200 = 11200.00. Outside
                            // LoanType 9, the switch below overwrites txtEMI, txtRoundOffEMI and
                            // txtRoundOffIntrest for this interest type with a figure for the
                            // chosen frequency.
                            if (lueIntType.EditValue.ToString() == "1")//On Daily Reducing Balance
                            {

                                // The parts are added at full decimal precision, and only the sum
                                // is cut to two places. Example: 100000 at 10 over 3 is 33333.333…
                                // + 833.333… = 34166.67.
                                txtEMI.Text = (prnAmt / tenue + ((prnAmt * IRR) / 1200) + _noMt / tenue).ToString("0.00");
                                // Example: 100000 over 3 shows 33333.33. The frequency switch
                                // below never writes txtRoundOffPrinciple, so the value set here
                                // is the one that stays.
                                txtRoundOffPrinciple.Text = (prnAmt / tenue).ToString("0.00");
                                // This box holds one month of interest on the full principal,
                                // rounded only for display: 100000 at 10 shows 833.33.
                                txtRoundOffIntrest.Text = (((prnAmt * IRR) / 1200) + (_noMt / tenue)).ToString("0.00");

                            }
                            else if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                            {
                                // LoanType 9 always passes 24, whatever EMI type is chosen.
                                txtEMI.Text = calEmiAmount(prnAmt, IRR, Convert.ToDecimal(txtTenure.Text), 24).ToString("0.00");
                            }
                            else
                            {
                                // The last argument in this branch goes by EMI type: 1 passes 52,
                                // 3 passes 4, 4 passes 2, 5 passes 1, 6 passes 24, 8 passes 365,
                                // and every other type, including 2, passes 12.
                                txtEMI.Text = calEmiAmount(prnAmt, IRR, Convert.ToDecimal(txtTenure.Text), lueEMIType.EditValue.ToString() == "1" ? 52 : lueEMIType.EditValue.ToString() == "3" ? 4 : lueEMIType.EditValue.ToString() == "4"
                                    ? 2 : lueEMIType.EditValue.ToString() == "5" ? 1 : lueEMIType.EditValue.ToString() == "6" ? 24 : lueEMIType.EditValue.ToString() == "8" ? 365 : 12).ToString("0.00");

                            }

                        }
                        else
                        {
                            // The interest-type test comes before the LoanType test, so a LoanType
                            // 9 loan with interest type 1 also gets the flat figure rather than
                            // calEmiAmount.
                            if (lueIntType.EditValue.ToString() == "1")//On Daily Reducing Balance
                            {
                                txtEMI.Text = (prnAmt / tenue + ((prnAmt * IRR) / 1200) + _noMt / tenue).ToString("0.00");
                                // As in the branch above, txtRoundOffPrinciple keeps this value
                                // for the rest of the call under every EMI type, because the
                                // switch below writes only txtEMI, txtRoundOffEMI and
                                // txtRoundOffIntrest.
                                txtRoundOffPrinciple.Text = (prnAmt / tenue).ToString("0.00");
                                txtRoundOffIntrest.Text = (((prnAmt * IRR) / 1200) + (_noMt / tenue)).ToString("0.00");
                            }
                            else if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                            {
                                // LoanType 9 rows fall on half-month dates, 24 a year, which is
                                // the number passed here. The EMI type chosen on the form does not
                                // change this figure.
                                txtEMI.Text = calEmiAmount(prnAmt, IRR, Convert.ToDecimal(txtTenure.Text), 24).ToString("0.00");
                            }
                            else
                            {
                                // Same mapping as the branch above, except that type 2 passes 12
                                // explicitly: 1 passes 52, 6 passes 24, 8 passes 365, and anything
                                // else falls through to 12.
                                txtEMI.Text = calEmiAmount(prnAmt, IRR, Convert.ToDecimal(txtTenure.Text), lueEMIType.EditValue.ToString() == "2" ? 12 : lueEMIType.EditValue.ToString() == "3" ? 4 : lueEMIType.EditValue.ToString() == "4"
                                    ? 2 : lueEMIType.EditValue.ToString() == "5" ? 1 : lueEMIType.EditValue.ToString() == "1" ? 52 : lueEMIType.EditValue.ToString() == "6" ? 24 : lueEMIType.EditValue.ToString() == "8" ? 365 : 12).ToString("0.00");
                            }
                        }

                    }
                    else
                    {
                        // For EMI type 7 the EMI box holds the principal alone, and the single row
                        // adds the interest.
                        txtEMI.Text = prnAmt.ToString("0.00");
                    }
                }

                // txtRoundOffEMI is taken from whatever txtEMI holds after the block above,
                // including the principal-only figure set for EMI type 7.
                if (check == false)
                {
                    // IsCumulative rounds the EMI to a whole amount, so 11200.49 becomes 11200.00.
                    // Otherwise the rounded box copies the text unchanged. Interest types 2 and 4
                    // below take the fixed instalment from this box, so it must be set before the
                    // row loop. The "0.00" text and Convert.ToDecimal both use the current
                    // culture, so the value round-trips.
                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative == true)
                    {
                        // Rounding starts from the two-place text, not from the full result.
                        // Example: a calEmiAmount figure of 11200.499 shows as 11200.50, and that
                        // rounds to 11200.00.
                        txtRoundOffEMI.Text = Math.Round(Convert.ToDecimal(txtEMI.Text)).ToString("0.00");
                    }
                    else
                    {
                        // Without IsCumulative the two boxes hold the same text, cents included,
                        // so interest types 2 and 4 below repay a fixed instalment that keeps its
                        // cents.
                        txtRoundOffEMI.Text = txtEMI.Text;
                    }
                }

                // This branch runs for LoanType 9 whatever the EMI type is. With type 7, NoRows is
                // 1 because the half-month count above was skipped, so only the first walked date
                // is written.
                if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                {
                    // The row walk restarts from the loan date, the same start the counting loop
                    // used, so row k gets the date that loop reached on its k-th step.
                    DateTime LoanDate = deLoanDate.DateTime.Date;
                    // stepCount counts the dates walked so far, so only the first step uses the
                    // loan-date rule. skippedCount counts the interest-only rows.
                    int stepCount = 0, skippedCount = 0;

                    // This walk repeats the date steps of the counting loop above and must stay in
                    // step with it. Row k takes the k-th date of the walk, so the first numbered
                    // instalment lands on the first half-month date on or after the EMI date.
                    for (int k = 0; k < gviewInstallments.DataRowCount; k++)
                    {
                        // Unlike step in the counting loop, stepCount rises on every row. Every
                        // row after the first therefore takes the alternating 15th and month-end
                        // rule.
                        if (stepCount == 0)
                        {
                            if (LoanDate.Day < 15)
                            {
                                LoanDate = new DateTime(LoanDate.Date.Year, LoanDate.Date.Month, 15);
                            }
                            else
                            {
                                int daysInMonth = DateTime.DaysInMonth(LoanDate.Year, LoanDate.Month);
                                LoanDate = new DateTime(LoanDate.Date.Year, LoanDate.Date.Month, daysInMonth);
                            }
                        }
                        else
                        {
                            if (DateTime.DaysInMonth(LoanDate.Year, LoanDate.Month) == LoanDate.Day)
                            {
                                if (LoanDate.Date.Month == 12)
                                {
                                    LoanDate = new DateTime(LoanDate.Date.Year + 1, 1, 15);
                                }
                                else
                                {
                                    LoanDate = new DateTime(LoanDate.Date.Year, LoanDate.Date.Month + 1, 15);
                                }
                            }
                            else
                            {
                                int daysInMonth = DateTime.DaysInMonth(LoanDate.Year, LoanDate.Month);
                                LoanDate = new DateTime(LoanDate.Date.Year, LoanDate.Date.Month, daysInMonth);
                            }
                        }

                        stepCount++;
                        // Each row repeats this Find on FrmMainForm.lstFCDEnt, and the branch that
                        // reads DefaultValue repeats it once more, so the list is searched once or
                        // twice per row.
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                        {
                            // IID holds the formatted date text. When entry 100014 in
                            // FrmMainForm.lstFCDEnt has Status true, its DefaultValue is the
                            // format; otherwise the format is dd-MM-yyyy.
                            gviewInstallments.SetRowCellValue(k, "IID", LoanDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                        }
                        else
                        {
                            // The custom format dd-MM-yyyy pads the day and the month to two
                            // digits and joins them with hyphens, so the 5th of March prints as
                            // 05-03 followed by the four-digit year.
                            gviewInstallments.SetRowCellValue(k, "IID", LoanDate.Date.ToString("dd-MM-yyyy"));
                        }
                        // ID keeps the DateTime itself, which the interest lines read back for day
                        // counts.
                        gviewInstallments.SetRowCellValue(k, "ID", LoanDate.Date);
                        // Each row's date is tested against the EMI date again rather than against
                        // the count worked out earlier. The two agree because both walks take the
                        // same steps.
                        if (LoanDate.Date < deEMIDAte.DateTime.Date)
                        {
                            // Rows dated before the EMI date get instalment number 0 and no
                            // principal. Their EMI equals their interest, and the balance passes
                            // through unchanged. skippedCount counts these rows so the first real
                            // instalment is numbered 1.
                            gviewInstallments.SetRowCellValue(k, "INo", Convert.ToString(0));
                            // All interest-only rows come first, because the walked dates rise
                            // while the EMI date stays fixed. skippedCount therefore stops growing
                            // once numbering starts.
                            skippedCount++;
                            // Principal is written as the text 0.00. No later row in this branch
                            // reads P from an interest-only row; later rows read only its CP and
                            // ID.
                            gviewInstallments.SetRowCellValue(k, "P", "0.00");

                            // The first row has no earlier row to take a balance or a date from,
                            // so it starts from the loan amount and the loan date.
                            if (k == 0)
                            {
                                // OP here is the loan amount as two-place text. The lines below
                                // turn it back into a number with Convert.ToDecimal, which uses
                                // the current culture, as ToString did.
                                gviewInstallments.SetRowCellValue(k, "OP", prnAmt.ToString("0.00"));

                                // principalRate is the balance times the rate before any division;
                                // the day count and 36500 are applied on the interest line.
                                decimal principalRate = prnAmt * IRR;

                                // Interest on the first row runs from the loan date to the row
                                // date: OP × IRR × days / 36500, taking IRR as an annual
                                // percentage over a 365-day year. Example: 100000 at 12 for 15
                                // days is 1,200,000 × 15 / 36500 = 493.15, stored as 493.
                                decimal interest = principalRate * Convert.ToDateTime(gviewInstallments.GetRowCellValue(k, "ID")).Subtract(deLoanDate.DateTime.Date).Days / 36500;

                                
                                // Math.Round on a decimal with no mode sends halves to the even
                                // neighbour, so 492.5 becomes 492 and 493.5 becomes 494. This
                                // applies to every rounded figure in this method.
                                gviewInstallments.SetRowCellValue(k, "Int", Math.Round(interest));
                                gviewInstallments.SetRowCellValue(k, "EMI", Math.Round(interest));

                                // The closing balance equals the rounded opening balance, so the
                                // full principal carries into the next row.
                                gviewInstallments.SetRowCellValue(k, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(k, "OP"))));
                            }
                            else
                            {
                                // The opening balance is the previous row's closing balance,
                                // rounded to whole units, so rows must be filled in order.
                                gviewInstallments.SetRowCellValue(k, "OP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(k - 1, "CP"))));

                                // The balance read back here is already a whole number, because
                                // the line above stored a rounded CP. Example: OP 100000 at 12
                                // gives a principalRate of 1,200,000.
                                decimal principalRate = Convert.ToDecimal(gviewInstallments.GetRowCellValue(k, "OP")) * IRR;

                                // Later rows count days from the previous row's ID. ID must
                                // therefore be written for each row before the next row's interest
                                // is worked out. IID is display text only and is never read back.
                                decimal interest = principalRate * Convert.ToDateTime(gviewInstallments.GetRowCellValue(k, "ID")).Subtract(Convert.ToDateTime(gviewInstallments.GetRowCellValue(k - 1, "ID"))).Days / 36500;

                                // Example: 100000 at 12 over the 16 days from the 15th to the 31st
                                // is 1,200,000 × 16 / 36500 = 526.03, stored as 526.
                                gviewInstallments.SetRowCellValue(k, "Int", Math.Round(interest));
                                gviewInstallments.SetRowCellValue(k, "EMI", Math.Round(interest));

                                // CP copies OP, so each interest-only row carries the full
                                // principal forward, and the first numbered instalment opens on
                                // it.
                                gviewInstallments.SetRowCellValue(k, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(k, "OP"))));
                            }
                        }
                        else
                        {
                            // Example: with two interest-only rows, k = 2 becomes instalment 1.
                            gviewInstallments.SetRowCellValue(k, "INo", Convert.ToString(k + 1 - skippedCount));

                            // k == 0 is tested before the last-row case. With a single row (tenure
                            // 1 and no interest-only rows), that row uses the ordinary EMI split
                            // and the final-row payoff does not apply.
                            if (k == 0)
                            {
                                // When the first walked date already reaches the EMI date there
                                // are no interest-only rows, so instalment 1 sits at k = 0 and
                                // opens on the full loan amount.
                                gviewInstallments.SetRowCellValue(k, "OP", prnAmt.ToString("0.00"));

                                decimal principalRate = prnAmt * IRR;

                                // Days run from the loan date to this row's date. Example: a loan
                                // on the 3rd with its first date on the 15th gives 12 days.
                                decimal interest = principalRate * Convert.ToDateTime(gviewInstallments.GetRowCellValue(k, "ID")).Subtract(deLoanDate.DateTime.Date).Days / 36500;

                                gviewInstallments.SetRowCellValue(k, "Int", Math.Round(interest));
                                // Principal is the EMI less this row's interest. The interest, the
                                // principal and the EMI are each rounded to whole units on their
                                // own.
                                gviewInstallments.SetRowCellValue(k, "P", Math.Round(Convert.ToDecimal(txtEMI.Text) - interest));
                                // LoanType 9 rows read txtEMI, never txtRoundOffEMI, and round it
                                // here to a whole unit whether or not IsCumulative is set.
                                gviewInstallments.SetRowCellValue(k, "EMI", Math.Round(Convert.ToDecimal(txtEMI.Text)));

                                // Example: OP 100000, EMI 8885 and 31 days at 12 give interest
                                // 1019.18, stored as 1019. P is Math.Round(8885 − 1019.18) = 7866,
                                // and CP is 100000 − 7866 = 92134.
                                gviewInstallments.SetRowCellValue(k, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(k, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(k, "P"))));
                            }
                            else if (k == gviewInstallments.DataRowCount - 1)
                            {
                                // The last row opens on the previous closing balance, rounded like
                                // every other LoanType 9 balance.
                                gviewInstallments.SetRowCellValue(k, "OP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(k - 1, "CP"))));

                                decimal principalRate = Convert.ToDecimal(gviewInstallments.GetRowCellValue(k, "OP")) * IRR;

                                decimal interest = principalRate * Convert.ToDateTime(gviewInstallments.GetRowCellValue(k, "ID")).Subtract(Convert.ToDateTime(gviewInstallments.GetRowCellValue(k - 1, "ID"))).Days / 36500;

                                // On the last row the principal is the whole remaining balance and
                                // Int takes the rest of the EMI. Example: EMI 8885 and a previous
                                // CP of 8800 give P 8800, Int 85, EMI 8885 and CP 0.
                                gviewInstallments.SetRowCellValue(k, "Int", Math.Round(Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(k - 1, "CP"))));
                                gviewInstallments.SetRowCellValue(k, "P", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(k - 1, "CP"))));
                                // The last row's EMI is the same rounded txtEMI as every other
                                // numbered row, so the final instalment keeps the same size.
                                gviewInstallments.SetRowCellValue(k, "EMI", Math.Round(Convert.ToDecimal(txtEMI.Text)));

                                // OP and P both come from the previous CP rounded in the same way,
                                // so this difference is zero.
                                gviewInstallments.SetRowCellValue(k, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(k, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(k, "P"))));
                            }
                            else
                            {
                                // Middle rows chain from the previous row: OP comes from its CP
                                // and the day count from its ID. The loop must therefore fill rows
                                // from k = 0 upward, as it does.
                                gviewInstallments.SetRowCellValue(k, "OP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(k - 1, "CP"))));

                                decimal principalRate = Convert.ToDecimal(gviewInstallments.GetRowCellValue(k, "OP")) * IRR;

                                // Gaps between walked dates run from 13 to 16 days, so interest
                                // changes from row to row even on the same balance. Example: 92134
                                // at 12 for 15 days is 454.36, stored as 454.
                                decimal interest = principalRate * Convert.ToDateTime(gviewInstallments.GetRowCellValue(k, "ID")).Subtract(Convert.ToDateTime(gviewInstallments.GetRowCellValue(k - 1, "ID"))).Days / 36500;

                                gviewInstallments.SetRowCellValue(k, "Int", Math.Round(interest));
                                // Example: 8885 − 454.36 = 8430.64 gives P 8431, beside an Int of
                                // 454.
                                gviewInstallments.SetRowCellValue(k, "P", Math.Round(Convert.ToDecimal(txtEMI.Text) - interest));
                                gviewInstallments.SetRowCellValue(k, "EMI", Math.Round(Convert.ToDecimal(txtEMI.Text)));

                                // Example: OP 92134 less P 8431 gives CP 83703, which becomes the
                                // next row's opening balance.
                                gviewInstallments.SetRowCellValue(k, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(k, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(k, "P"))));
                            }
                        }

                    }

                    // LoanType 9 has now built every row from the half-month walk, so the
                    // per-frequency switch below never runs for it. The EMI type only affected the
                    // row count and the EMI box.
                    return;
                }

                //Cal Rows
                for (int i = 0; i < gviewInstallments.DataRowCount; i++)
                {
                    // Each row is filled according to EMI type. Dates step from the EMI date
                    // itself, never from the previous row, and types outside 1 to 8 leave the rows
                    // empty.
                    switch (Convert.ToString(lueEMIType.EditValue))
                    {
                        // Each case handles interest type 1 first and then types 3, 2 and 4. Every
                        // case writes the same row layout; only the date step and the interest
                        // divisor change.
                        case "1":
                            // Interest type 1 rows read prnAmt, IRR and tenue but never the EMI
                            // boxes, so their cells are the same whether check is true or false.
                            if (lueIntType.EditValue.ToString() == "1")//On Daily Reducing Balance
                            {
                                // When check is true, only these boxes are left alone; the row
                                // cells below are still worked out on every call.
                                if (check == false)
                                {
                                    // Weekly interest uses 5200 = 52 × 100 and is rounded before
                                    // it is added. Example: 52000 at 10 gives 520000 / 5200 = 100
                                    // per row. This runs again on every row with the same result
                                    // and replaces the boxes set before the loop, including the
                                    // IsCumulative rounding.
                                    txtEMI.Text = (prnAmt / tenue + (Math.Round((prnAmt * IRR) / 5200)) + _noMt / tenue).ToString("0.00");
                                    txtRoundOffEMI.Text = txtEMI.Text;
                                    txtRoundOffIntrest.Text = (Math.Round((prnAmt * IRR) / 5200)).ToString("0.00");
                                }

                                // INo is text counting from 1 with no gaps, because this path has
                                // no interest-only rows.
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));

                                // Weekly dates are the EMI date plus 7 × i days.
                                DateTime EMI = deEMIDAte.DateTime.Date.AddDays((i) * 7);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                {

                                    gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString("dd-MM-yyyy"));
                                }
                                // ID takes the DateTime value, and IID above takes its formatted
                                // text; both describe the same date.
                                gviewInstallments.SetRowCellValue(i, "ID", EMI);

                                if (i == 0)
                                {
                                    // Row 0 opens on the full loan amount as two-place text. Later
                                    // rows copy the previous CP as it was stored, without
                                    // rounding.
                                    gviewInstallments.SetRowCellValue(i, "OP", prnAmt.ToString("0.00"));
                                }
                                else
                                {
                                    // The opening balance is the previous row's closing balance,
                                    // so the rows must be filled from first to last.
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }

                                // Under interest type 1, principal and interest stay the same in
                                // every row, both worked out on the original amount, and only the
                                // balance falls.
                                gviewInstallments.SetRowCellValue(i, "P", (prnAmt / tenue).ToString("0.00"));
                                // Example: 100000 at 10 weekly is 1,000,000 / 5200 = 192.31,
                                // stored as 192 in every row.
                                gviewInstallments.SetRowCellValue(i, "Int", (Math.Round((prnAmt * IRR) / 5200)));

                                // P was stored as two-place text, so the EMI adds the rounded
                                // principal. Example: 100000 over 52 is 1923.08, and adding 192
                                // gives 2115.08.
                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                // Each CP drops by the same two-place P. Example: 100000 less
                                // 1923.08 leaves 98076.92 for the next row.
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else //Default Behaviour
                            {
                                // Only interest types 3, 2 and 4 are handled here. Any other value
                                // leaves the row's cells empty.
                                DateTime EMI;
                                // Interest type 3 reads neither EMI box; its instalment comes from
                                // the row's own balance.
                                if (lueIntType.EditValue.ToString() == "3")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    // Dates take the same weekly steps as under interest type 1.
                                    EMI = deEMIDAte.DateTime.Date.AddDays((i) * 7);

                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(i, "ID", EMI);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", prnAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        // OP copies the previous CP exactly, fraction included,
                                        // since P below is not rounded.
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                    }

                                    // Under interest type 3 the principal is a fixed share of the
                                    // loan, kept at full precision, while interest is charged on
                                    // this row's opening balance, so the instalment shrinks.
                                    // Monthly example: 120000 at 12 over 12 gives row 0 interest
                                    // 1200, EMI 11200 and CP 110000, then row 1 interest 1100 and
                                    // EMI 11100.
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR) / 5200));
                                    // txtTenure is parsed again as a decimal here. It equals
                                    // tenue, so 52000 over 52 is exactly 1000.
                                    gviewInstallments.SetRowCellValue(i, "P", (prnAmt / Convert.ToDecimal(txtTenure.Text)));

                                    // Example: 52000 at 10 over 52. Row 0 has Int 100, P 1000 and
                                    // EMI 1100. Row 1 opens on 51000, pays 98 interest, and its
                                    // EMI is 1098.
                                    gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                    // CP falls by the same P on every row, so after the last row
                                    // it is the loan amount less tenure × P.
                                    gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                {
                                    // Interest types 2 and 4 share one path; nothing below tells
                                    // them apart.
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));

                                    EMI = deEMIDAte.DateTime.Date.AddDays((i) * 7);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString("dd-MM-yyyy"));
                                    }

                                    gviewInstallments.SetRowCellValue(i, "ID", EMI);

                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", prnAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                    }

                                    // Under IsCumulative the interest is rounded twice. Rounding a
                                    // whole number again leaves it unchanged, so both branches
                                    // store the same Int.
                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative == true)
                                    {
                                        decimal cumulativeInterest = Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR) / 5200);
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round(cumulativeInterest));
                                    }
                                    else
                                    {
                                        // Example: OP 52000 at 10 weekly gives 520000 / 5200 =
                                        // 100.
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR) / 5200));
                                    }

                                    // Under interest types 2 and 4 the instalment is fixed at
                                    // txtRoundOffEMI, and the principal is whatever remains after
                                    // this row's interest. Example: with 10616 in that box and OP
                                    // 120000 at 12 monthly, Int is 1200, P 9416 and CP 110584.
                                    gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtRoundOffEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                    // EMI is P plus Int, which gives back the txtRoundOffEMI value
                                    // in every row. When check is true, that box keeps whatever it
                                    // held before this call.
                                    gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                    // Principal grows as the interest shrinks. Example: with 1100
                                    // in txtRoundOffEMI and OP 52000 at 10, P is 1000 and CP
                                    // 51000; the next row pays 98 interest and 1002 principal.
                                    gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                            }
                            // break ends this EMI type. The loop then moves to the next row and
                            // runs the same case again.
                            break;

                        //Monthly
                        case "2":

                            // Monthly rows follow the same three interest paths as the weekly
                            // case, with monthly dates and the divisor 1200.
                            if (lueIntType.EditValue.ToString() == "1")//On Daily Reducing Balance
                            {
                                // Interest type 1 uses the same 1200 as the flat figure set before
                                // the loop, but rounds the interest to a whole unit first.
                                // Example: 10000 at 7.5 gives 62.50 before the loop and 62 here.
                                if (check == false)
                                {
                                    // Monthly interest uses 1200 = 12 × 100. Example: 120000 at 12
                                    // gives 1200 per row.
                                    txtEMI.Text = (prnAmt / tenue + Math.Round((prnAmt * IRR) / 1200) + _noMt / tenue).ToString("0.00");
                                    txtRoundOffEMI.Text = txtEMI.Text;
                                    txtRoundOffIntrest.Text = (Math.Round((prnAmt * IRR) / 1200)).ToString("0.00");
                                }

                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));

                                // AddMonths clamps to the month's length. Because each date is
                                // counted from the EMI date, an EMI date of 31 Jan gives 28 or 29
                                // Feb and then 31 Mar rather than drifting to the 28th.
                                DateTime EMI = deEMIDAte.DateTime.Date.AddMonths(i);

                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                {
                                    gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString("dd-MM-yyyy"));
                                }

                                gviewInstallments.SetRowCellValue(i, "ID", EMI);

                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", prnAmt.ToString("0.00"));
                                }
                                else
                                {
                                    // Under interest type 1 the previous CP holds two decimals,
                                    // because P was stored as two-place text.
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }

                                // Example: 120000 over 12 is 10000.00 each month.
                                gviewInstallments.SetRowCellValue(i, "P", (prnAmt / tenue).ToString("0.00"));
                                // Example: 120000 at 12 gives 1200 in every row, so 12 × 1200 =
                                // 14400 over the whole loan.
                                gviewInstallments.SetRowCellValue(i, "Int", (Math.Round((prnAmt * IRR) / 1200)));

                                // Example: 10000.00 + 1200 gives an EMI of 11200.00 each month.
                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                // Example: the balance falls 120000, 110000, 100000 and so on, and
                                // reaches 0 after row 11.
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else //Default Behaviour
                            {
                                DateTime EMI;
                                if (lueIntType.EditValue.ToString() == "3")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    // Monthly dates use AddMonths(i) from the EMI date, as in the
                                    // interest type 1 branch, so each date is clamped to the
                                    // length of its month on its own.
                                    EMI = deEMIDAte.DateTime.Date.AddMonths(i);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(i, "ID", EMI);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", prnAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                    }

                                    // Interest is charged on this row's opening balance. Example:
                                    // OP 110000 at 12 gives 1100.
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR) / 1200));
                                    // P is the same in every row: 120000 over 12 is exactly 10000.
                                    gviewInstallments.SetRowCellValue(i, "P", (prnAmt / Convert.ToDecimal(txtTenure.Text)));

                                    gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                    // After the last row, CP is prnAmt less tenure × P, so 120000
                                    // over 12 closes at 0.
                                    gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                {
                                    // Under interest types 2 and 4, the fixed instalment in
                                    // txtRoundOffEMI is split into interest on the opening balance
                                    // and principal.
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    EMI = deEMIDAte.DateTime.Date.AddMonths(i);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString("dd-MM-yyyy"));
                                    }

                                    gviewInstallments.SetRowCellValue(i, "ID", EMI);

                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", prnAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                    }


                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative == true)
                                    {
                                        decimal cumulativeInterest = Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR) / 1200);
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round(cumulativeInterest));
                                    }
                                    else
                                    {
                                        // Example: OP 110584 at 12 is 1,327,008 / 1200 = 1105.84,
                                        // stored as 1106.
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR) / 1200));
                                    }

                                    // Example: 10616 less 1106 gives P 9510, so the second row
                                    // closes at 110584 − 9510 = 101074.
                                    gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtRoundOffEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                    // EMI is rebuilt as P + Int, which returns the txtRoundOffEMI
                                    // value exactly: 9510 + 1106 = 10616.
                                    gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                    gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }

                            }


                            break;

                        //Quarterly
                        case "3":


                            // Quarterly rows fall three months apart, and interest divides by 400,
                            // a quarter of an annual percentage.
                            if (lueIntType.EditValue.ToString() == "1")//On Daily Reducing Balance
                            {
                                // Example: 100000 at 12 over 8 quarters gives 12500 + 3000 =
                                // 15500.00 in txtEMI.
                                if (check == false)
                                {
                                    // Quarterly interest uses 400 = 4 × 100. Example: 100000 at 12
                                    // gives 3000 per quarter.
                                    txtEMI.Text = (prnAmt / tenue + (Math.Round((prnAmt * IRR) / 400)) + _noMt / tenue).ToString("0.00");
                                    txtRoundOffEMI.Text = txtEMI.Text;
                                    txtRoundOffIntrest.Text = (Math.Round((prnAmt * IRR) / 400)).ToString("0.00");
                                }

                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));

                                // Quarterly dates are 3 × i months after the EMI date.
                                DateTime EMI = deEMIDAte.DateTime.Date.AddMonths((i) * 3);

                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                {
                                    gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString("dd-MM-yyyy"));
                                }
                                gviewInstallments.SetRowCellValue(i, "ID", EMI);

                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", prnAmt.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }

                                // Example: 100000 over 8 quarters is 12500.00 per row.
                                gviewInstallments.SetRowCellValue(i, "P", (prnAmt / tenue).ToString("0.00"));
                                // Example: 3000 per quarter in every row, so 24000 over eight
                                // quarters.
                                gviewInstallments.SetRowCellValue(i, "Int", (Math.Round((prnAmt * IRR) / 400)));

                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                // Example: CP runs 87500, 75000 and so on, down to 0 after the
                                // eighth quarter.
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else //Default Behaviour
                            {

                                DateTime EMI;
                                if (lueIntType.EditValue.ToString() == "3")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));

                                    // Each quarter is counted from the EMI date rather than from
                                    // the previous row. An EMI date on 31 Jan therefore gives 30
                                    // Apr, 31 Jul and 31 Oct.
                                    EMI = deEMIDAte.DateTime.Date.AddMonths(i * 3);

                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(i, "ID", EMI);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", prnAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                    }

                                    // Example: OP 100000 at 12 gives 3000, and the next quarter's
                                    // OP of 87500 gives 2625.
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR) / 400));
                                    gviewInstallments.SetRowCellValue(i, "P", (prnAmt / Convert.ToDecimal(txtTenure.Text)));

                                    // Example: 12500 + 3000 = 15500 for the first quarter, and
                                    // 12500 + 2625 = 15125 for the second.
                                    gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                    gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));

                                    EMI = deEMIDAte.DateTime.Date.AddMonths(i * 3);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString("dd-MM-yyyy"));
                                    }

                                    gviewInstallments.SetRowCellValue(i, "ID", EMI);

                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", prnAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                    }

                                    // Example: OP 100000 at 12 quarterly gives 3000, whichever
                                    // branch runs.
                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative == true)
                                    {
                                        decimal cumulativeInterest = Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR) / 400);
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round(cumulativeInterest));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR) / 400));
                                    }

                                    // Example: with 15000 in txtRoundOffEMI and Int 3000, P is
                                    // 12000.
                                    gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtRoundOffEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                    gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                    // Example: OP 100000 less P 12000 leaves CP 88000, so the next
                                    // quarter's interest is 88000 × 12 / 400 = 2640.
                                    gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }

                            }



                            break;

                        //Half Yearly
                        case "4":


                            // Half-yearly rows fall six months apart, and interest divides by 200.
                            if (lueIntType.EditValue.ToString() == "1")//On Daily Reducing Balance
                            {
                                // Example: 100000 at 12 over 4 half-years gives 25000 + 6000 =
                                // 31000.00 in txtEMI.
                                if (check == false)
                                {
                                    // Half-yearly interest uses 200 = 2 × 100. Example: 100000 at
                                    // 12 gives 6000 per instalment.
                                    txtEMI.Text = (prnAmt / tenue + (Math.Round((prnAmt * IRR) / 200)) + _noMt / tenue).ToString("0.00");
                                    txtRoundOffEMI.Text = txtEMI.Text;
                                    txtRoundOffIntrest.Text = (Math.Round((prnAmt * IRR) / 200)).ToString("0.00");
                                }

                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));

                                // Half-yearly dates are 6 × i months after the EMI date.
                                DateTime EMI = deEMIDAte.DateTime.Date.AddMonths((i) * 6);

                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                {
                                    gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString("dd-MM-yyyy"));
                                }
                                gviewInstallments.SetRowCellValue(i, "ID", EMI);

                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", prnAmt.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }

                                // Example: 100000 over 4 is 25000.00 per half-year.
                                gviewInstallments.SetRowCellValue(i, "P", (prnAmt / tenue).ToString("0.00"));
                                // Example: 6000 per row, so four rows charge 24000 in all.
                                gviewInstallments.SetRowCellValue(i, "Int", (Math.Round((prnAmt * IRR) / 200)));

                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else //Default Behaviour
                            {
                                DateTime EMI;
                                if (lueIntType.EditValue.ToString() == "3")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));

                                    // Six-month steps from an EMI date on the 31st land on the
                                    // 30th in months that end there, for example 31 Mar and then
                                    // 30 Sep.
                                    EMI = deEMIDAte.DateTime.Date.AddMonths(i * 6);

                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(i, "ID", EMI);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", prnAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                    }


                                    // Example: OP 100000 at 12 gives 6000. After P of 25000, the
                                    // next row's OP of 75000 gives 4500.
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR) / 200));
                                    gviewInstallments.SetRowCellValue(i, "P", (prnAmt / Convert.ToDecimal(txtTenure.Text)));

                                    gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                    gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));

                                    EMI = deEMIDAte.DateTime.Date.AddMonths(i * 6);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString("dd-MM-yyyy"));
                                    }

                                    gviewInstallments.SetRowCellValue(i, "ID", EMI);

                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", prnAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                    }


                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative == true)
                                    {
                                        decimal cumulativeInterest = Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR) / 200);
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round(cumulativeInterest));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR) / 200));
                                    }

                                    // Example: with 30000 in txtRoundOffEMI and Int 6000, P is
                                    // 24000 and CP is 76000.
                                    gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtRoundOffEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                    gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                    // Example: the next half-year opens on 76000 and pays 76000 ×
                                    // 12 / 200 = 4560 interest.
                                    gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                            }


                            break;

                        //Yearly
                        case "5":


                            // Yearly rows fall twelve months apart, and interest divides by 100,
                            // the annual percentage itself.
                            if (lueIntType.EditValue.ToString() == "1")//On Daily Reducing Balance
                            {
                                // Example: 100000 at 12 over 5 years gives 20000 + 12000 =
                                // 32000.00 in txtEMI.
                                if (check == false)
                                {
                                    // Yearly interest uses 100. Example: 100000 at 12 gives 12000
                                    // per year.
                                    txtEMI.Text = (prnAmt / tenue + (Math.Round((prnAmt * IRR) / 100)) + _noMt / tenue).ToString("0.00");
                                    txtRoundOffEMI.Text = txtEMI.Text;
                                    txtRoundOffIntrest.Text = (Math.Round((prnAmt * IRR) / 100)).ToString("0.00");
                                }

                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));

                                // Yearly dates are 12 × i months after the EMI date, so an EMI
                                // date of 29 Feb falls on 28 Feb in later non-leap years.
                                DateTime EMI = deEMIDAte.DateTime.Date.AddMonths((i) * 12);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                {
                                    gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString("dd-MM-yyyy"));
                                }
                                gviewInstallments.SetRowCellValue(i, "ID", EMI);

                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", prnAmt.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }

                                // Example: 100000 over 5 years is 20000.00 per row.
                                gviewInstallments.SetRowCellValue(i, "P", (prnAmt / tenue).ToString("0.00"));
                                // Example: 12000 each year on the original amount, so 60000 over
                                // five years.
                                gviewInstallments.SetRowCellValue(i, "Int", (Math.Round((prnAmt * IRR) / 100)));

                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else //Default Behaviour
                            {
                                DateTime EMI;
                                if (lueIntType.EditValue.ToString() == "3")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));

                                    EMI = deEMIDAte.DateTime.Date.AddMonths(i * 12);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString("dd-MM-yyyy"));
                                    }

                                    gviewInstallments.SetRowCellValue(i, "ID", EMI);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", prnAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                    }


                                    // Example: 100000 at 12 gives 12000 in year one, and the
                                    // year-two balance of 80000 gives 9600.
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR) / 100));
                                    gviewInstallments.SetRowCellValue(i, "P", (prnAmt / Convert.ToDecimal(txtTenure.Text)));

                                    // Example: instalments of 32000, 29600 and so on, shrinking by
                                    // 2400 a year, since each year removes 20000 of balance at 12.
                                    gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                    gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));

                                    EMI = deEMIDAte.DateTime.Date.AddMonths(i * 12);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString("dd-MM-yyyy"));
                                    }

                                    gviewInstallments.SetRowCellValue(i, "ID", EMI);

                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", prnAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                    }

                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative == true)
                                    {
                                        decimal cumulativeInterest = Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR) / 100);
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round(cumulativeInterest));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR) / 100));
                                    }

                                    // Example: with 28000 in txtRoundOffEMI and OP 100000 at 12,
                                    // Int of 12000 leaves P 16000 and CP 84000.
                                    gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtRoundOffEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                    gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                    gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                            }


                            break;

                        //Fortnight
                        case "6":


                            // Fortnightly rows step 15 days at a time, and interest divides by
                            // 2400.
                            if (lueIntType.EditValue.ToString() == "1")//On Daily Reducing Balance
                            {
                                // Example: 100000 at 12 over 24 gives 4166.67 + 500 = 4666.67 in
                                // txtEMI.
                                if (check == false)
                                {
                                    // Fortnightly interest uses 2400 = 24 × 100. Example: 100000
                                    // at 12 gives 500 per row.
                                    txtEMI.Text = (prnAmt / tenue + (Math.Round((prnAmt * IRR) / 2400)) + _noMt / tenue).ToString("0.00");
                                    txtRoundOffEMI.Text = txtEMI.Text;
                                    txtRoundOffIntrest.Text = (Math.Round((prnAmt * IRR) / 2400)).ToString("0.00");
                                }

                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));

                                // Fortnightly dates step by 15 days, not by calendar half-months
                                // as LoanType 9 does: 1 Jan, 16 Jan, 31 Jan, 15 Feb.
                                DateTime EMI = deEMIDAte.DateTime.Date.AddDays((i) * 15);

                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                {
                                    gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString("dd-MM-yyyy"));
                                }
                                gviewInstallments.SetRowCellValue(i, "ID", EMI);

                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", prnAmt.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }

                                // Example: 100000 over 24 is written as 4166.67 per row.
                                gviewInstallments.SetRowCellValue(i, "P", (prnAmt / tenue).ToString("0.00"));
                                gviewInstallments.SetRowCellValue(i, "Int", (Math.Round((prnAmt * IRR) / 2400)));

                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                // Example: CP after row 0 is 100000 − 4166.67 = 95833.33.
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else //Default Behaviour
                            {
                                DateTime EMI;
                                if (lueIntType.EditValue.ToString() == "3")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));

                                    EMI = deEMIDAte.DateTime.Date.AddDays((i) * 15);

                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(i, "ID", EMI);
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", prnAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                    }

                                    // Example: OP 100000 at 12 gives 500, and OP 95833.33… gives
                                    // 479.17, stored as 479.
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR) / 2400));
                                    // P keeps full precision here: 100000 over 24 is 4166.666…,
                                    // not the two-place 4166.67 written under interest type 1.
                                    gviewInstallments.SetRowCellValue(i, "P", (prnAmt / Convert.ToDecimal(txtTenure.Text)));

                                    gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                    gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                                else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));

                                    EMI = deEMIDAte.DateTime.Date.AddDays((i) * 15);

                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString("dd-MM-yyyy"));
                                    }

                                    gviewInstallments.SetRowCellValue(i, "ID", EMI);

                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", prnAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                    }


                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative == true)
                                    {
                                        decimal cumulativeInterest = Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR) / 2400);
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round(cumulativeInterest));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR) / 2400));
                                    }

                                    // Example: with 4700 in txtRoundOffEMI and Int 500, P is 4200
                                    // and CP is 95800.
                                    gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtRoundOffEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                    gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                    gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                                }
                            }



                            break;

                        // EMI type 7 ignores the interest type; the same single-row layout is
                        // written whatever lueIntType holds.
                        case "7":
                            // There is one row, so INo is always 1.
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                            // With the single row i is 0, so the date is the EMI date itself.
                            DateTime EMIBL = deEMIDAte.DateTime.Date.AddMonths(i * tenue);
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                            {
                                gviewInstallments.SetRowCellValue(i, "IID", EMIBL.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                            }
                            else
                            {
                                gviewInstallments.SetRowCellValue(i, "IID", EMIBL.Date.ToString("dd-MM-yyyy"));
                            }
                            gviewInstallments.SetRowCellValue(i, "ID", EMIBL);
                            if (i == 0)
                            {
                                // Row 0 is the only row here, so OP is always the loan amount.
                                gviewInstallments.SetRowCellValue(i, "OP", prnAmt.ToString("0.00"));
                            }
                            else
                            {
                                gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                            }

                            // The whole principal is repaid in this one row, so it closes at zero.
                            gviewInstallments.SetRowCellValue(i, "P", (prnAmt).ToString("0.00"));
                            // Interest is one month's interest on the full principal, rounded,
                            // then multiplied by the tenure in months. Example: 100000 at 12 over
                            // 6 gives 1000 × 6 = 6000, an EMI of 106000 and CP 0. Because the
                            // rounding comes before the multiply, 10000 at 7.5 gives 62.5, rounded
                            // to 62 a month, so 372 over 6 months rather than 375.
                            gviewInstallments.SetRowCellValue(i, "Int", (Math.Round((prnAmt * IRR) / 1200)) * tenue);
                            gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                            gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));

                            break;

                        case "8":
                            // Daily rows step one day at a time, and interest divides by 36500.
                            if (lueIntType.EditValue.ToString() == "1")//On Daily Reducing Balance
                            {
                                if (check == false)
                                {
                                    // For EMI type 8 under interest type 1, the EMI box holds only
                                    // principal over tenure. The daily interest, with divisor
                                    // 36500 = 365 × 100, is added in each row. Example: 36500 at
                                    // 10 gives 10 per day.
                                    txtEMI.Text = (prnAmt / tenue).ToString("0.00");
                                    txtRoundOffEMI.Text = txtEMI.Text;
                                    txtRoundOffIntrest.Text = (Math.Round((prnAmt * IRR) / 36500)).ToString("0.00");
                                }

                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));

                                // Dates step by one day from the EMI date.
                                DateTime EMI = deEMIDAte.DateTime.Date.AddDays((i));

                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                {
                                    gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString("dd-MM-yyyy"));
                                }
                                gviewInstallments.SetRowCellValue(i, "ID", EMI);

                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", prnAmt.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }

                                // Example: 36500 over 365 is 100.00 of principal per day.
                                gviewInstallments.SetRowCellValue(i, "P", (prnAmt / tenue).ToString("0.00"));
                                // Example: 36500 at 10 gives 10 per day in every row.
                                gviewInstallments.SetRowCellValue(i, "Int", (Math.Round((prnAmt * IRR) / 36500)));

                                // The row EMI adds the daily interest to the principal-only figure
                                // in txtEMI. Example: 100.00 + 10 = 110.00 in each row, while the
                                // box shows 100.00.
                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                // Example: CP falls by 100.00 a day, from 36500 to 0 after 365
                                // rows.
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else if (lueIntType.EditValue.ToString() == "3")
                            {
                                // Under interest type 3 with daily steps, interest is charged on
                                // the day's opening balance while the principal share stays fixed.
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));

                                DateTime EMI = deEMIDAte.DateTime.Date.AddDays(i);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                {
                                    gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "IID", EMI.Date.ToString("dd-MM-yyyy"));
                                }

                                gviewInstallments.SetRowCellValue(i, "ID", EMI);
                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", prnAmt.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }

                                // Example: OP 36500 at 10 gives 10, and once the balance is 18250
                                // it gives 5.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR) / 36500));
                                gviewInstallments.SetRowCellValue(i, "P", (prnAmt / Convert.ToDecimal(txtTenure.Text)));

                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                            {
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));

                                // frm is this row's date, one day after the previous row's date.
                                DateTime frm = deEMIDAte.DateTime.Date.AddDays((i));
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                {
                                    gviewInstallments.SetRowCellValue(i, "IID", frm.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "IID", frm.Date.ToString("dd-MM-yyyy"));
                                }
                                gviewInstallments.SetRowCellValue(i, "ID", frm);

                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", prnAmt.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }


                                if (objC13001_AccountTypeDetailsEntitty.IsCumulative == true)
                                {
                                    decimal cumulativeInterest = Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR) / 36500);
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round(cumulativeInterest));
                                }
                                else
                                {
                                    // Example: OP 365000 at 10 is 3,650,000 / 36500 = 100.
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR) / 36500));
                                }

                                // Example: with 1100 in txtRoundOffEMI and Int 100, P is 1000 and
                                // CP is 364000.
                                gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtRoundOffEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));

                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            // EMI type 8 with an interest type other than 1, 2, 3 or 4 writes
                            // nothing to the row.
                            break;
                    }
                }
            }
        }
    }
}
