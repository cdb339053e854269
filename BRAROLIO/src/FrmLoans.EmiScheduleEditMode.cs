/*
 * Rebuilds a loan's instalment grid in edit mode from the form's loan amount, rate, tenure, loan
 * date, EMI date and type lookups. The method first decides how many rows to create. It then
 * clears the DataTable behind gridInstallments, adds that many blank rows and, unless the shared
 * check flag is set, refreshes txtEMI and the round-off boxes. Next it fills each row through
 * gviewInstallments, either along a half-monthly date walk for account LoanType "9" or through a
 * switch on lueEMIType. Cells are written in a fixed order, because later cells and the next row
 * read back values written earlier.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.ComponentModel;
using System.Data;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Entities;
using Newtonsoft.Json;
using System.Net.Http;

namespace BRAROLIO
{
    public partial class FrmLoans : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Rebuilds the instalment grid from the form's current fields. The row count comes from
        /// tenure, plus the interest-only half-month rows for LoanType "9", or is a single row for
        /// EMI type "7". Unless check is set, txtEMI and the round-off boxes are recomputed. Then
        /// each row gets its number, due date, opening balance, interest, principal, EMI and
        /// closing balance. Each OP is the previous row's CP, so rows have to be filled in order.
        /// </summary>
        private void CalDeatilInstallmentDetailsEditmode()
        {
            // The empty checks run before each Convert, so empty boxes skip the rebuild instead of
            // reaching Convert.ToInt32 or Convert.ToDecimal. Text that is not a number still
            // throws. A zero tenure or amount is turned away here, and tenure is a divisor
            // throughout. A "-1" in lueEMIType also skips the whole rebuild.
            if (Convert.ToString(lueEMIType.EditValue) != "-1" && txtTenure.Text != string.Empty && Convert.ToInt32(txtTenure.Text) != 0 &&
                        txtLoanAmount.Text != string.Empty && Convert.ToDecimal(txtLoanAmount.Text) != 0)
            {
                // loanAmount is parsed once and reused on every row. Several row branches read
                // txtTenure and txtEMI from the text boxes again instead of using locals, so they
                // see whatever this method wrote into txtEMI before the loops run.
                decimal loanAmount = Convert.ToDecimal(txtLoanAmount.Text);
                // rate is used as a yearly percentage: every interest term divides it by periods a
                // year × 100, for example 1200 for monthly rows and 36500 for daily ones.
                decimal rate = Convert.ToDecimal(txtIRR.Text);
                // tenure counts rows, not months. With lueEMIType "1" a tenure of 52 gives 52
                // weekly rows, and with "5" a tenure of 3 gives three yearly rows. It is also the
                // divisor of every equal principal share.
                int tenure = Convert.ToInt32(txtTenure.Text);
                // processingFees stays 0 throughout, so each processingFees / tenure term below
                // adds nothing to txtEMI or to the interest boxes.
                decimal processingFees = 0.0M;

                // Every branch below assigns rowCount before it is used, so this 0 never sizes the
                // grid.
                int rowCount = 0;
                // Convert.ToString turns a null EditValue into an empty string. That is neither
                // "-1" nor "7", so an empty lookup passes the outer test and takes this
                // tenure-based path.
                if (Convert.ToString(lueEMIType.EditValue) != "7")
                {
                    // Base count is one row per instalment. For LoanType "9" the interest-only
                    // rows are added on top of it.
                    rowCount = tenure;
                    // Only the account type's LoanType chooses the half-monthly treatment; beyond
                    // the "7" test above, lueEMIType plays no part in it.
                    if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                    {
                        // The counting walk starts from the loan date with its time of day
                        // dropped. The schedule walk further down starts from the same date.
                        DateTime dueDate = deLoanDate.DateTime.Date;
                        // Counts the extra rows for LoanType "9". The walk steps through
                        // alternating 15th and month-end dates from the loan date and adds one row
                        // for each date that falls before deEMIDAte. The first date on or after
                        // deEMIDAte ends the loop and is not counted. Example: loan date 10 Jan
                        // and EMI date 20 Feb give 15 Jan, 31 Jan and 15 Feb, so three rows on top
                        // of tenure; the end of February stops the walk. A loan date on or after
                        // the EMI date adds no rows.
                        for (int step = 0; dueDate.Date < deEMIDAte.DateTime.Date;)
                        {
                            // step stays 0 only on the first pass. It rises whenever a date is
                            // counted, and the loop ends as soon as a date is not counted, so
                            // every later pass takes the alternating rule.
                            if (step == 0)
                            {
                                if (dueDate.Day < 15)
                                {
                                    // First date from the loan date: days 1 to 14 move to the 15th
                                    // of the same month, and day 15 or later moves to that month's
                                    // last day. So 14 Mar goes to 15 Mar and 15 Mar goes to 31
                                    // Mar.
                                    dueDate = new DateTime(dueDate.Date.Year, dueDate.Date.Month, 15);
                                }
                                else
                                {
                                    // Day 15 or later goes to the month's last day. A loan date
                                    // that is already the last day stays on that date, so 31 Jan
                                    // stays 31 Jan and the first row can fall on the loan date
                                    // itself.
                                    int daysInMonth = DateTime.DaysInMonth(dueDate.Year, dueDate.Month);
                                    // The constructor gets a valid day here, because daysInMonth
                                    // comes from the same year and month.
                                    dueDate = new DateTime(dueDate.Date.Year, dueDate.Date.Month, daysInMonth);
                                }
                            }
                            else
                            {
                                // After the first date the dates alternate: a month-end date moves
                                // to the 15th of the next month, and a 15th moves to the end of
                                // the same month.
                                if (DateTime.DaysInMonth(dueDate.Year, dueDate.Month) == dueDate.Day)
                                {
                                    // December rolls to 15 Jan of the next year, since the
                                    // DateTime constructor rejects month 13.
                                    if (dueDate.Date.Month == 12)
                                    {
                                        // Year + 1 is used only when leaving December; every other
                                        // month keeps its year.
                                        dueDate = new DateTime(dueDate.Date.Year + 1, 1, 15);
                                    }
                                    else
                                    {
                                        // Month + 1 stays within 2 to 12 here because December is
                                        // handled above, and every month has a 15th, so the
                                        // constructor always gets a valid date.
                                        dueDate = new DateTime(dueDate.Date.Year, dueDate.Date.Month + 1, 15);
                                    }
                                }
                                else
                                {
                                    // A 15th moves to the last day of its own month: 15 Feb goes
                                    // to 28 Feb, or to 29 Feb in a leap year.
                                    int daysInMonth = DateTime.DaysInMonth(dueDate.Year, dueDate.Month);
                                    dueDate = new DateTime(dueDate.Date.Year, dueDate.Date.Month, daysInMonth);
                                }
                            }
                            // Only a date strictly before deEMIDAte is counted. A date equal to
                            // deEMIDAte is not, so a loan date of 10 Jan with an EMI date of 15
                            // Jan adds no rows.
                            if (dueDate.Date < deEMIDAte.DateTime.Date)
                            {
                                // The increment happens only for a counted date, which keeps the
                                // next pass on the alternating rule. When a date is not counted,
                                // the loop condition turns false and the walk ends.
                                step++;
                                // Each counted date becomes one more grid row on top of tenure.
                                rowCount++;
                            }
                        }
                    }
                }
                else
                {
                    // Type "7" gets one row whatever the tenure. LoanType "9" still takes its own
                    // schedule path below, with this single row as both first and last.
                    rowCount = 1;
                    // CallEditDueDate runs here, before the grid is cleared and before txtEMI is
                    // recomputed, so it runs against the field values as they stood when this
                    // method was entered.
                    CallEditDueDate();
                }

                // The grid must be bound to a DataTable, or the cast throws. Clearing drops every
                // row of the previous schedule, including values typed into it.
                DataTable installments = (DataTable)gridInstallments.DataSource;
                installments.Rows.Clear();
                // Adds exactly rowCount blank rows. The loops below iterate
                // gviewInstallments.DataRowCount, so this count sizes the schedule.
                for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                {

                    // NewRow takes the table's columns, so every cell keeps its column default
                    // until the fill loops set it. All rows exist before any cell is written,
                    // because the loops address rows by index.
                    DataRow newRow = installments.NewRow();
                    installments.Rows.Add(newRow);
                }
                // The same table object is assigned back to the grid; the rows added above are
                // already in it.
                gridInstallments.DataSource = installments;
                // When check is true, txtEMI and the round-off boxes are left as they stand, and
                // the rows below are built from the existing txtEMI.
                if (!check)
                {
                    // Type "7" skips the whole EMI formula block and gets the bare amount in the
                    // else branch below.
                    if (Convert.ToString(lueEMIType.EditValue) != "7")
                    {
                        // This branch and its else branch run identical statements, so the value
                        // of Calculations does not change txtEMI here.
                        if (objC13001_AccountTypeDetailsEntitty.Calculations == 9)
                        {
                            // lueIntType must hold a value, because ToString on a null EditValue
                            // throws.
                            if (lueIntType.EditValue.ToString() == "1")
                            {
                                // Interest here is one month's interest on the full amount added
                                // to an equal principal share, with rate as a yearly percentage.
                                // Example: 120000 at 12 over 12 gives 10000 + 1200 = 11200.00. For
                                // loan types other than "9", the schedule loop overwrites txtEMI
                                // with its own figure for the chosen spacing.
                                txtEMI.Text = ((loanAmount / tenure) + (loanAmount * rate / 1200) + (processingFees / tenure)).ToString("0.00");
                                // Principal share per row is the amount over tenure, as two-place
                                // text: 120000 over 12 gives 10000.00.
                                txtRoundOffPrinciple.Text = (loanAmount / tenure).ToString("0.00");
                                // The interest part of the EMI text is one month's interest on the
                                // full amount, with the zero processing-fee share added. 120000 at
                                // 12 gives 1200.00.
                                txtRoundOffIntrest.Text = ((loanAmount * rate / 1200) + (processingFees / tenure)).ToString("0.00");
                            }
                            else
                            {
                                // Interest types other than "1" get their EMI from calEmiAmount,
                                // with amount, rate and tenure taken from the boxes. Only the last
                                // argument differs between the loan types.
                                if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                                {
                                    // LoanType "9" always passes 24 as the last argument, whatever
                                    // lueEMIType holds; its schedule below has two due dates a
                                    // month.
                                    txtEMI.Text = calEmiAmount(loanAmount, rate, Convert.ToDecimal(txtTenure.Text), 24).ToString("0.00");
                                }
                                else
                                {
                                    // The value passed is 52 for "1", 12 for "2", 4 for "3", 2 for
                                    // "4", 1 for "5", 24 for "6" and 365 for "8". Any other type
                                    // passes 12.
                                    txtEMI.Text = calEmiAmount(loanAmount, rate, Convert.ToDecimal(txtTenure.Text),
                                              lueEMIType.EditValue.ToString() == "1" ? 52 : lueEMIType.EditValue.ToString() == "2" ? 12 : lueEMIType.EditValue.ToString() == "3" ? 4 :
                                              lueEMIType.EditValue.ToString() == "4" ? 2 : lueEMIType.EditValue.ToString() == "5" ? 1 : lueEMIType.EditValue.ToString() == "6" ? 24 :
                                              lueEMIType.EditValue.ToString() == "8" ? 365 : 12).ToString("0.00");
                                }
                            }
                        }
                        else
                        {
                            // Same statements as the Calculations == 9 branch. For interest type
                            // "1" the EMI is the principal share plus one month's interest on the
                            // full amount.
                            if (lueIntType.EditValue.ToString() == "1")
                            {
                                // Example: 60000 at 10 over 6 gives 10000 + 500 = 10500.00.
                                txtEMI.Text = ((loanAmount / tenure) + (loanAmount * rate / 1200) + (processingFees / tenure)).ToString("0.00");
                                txtRoundOffPrinciple.Text = (loanAmount / tenure).ToString("0.00");
                                txtRoundOffIntrest.Text = ((loanAmount * rate / 1200) + (processingFees / tenure)).ToString("0.00");
                            }
                            else
                            {
                                // As above, LoanType "9" fixes the last argument at 24, and other
                                // loan types map lueEMIType to a value.
                                if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                                {
                                    // The tenure passed is txtTenure parsed again, which equals
                                    // tenure here.
                                    txtEMI.Text = calEmiAmount(loanAmount, rate, Convert.ToDecimal(txtTenure.Text), 24).ToString("0.00");
                                }
                                else
                                {
                                    // An unlisted lueEMIType still gets an EMI figure through the
                                    // default of 12, even though the row switch below writes
                                    // nothing for it.
                                    txtEMI.Text = calEmiAmount(loanAmount, rate, Convert.ToDecimal(txtTenure.Text),
                                              lueEMIType.EditValue.ToString() == "1" ? 52 : lueEMIType.EditValue.ToString() == "2" ? 12 : lueEMIType.EditValue.ToString() == "3" ? 4 :
                                              lueEMIType.EditValue.ToString() == "4" ? 2 : lueEMIType.EditValue.ToString() == "5" ? 1 : lueEMIType.EditValue.ToString() == "6" ? 24 :
                                              lueEMIType.EditValue.ToString() == "8" ? 365 : 12).ToString("0.00");
                                }
                            }
                        }
                    }
                    else
                    {
                        // For type "7" the EMI text is the bare loan amount; the interest appears
                        // only in the row's Int and EMI cells.
                        txtEMI.Text = loanAmount.ToString("0.00");
                    }
                }

                // This second !check block runs after txtEMI has its value for this stage, so the
                // round-off EMI copies or rounds the new figure.
                if (!check)
                {
                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                    {
                        // For cumulative account types the EMI is rounded to a whole unit, so
                        // 11200.50 becomes 11200 under half-to-even; otherwise it is copied as is.
                        // This runs after txtEMI is set above, and for interest type "1" outside
                        // LoanType "9" the loop later overwrites these boxes.
                        txtRoundOffEMI.Text = Math.Round(Convert.ToDecimal(txtEMI.Text)).ToString("0.00");
                    }
                    else
                    {
                        // Non-cumulative types keep the two-place EMI text unchanged in
                        // txtRoundOffEMI.
                        txtRoundOffEMI.Text = txtEMI.Text;
                    }
                }

                // LoanType alone chooses between the two fill paths. Here lueEMIType matters only
                // through the row count, which is 1 for type "7".
                if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                {
                    // This walk must give the same dates as the counting walk above, starting from
                    // the same loan date. The rows dated before deEMIDAte are then exactly the
                    // extra rows added there. So skippedCount ends equal to that extra count, and
                    // the rows from deEMIDAte onward number exactly tenure. If one walk changes
                    // and the other does not, the interest-only rows and the numbered instalments
                    // no longer line up with the row count.
                    DateTime dueDate = deLoanDate.DateTime.Date;
                    // stepCount plays the part of step in the counting walk, but it rises on every
                    // row, not only on counted dates.
                    int stepCount = 0;
                    // skippedCount counts the rows written with INo "0". Later rows subtract it so
                    // that instalments are numbered from 1.
                    int skippedCount = 0;
                    // Rows are filled strictly in order. Each row after the first reads the
                    // previous row's CP for its OP and the previous row's ID for its day count.
                    for (int row = 0; row < gviewInstallments.DataRowCount; row++)
                    {
                        // Same first-date rule as the counting walk, applied to row 0 only.
                        if (stepCount == 0)
                        {
                            // A loan date of 10 Jan gives row 0 a date of 15 Jan, five days after
                            // the loan.
                            if (dueDate.Day < 15)
                            {
                                dueDate = new DateTime(dueDate.Date.Year, dueDate.Date.Month, 15);
                            }
                            else
                            {
                                // A loan date of 20 Jan gives row 0 the month's last day, 31 Jan,
                                // which is 11 days of interest.
                                int daysInMonth = DateTime.DaysInMonth(dueDate.Year, dueDate.Month);
                                dueDate = new DateTime(dueDate.Date.Year, dueDate.Date.Month, daysInMonth);
                            }
                        }
                        else
                        {
                            // After row 0 the dates keep alternating between the 15th and the
                            // month's end on both sides of deEMIDAte, so numbered instalments also
                            // fall twice a month.
                            if (DateTime.DaysInMonth(dueDate.Year, dueDate.Month) == dueDate.Day)
                            {
                                if (dueDate.Date.Month == 12)
                                {
                                    // 31 Dec moves to 15 Jan of the next year, a 15-day period.
                                    dueDate = new DateTime(dueDate.Date.Year + 1, 1, 15);
                                }
                                else
                                {
                                    // A month-end date moves to the 15th of the next month. 31 Jan
                                    // gives 15 Feb, a 15-day interest period.
                                    dueDate = new DateTime(dueDate.Date.Year, dueDate.Date.Month + 1, 15);
                                }
                            }
                            else
                            {
                                // A 15th moves to its month's end. 15 Jan to 31 Jan is a 16-day
                                // period and 15 Feb to 28 Feb a 13-day one, so interest differs
                                // between rows even on a steady balance.
                                int daysInMonth = DateTime.DaysInMonth(dueDate.Year, dueDate.Month);
                                dueDate = new DateTime(dueDate.Date.Year, dueDate.Date.Month, daysInMonth);
                            }
                        }
                        // Incremented after the date is worked out, so only row 0 uses the
                        // loan-date rule.
                        stepCount++;

                        // Requires an entry with Id 100014 in FrmMainForm.lstFCDEnt, because
                        // List.Find returns null when nothing matches and reading Status then
                        // throws. When Status is true, that entry's DefaultValue is used as the
                        // date format string; otherwise dd-MM-yyyy is used.
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                        {
                            // Find runs again here to fetch the format string, so the entry is
                            // looked up twice per row. DateTime.ToString throws a FormatException
                            // if DefaultValue is not a usable format string.
                            gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                        }
                        else
                        {
                            // Fallback display format: a due date of 5 March shows as 05-03
                            // followed by the four-digit year.
                            gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString("dd-MM-yyyy"));
                        }
                        // ID holds the DateTime and IID only its display text. The interest on
                        // this row and on the next reads ID back to count days, so ID has to be
                        // written before either is worked out.
                        gviewInstallments.SetRowCellValue(row, "ID", dueDate);

                        // Rows dated before deEMIDAte carry interest only: INo "0", principal 0,
                        // EMI equal to the interest, and closing balance equal to the opening
                        // balance. The balance first falls on the first row dated on or after
                        // deEMIDAte.
                        if (dueDate.Date < deEMIDAte.DateTime.Date)
                        {
                            // INo is stored as text, "0" on every interest-only row.
                            gviewInstallments.SetRowCellValue(row, "INo", Convert.ToString(0));
                            // Counted before the row's values are written. Only rows dated on or
                            // after deEMIDAte use the count.
                            skippedCount++;
                            // Principal is written as the text "0.00", while Int, EMI and CP get
                            // whole decimals.
                            gviewInstallments.SetRowCellValue(row, "P", "0.00");
                            // Row 0 opens on the loan amount, because no earlier CP exists.
                            if (row == 0)
                            {
                                // OP for row 0 is two-place text. Convert.ToDecimal reads it back
                                // using the same current culture that wrote it.
                                gviewInstallments.SetRowCellValue(row, "OP", loanAmount.ToString("0.00"));

                                // principalRate is the balance times the yearly percentage, before
                                // the day count and the 36500 divisor are applied.
                                decimal principalRate = (loanAmount * rate);
                                // Interest accrues by actual days: opening balance × yearly
                                // percentage rate × days / 36500 (365 days × 100). For row 0 the
                                // days run from the loan date; for later rows they run from the
                                // previous row's due date. Example: 100000 at 12 over 5 days is
                                // 164.38, stored as 164.
                                decimal interest = (principalRate * (Convert.ToDateTime(gviewInstallments.GetRowCellValue(row, "ID")).Subtract(deLoanDate.DateTime.Date).Days)) / 36500;

                                // Math.Round here and throughout uses the default midpoint rule,
                                // which rounds halves to the even whole number: 492.5 becomes 492
                                // and 493.5 becomes 494.
                                gviewInstallments.SetRowCellValue(row, "Int", Math.Round(interest));
                                // With no principal due, the row's payment is just its rounded
                                // interest. A loan on 31 Jan whose row 0 also falls on 31 Jan has
                                // 0 days, so Int and EMI are both 0.
                                gviewInstallments.SetRowCellValue(row, "EMI", Math.Round(interest));

                                // No principal is paid, so the closing balance is the opening
                                // balance rounded.
                                gviewInstallments.SetRowCellValue(row, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))));
                            }
                            else
                            {
                                // Here OP is the previous CP rounded to a whole unit, so every
                                // balance in this schedule is whole.
                                gviewInstallments.SetRowCellValue(row, "OP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(row - 1, "CP"))));
                                // The balance has not changed since row 0, so every interest-only
                                // row works on the same whole amount.
                                decimal principalRate = Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP")) * rate;
                                // Days run from the previous row's ID to this one. 15 Jan to 31
                                // Jan is 16 days, so 100000 at 12 gives 526.03, stored as 526.
                                decimal interest = (principalRate * (Convert.ToDateTime(gviewInstallments.GetRowCellValue(row, "ID")).Subtract(Convert.ToDateTime(gviewInstallments.GetRowCellValue(row - 1, "ID"))).Days)) / 36500;

                                // Int and EMI hold the same rounded figure on an interest-only
                                // row.
                                gviewInstallments.SetRowCellValue(row, "Int", Math.Round(interest));
                                gviewInstallments.SetRowCellValue(row, "EMI", Math.Round(interest));
                                // CP repeats OP, so the next row opens on the same balance.
                                gviewInstallments.SetRowCellValue(row, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))));
                            }

                        }
                        else
                        {
                            // Instalment numbers skip the interest-only rows. With three rows
                            // dated before deEMIDAte, row index 3 gets INo 1 and the last row gets
                            // INo equal to tenure.
                            gviewInstallments.SetRowCellValue(row, "INo", Convert.ToString((row + 1) - skippedCount));
                            // Row 0 reaches this branch only when the first walk date is already
                            // on or after deEMIDAte, so there are no interest-only rows. A loan on
                            // 10 Jan with an EMI date of 12 Jan gives row 0 on 15 Jan, with INo 1
                            // and 5 days of interest.
                            if (row == 0)
                            {
                                // OP is two-place text of the full amount, as on the interest-only
                                // path.
                                gviewInstallments.SetRowCellValue(row, "OP", loanAmount.ToString("0.00"));

                                // Interest is worked out as on an interest-only row 0, but here it
                                // is subtracted from the EMI to leave the principal.
                                decimal principalRate = (loanAmount * rate);
                                decimal interest = (principalRate * (Convert.ToDateTime(gviewInstallments.GetRowCellValue(row, "ID")).Subtract(deLoanDate.DateTime.Date).Days)) / 36500;

                                gviewInstallments.SetRowCellValue(row, "Int", Math.Round(interest));
                                // Int, P and EMI are each rounded on their own, and P comes from
                                // the EMI minus the unrounded interest, so Int + P can differ from
                                // EMI by one. Example: EMI 5000.60 and interest 493.30 give Int
                                // 493, P 4507 and EMI 5001.
                                gviewInstallments.SetRowCellValue(row, "P", Math.Round(Convert.ToDecimal(txtEMI.Text) - interest));
                                // EMI is txtEMI rounded to a whole unit. It is the same on every
                                // numbered row, even though the day counts behind Int vary.
                                gviewInstallments.SetRowCellValue(row, "EMI", Math.Round(Convert.ToDecimal(txtEMI.Text)));
                                // The closing balance is OP − P rounded, and it becomes the next
                                // row's OP.
                                gviewInstallments.SetRowCellValue(row, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                            - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P"))));
                            }
                            else if (row == gviewInstallments.DataRowCount - 1)
                            {
                                // The last row clears the balance. Principal is set to the
                                // previous closing balance and interest to the EMI minus that
                                // balance, so the row total stays at the EMI and CP ends at 0. Row
                                // 0 is tested first, so a one-row schedule never takes this path.
                                // This path also applies only when the last date is on or after
                                // deEMIDAte.
                                gviewInstallments.SetRowCellValue(row, "OP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(row - 1, "CP"))));
                                // OP is the previous CP rounded, and the lines below take it in
                                // full as principal.
                                decimal principalRate = Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP")) * rate;
                                decimal interest = (principalRate * (Convert.ToDateTime(gviewInstallments.GetRowCellValue(row, "ID")).Subtract(Convert.ToDateTime(gviewInstallments.GetRowCellValue(row - 1, "ID"))).Days)) / 36500;
                                // Int here is whatever the EMI leaves after the remaining balance.
                                // Example: txtEMI 5000.60 with a previous CP of 4950 gives Int
                                // round(50.60) = 51, P 4950 and EMI 5001, so Int + P equals EMI.
                                gviewInstallments.SetRowCellValue(row, "Int", Math.Round(Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row - 1, "CP"))));
                                // The rounded previous CP equals this row's OP, so CP becomes 0.
                                gviewInstallments.SetRowCellValue(row, "P", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(row - 1, "CP"))));
                                // The last row's EMI is the same rounded txtEMI as on the other
                                // rows; its Int takes up the difference.
                                gviewInstallments.SetRowCellValue(row, "EMI", Math.Round(Convert.ToDecimal(txtEMI.Text)));
                                gviewInstallments.SetRowCellValue(row, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                            - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P"))));
                            }
                            else
                            {
                                // On middle rows OP is the previous closing balance rounded. P is
                                // whole too, so CP stays whole.
                                gviewInstallments.SetRowCellValue(row, "OP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(row - 1, "CP"))));
                                decimal principalRate = Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP")) * rate;
                                // Both the balance and the day count feed the interest. 100000
                                // over 15 days at 12 gives 493.15, stored as 493.
                                decimal interest = (principalRate * (Convert.ToDateTime(gviewInstallments.GetRowCellValue(row, "ID")).Subtract(Convert.ToDateTime(gviewInstallments.GetRowCellValue(row - 1, "ID"))).Days)) / 36500;

                                gviewInstallments.SetRowCellValue(row, "Int", Math.Round(interest));
                                // Principal is what the EMI leaves after this row's unrounded
                                // interest. On the same balance, a 16-day row therefore repays
                                // less principal than a 15-day row.
                                gviewInstallments.SetRowCellValue(row, "P", Math.Round(Convert.ToDecimal(txtEMI.Text) - interest));
                                gviewInstallments.SetRowCellValue(row, "EMI", Math.Round(Convert.ToDecimal(txtEMI.Text)));
                                // CP subtracts the whole P from the whole OP, and the result
                                // becomes the next row's OP.
                                gviewInstallments.SetRowCellValue(row, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                            - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P"))));
                            }
                        }
                    }
                }
                else
                {
                    // Each row enters the switch again, reading lueEMIType and lueIntType afresh.
                    // Within a case, every branch writes INo, IID, ID and OP first and then the
                    // money columns.
                    for (int row = 0; row < gviewInstallments.DataRowCount; row++)
                    {
                        // Outside LoanType "9", lueEMIType sets the spacing of due dates and the
                        // periods-a-year divisor: "1" 7 days and 5200, "2" 1 month and 1200, "3" 3
                        // months and 400, "4" 6 months and 200, "5" 12 months and 100, "6" 15 days
                        // and 2400, "7" a single row, "8" 1 day and 36500. Any other value matches
                        // no case and leaves the rows blank.
                        switch (Convert.ToString(lueEMIType.EditValue))
                        {
                            // Each interest-type branch sets INo, IID and ID the same way and
                            // differs only in how it splits each row's payment into P and Int.
                            case "1":
                                // lueIntType "1" charges interest on the full amount every row.
                                // "3" charges interest on the opening balance with equal
                                // principal. "2" and "4" charge interest on the opening balance
                                // with a fixed EMI. Any other value leaves the row blank.
                                if (lueIntType.EditValue.ToString() == "1")
                                {
                                    if (!check)
                                    {
                                        // Rows 7 days apart use rate / 5200, that is 52 periods a
                                        // year × 100. Example: 52000 at 10 over 52 gives 1000 +
                                        // 100 = 1100.00. This replaces txtEMI and the round-off
                                        // boxes set before the loop, and it is repeated with the
                                        // same values on every row.
                                        txtEMI.Text = ((loanAmount / tenure) + Math.Round((loanAmount * rate / 5200)) + (processingFees / tenure)).ToString("0.00");
                                        // The round-off EMI copies the new txtEMI. This replaces
                                        // the cumulative rounding done before the loop, which also
                                        // ran only when check was false.
                                        txtRoundOffEMI.Text = txtEMI.Text;
                                        // Weekly interest on the full amount, rounded: 52000 at 10
                                        // gives 100.00.
                                        txtRoundOffIntrest.Text = Math.Round((loanAmount * rate / 5200)).ToString("0.00");
                                    }
                                    // Instalment numbers run from 1 to tenure; there are no
                                    // interest-only rows on this path.
                                    gviewInstallments.SetRowCellValue(row, "INo", Convert.ToString(row + 1));

                                    // Row 0 falls on deEMIDAte itself and each later row 7 days
                                    // on: 1 Jan, 8 Jan, 15 Jan.
                                    DateTime dueDate = deEMIDAte.DateTime.Date.AddDays(row * 7);
                                    // Same format lookup as on the LoanType "9" path. Nothing on
                                    // this path reads ID or IID back, because interest is a fixed
                                    // fraction of a year rather than a day count.
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    // ID keeps the DateTime alongside the display text in IID.
                                    gviewInstallments.SetRowCellValue(row, "ID", dueDate);
                                    if (row == 0)
                                    {
                                        // Row 0 opens on the full amount as two-place text; later
                                        // rows take the previous CP as a decimal.
                                        gviewInstallments.SetRowCellValue(row, "OP", loanAmount.ToString("0.00"));
                                    }
                                    else
                                    {
                                        // OP is the previous CP exactly as stored, unrounded, so
                                        // any two-place remainder carries down the rows.
                                        gviewInstallments.SetRowCellValue(row, "OP", gviewInstallments.GetRowCellValue(row - 1, "CP"));
                                    }
                                    // Principal is the amount over tenure, stored as text rounded
                                    // to two places. The closing balance after the last row is
                                    // therefore the amount minus tenure × that rounded share:
                                    // 10000 over 3 leaves 0.01.
                                    gviewInstallments.SetRowCellValue(row, "P", (loanAmount / tenure).ToString("0.00"));
                                    // Interest is on the original amount, the same on every row
                                    // whatever the balance.
                                    gviewInstallments.SetRowCellValue(row, "Int", Math.Round((loanAmount * rate / 5200)));
                                    // EMI is read back from the P and Int cells just written, so P
                                    // must be set before this line. 1000.00 + 100 gives 1100.00.
                                    gviewInstallments.SetRowCellValue(row, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    // CP is OP minus the two-place principal: 52000 − 1000 leaves
                                    // 51000 for the next row.
                                    gviewInstallments.SetRowCellValue(row, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                                        - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "3")
                                {
                                    // Interest type "3" works out no EMI inside the loop, so
                                    // txtEMI keeps what was set before it, and the rows do not
                                    // read it.
                                    gviewInstallments.SetRowCellValue(row, "INo", Convert.ToString(row + 1));

                                    // Same weekly date series as interest type "1".
                                    DateTime dueDate = deEMIDAte.DateTime.Date.AddDays(row * 7);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(row, "ID", dueDate);
                                    if (row == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", loanAmount.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", gviewInstallments.GetRowCellValue(row - 1, "CP"));
                                    }
                                    // Interest is on this row's opening balance while principal
                                    // stays amount / tenure, so the EMI falls each row. Example:
                                    // 52000 at 10 gives 100 interest and 1100 EMI on row 0; row 1
                                    // opens at 51000, with interest 98.08 stored as 98.
                                    gviewInstallments.SetRowCellValue(row, "Int", Math.Round(((Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP")) * rate) / 5200)));
                                    // P is the unrounded quotient of the amount over txtTenure
                                    // parsed again, not the two-place text used by interest type
                                    // "1".
                                    gviewInstallments.SetRowCellValue(row, "P", (loanAmount / Convert.ToDecimal(txtTenure.Text)));
                                    // Here Int is written before P. EMI adds the two, so it falls
                                    // as the balance falls.
                                    gviewInstallments.SetRowCellValue(row, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    // CP keeps the full precision of P, so balances carry long
                                    // decimals when tenure does not divide the amount evenly.
                                    gviewInstallments.SetRowCellValue(row, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                                        - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                {
                                    // Interest types "2" and "4" share one fixed-EMI calculation.
                                    gviewInstallments.SetRowCellValue(row, "INo", Convert.ToString(row + 1));

                                    // Same weekly date series as the other interest types.
                                    DateTime dueDate = deEMIDAte.DateTime.Date.AddDays(row * 7);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(row, "ID", dueDate);
                                    if (row == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", loanAmount.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", gviewInstallments.GetRowCellValue(row - 1, "CP"));
                                    }
                                    // Both branches store the same value: rounding an already
                                    // rounded figure changes nothing, so IsCumulative does not
                                    // alter Int here.
                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                    {
                                        decimal cumulativeInterest = Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP")) * rate / 5200));
                                        gviewInstallments.SetRowCellValue(row, "Int", Math.Round(cumulativeInterest));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP")) * rate / 5200)));
                                    }
                                    // P is txtEMI less this row's whole interest. txtEMI 1100 on
                                    // 52000 at 10 gives Int 100 and P 1000; row 1 opens at 51000
                                    // with Int 98 and P 1002.
                                    gviewInstallments.SetRowCellValue(row, "P", Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    // EMI is P + Int, which equals txtEMI, since P was derived
                                    // from it.
                                    gviewInstallments.SetRowCellValue(row, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    // Each row lowers the balance by P. Unlike the LoanType "9"
                                    // path, no row is treated specially at the end.
                                    gviewInstallments.SetRowCellValue(row, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                                        - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")));
                                }
                                // break ends this row's case; the for loop then moves to the next
                                // row and enters the switch again.
                                break;

                            // In this case only interest type "1" rewrites txtEMI inside the loop.
                            // Type "3" ignores txtEMI, and types "2" and "4" read the figure set
                            // before the loop.
                            case "2":
                                if (lueIntType.EditValue.ToString() == "1")
                                {
                                    if (!check)
                                    {
                                        // Monthly rows use rate / 1200 (12 × 100). The interest is
                                        // rounded to a whole unit before the principal share is
                                        // added, whereas the figure set before the loop was not
                                        // rounded.
                                        txtEMI.Text = ((loanAmount / tenure) + Math.Round((loanAmount * rate / 1200)) + (processingFees / tenure)).ToString("0.00");
                                        txtRoundOffEMI.Text = txtEMI.Text;
                                        // Monthly interest on the full amount, rounded: 120000 at
                                        // 12 gives 1200.00.
                                        txtRoundOffIntrest.Text = Math.Round((loanAmount * rate / 1200)).ToString("0.00");
                                    }
                                    gviewInstallments.SetRowCellValue(row, "INo", Convert.ToString(row + 1));

                                    // Each date is counted from deEMIDAte, not from the previous
                                    // row, so AddMonths clamping to a month's end does not carry
                                    // forward. From 31 Jan, row 1 is 28 or 29 Feb and row 2 is 31
                                    // Mar.
                                    DateTime dueDate = deEMIDAte.DateTime.Date.AddMonths(row);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(row, "ID", dueDate);
                                    if (row == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", loanAmount.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", gviewInstallments.GetRowCellValue(row - 1, "CP"));
                                    }
                                    // Two-place principal share: 120000 over 12 gives 10000.00, so
                                    // the balance falls by exactly that each month and reaches 0
                                    // after row 11.
                                    gviewInstallments.SetRowCellValue(row, "P", (loanAmount / tenure).ToString("0.00"));
                                    // Interest stays at one month on the original amount, 1200 on
                                    // every row, so EMI is 11200 throughout.
                                    gviewInstallments.SetRowCellValue(row, "Int", Math.Round((loanAmount * rate / 1200)));
                                    gviewInstallments.SetRowCellValue(row, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    gviewInstallments.SetRowCellValue(row, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                                        - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "3")
                                {
                                    // Interest type "3" on monthly rows charges interest on the
                                    // opening balance, with an unrounded equal principal.
                                    gviewInstallments.SetRowCellValue(row, "INo", Convert.ToString(row + 1));

                                    // Same monthly date series as interest type "1".
                                    DateTime dueDate = deEMIDAte.DateTime.Date.AddMonths(row);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(row, "ID", dueDate);
                                    if (row == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", loanAmount.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", gviewInstallments.GetRowCellValue(row - 1, "CP"));
                                    }
                                    // Example: 120000 at 12 over 12 gives interest 1200 and EMI
                                    // 11200 on row 0. Row 1 opens at 110000, with interest 1100
                                    // and EMI 11100.
                                    gviewInstallments.SetRowCellValue(row, "Int", Math.Round(((Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP")) * rate) / 1200)));
                                    gviewInstallments.SetRowCellValue(row, "P", (loanAmount / Convert.ToDecimal(txtTenure.Text)));
                                    // EMI adds the equal principal to the falling interest. The
                                    // last row of the example opens at 10000, with interest 100
                                    // and EMI 10100.
                                    gviewInstallments.SetRowCellValue(row, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    gviewInstallments.SetRowCellValue(row, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                                        - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                {
                                    // On fixed-EMI monthly rows every row's EMI is txtEMI; only
                                    // the split between P and Int changes.
                                    gviewInstallments.SetRowCellValue(row, "INo", Convert.ToString(row + 1));

                                    // Same monthly date series as the other interest types.
                                    DateTime dueDate = deEMIDAte.DateTime.Date.AddMonths(row);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(row, "ID", dueDate);
                                    if (row == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", loanAmount.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", gviewInstallments.GetRowCellValue(row - 1, "CP"));
                                    }
                                    // IsCumulative makes no difference to Int here; both branches
                                    // store the same rounded value.
                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                    {
                                        decimal cumulativeInterest = Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP")) * rate / 1200));
                                        gviewInstallments.SetRowCellValue(row, "Int", Math.Round(cumulativeInterest));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP")) * rate / 1200)));
                                    }
                                    // Principal is whatever is left of txtEMI after interest on
                                    // the opening balance. Every row's EMI therefore equals
                                    // txtEMI, and the principal share grows as the balance falls.
                                    // txtEMI must hold a figure before the loop: it is set above
                                    // when check is false and otherwise kept as it stood. Example:
                                    // EMI 10661.85 on 120000 at 12 gives interest 1200, principal
                                    // 9461.85 and closing balance 110538.15.
                                    gviewInstallments.SetRowCellValue(row, "P", Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    gviewInstallments.SetRowCellValue(row, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    gviewInstallments.SetRowCellValue(row, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                                        - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")));
                                }
                                // Ends the monthly case for this row.
                                break;

                            // The quarterly branches follow the monthly ones, with only the date
                            // step and the divisor changed. Each period case holds its own copy of
                            // the formulas, so a change to one case affects only that case.
                            case "3":
                                if (lueIntType.EditValue.ToString() == "1")
                                {
                                    if (!check)
                                    {
                                        // Rows 3 months apart use rate / 400 (4 × 100). Example:
                                        // 40000 at 12 over 4 gives 10000 + 1200 = 11200.00.
                                        txtEMI.Text = ((loanAmount / tenure) + Math.Round((loanAmount * rate / 400)) + (processingFees / tenure)).ToString("0.00");
                                        txtRoundOffEMI.Text = txtEMI.Text;
                                        // Quarterly interest on the full amount: 40000 at 12 gives
                                        // 1200.00.
                                        txtRoundOffIntrest.Text = Math.Round((loanAmount * rate / 400)).ToString("0.00");
                                    }
                                    gviewInstallments.SetRowCellValue(row, "INo", Convert.ToString(row + 1));

                                    // Months are added from deEMIDAte each time. From 31 Jan, row
                                    // 1 is 30 Apr and row 2 is 31 Jul.
                                    DateTime dueDate = deEMIDAte.DateTime.Date.AddMonths(row * 3);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(row, "ID", dueDate);
                                    if (row == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", loanAmount.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", gviewInstallments.GetRowCellValue(row - 1, "CP"));
                                    }
                                    gviewInstallments.SetRowCellValue(row, "P", (loanAmount / tenure).ToString("0.00"));
                                    // Each quarter charges the same interest on the original
                                    // amount: 1200 in the 40000 at 12 over 4 example, with P
                                    // 10000.00 and EMI 11200.
                                    gviewInstallments.SetRowCellValue(row, "Int", Math.Round((loanAmount * rate / 400)));
                                    gviewInstallments.SetRowCellValue(row, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    // In that example the balance goes 30000, 20000, 10000 and
                                    // then 0.
                                    gviewInstallments.SetRowCellValue(row, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                                        - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "3")
                                {
                                    // Interest type "3" on quarterly rows charges interest on the
                                    // opening balance.
                                    gviewInstallments.SetRowCellValue(row, "INo", Convert.ToString(row + 1));

                                    // Same quarterly date series as interest type "1".
                                    DateTime dueDate = deEMIDAte.DateTime.Date.AddMonths(row * 3);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(row, "ID", dueDate);
                                    if (row == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", loanAmount.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", gviewInstallments.GetRowCellValue(row - 1, "CP"));
                                    }
                                    // A quarter's interest on the opening balance. 40000 at 12
                                    // over 4 gives Int 1200 and EMI 11200 on row 0, then 900 and
                                    // 10900 on row 1.
                                    gviewInstallments.SetRowCellValue(row, "Int", Math.Round(((Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP")) * rate) / 400)));
                                    gviewInstallments.SetRowCellValue(row, "P", (loanAmount / Convert.ToDecimal(txtTenure.Text)));
                                    gviewInstallments.SetRowCellValue(row, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    gviewInstallments.SetRowCellValue(row, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                                        - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                {
                                    // Interest types "2" and "4" on quarterly rows keep the EMI
                                    // fixed at txtEMI.
                                    gviewInstallments.SetRowCellValue(row, "INo", Convert.ToString(row + 1));

                                    // Same quarterly date series as the other interest types.
                                    DateTime dueDate = deEMIDAte.DateTime.Date.AddMonths(row * 3);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(row, "ID", dueDate);
                                    if (row == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", loanAmount.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", gviewInstallments.GetRowCellValue(row - 1, "CP"));
                                    }
                                    // IsCumulative makes no difference to Int here; both branches
                                    // store the same rounded value.
                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                    {
                                        decimal cumulativeInterest = Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP")) * rate / 400));
                                        gviewInstallments.SetRowCellValue(row, "Int", Math.Round(cumulativeInterest));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP")) * rate / 400)));
                                    }
                                    // txtEMI 10500 on 40000 at 12 gives Int 1200, P 9300 and CP
                                    // 30700; row 1 then has Int 921 and P 9579.
                                    gviewInstallments.SetRowCellValue(row, "P", Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    gviewInstallments.SetRowCellValue(row, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    gviewInstallments.SetRowCellValue(row, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                                        - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")));
                                }
                                // Ends the quarterly case for this row.
                                break;

                            // The half-yearly branches follow the same pattern. Interest type "1"
                            // again charges interest on the original amount whatever the balance.
                            case "4":
                                if (lueIntType.EditValue.ToString() == "1")
                                {
                                    if (!check)
                                    {
                                        // Rows 6 months apart use rate / 200 (2 × 100). Example:
                                        // 20000 at 10 over 2 gives 10000 + 1000 = 11000.00.
                                        txtEMI.Text = ((loanAmount / tenure) + (Math.Round(loanAmount * rate / 200)) + (processingFees / tenure)).ToString("0.00");
                                        txtRoundOffEMI.Text = txtEMI.Text;
                                        // Half a year's interest on the full amount: 20000 at 10
                                        // gives 1000.00.
                                        txtRoundOffIntrest.Text = Math.Round((loanAmount * rate / 200)).ToString("0.00");
                                    }
                                    gviewInstallments.SetRowCellValue(row, "INo", Convert.ToString(row + 1));

                                    // From 31 Aug, row 1 is 28 Feb, or 29 Feb in a leap year, and
                                    // row 2 is 31 Aug again, since each date is counted from
                                    // deEMIDAte.
                                    DateTime dueDate = deEMIDAte.DateTime.Date.AddMonths(row * 6);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(row, "ID", dueDate);
                                    if (row == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", loanAmount.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", gviewInstallments.GetRowCellValue(row - 1, "CP"));
                                    }
                                    gviewInstallments.SetRowCellValue(row, "P", (loanAmount / tenure).ToString("0.00"));
                                    // The same interest every half year, 1000 in the 20000 at 10
                                    // example, so the balance goes to 10000 and then 0.
                                    gviewInstallments.SetRowCellValue(row, "Int", Math.Round((loanAmount * rate / 200)));
                                    gviewInstallments.SetRowCellValue(row, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    gviewInstallments.SetRowCellValue(row, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                                        - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "3")
                                {
                                    // Interest type "3" on half-yearly rows charges interest on
                                    // the opening balance.
                                    gviewInstallments.SetRowCellValue(row, "INo", Convert.ToString(row + 1));

                                    // Same half-yearly date series as interest type "1".
                                    DateTime dueDate = deEMIDAte.DateTime.Date.AddMonths(row * 6);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(row, "ID", dueDate);
                                    if (row == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", loanAmount.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", gviewInstallments.GetRowCellValue(row - 1, "CP"));
                                    }
                                    // Row 0 of 20000 at 10 over 2 has Int 1000 and EMI 11000; row
                                    // 1 opens at 10000, with Int 500 and EMI 10500.
                                    gviewInstallments.SetRowCellValue(row, "Int", Math.Round(((Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP")) * rate) / 200)));
                                    gviewInstallments.SetRowCellValue(row, "P", (loanAmount / Convert.ToDecimal(txtTenure.Text)));
                                    gviewInstallments.SetRowCellValue(row, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    gviewInstallments.SetRowCellValue(row, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                                        - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                {
                                    gviewInstallments.SetRowCellValue(row, "INo", Convert.ToString(row + 1));

                                    // Same half-yearly date series as the other interest types.
                                    DateTime dueDate = deEMIDAte.DateTime.Date.AddMonths(row * 6);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(row, "ID", dueDate);
                                    if (row == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", loanAmount.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", gviewInstallments.GetRowCellValue(row - 1, "CP"));
                                    }
                                    // IsCumulative makes no difference to Int here; both branches
                                    // store the same rounded value.
                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                    {
                                        decimal cumulativeInterest = Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP")) * rate / 200));
                                        gviewInstallments.SetRowCellValue(row, "Int", Math.Round(cumulativeInterest));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP")) * rate / 200)));
                                    }
                                    // txtEMI 10600 on 20000 at 10 gives Int 1000, P 9600 and CP
                                    // 10400; row 1 has Int 520 and P 10080, leaving 320.
                                    gviewInstallments.SetRowCellValue(row, "P", Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    gviewInstallments.SetRowCellValue(row, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    gviewInstallments.SetRowCellValue(row, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                                        - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")));
                                }
                                // Ends the half-yearly case for this row.
                                break;

                            // With rate as a yearly percentage, the divisor here is only the ×100,
                            // so each row carries a full year of interest.
                            case "5":
                                if (lueIntType.EditValue.ToString() == "1")
                                {
                                    if (!check)
                                    {
                                        // Rows 12 months apart use rate / 100, a full year's
                                        // interest per row. Example: 30000 at 10 over 3 gives
                                        // 10000 + 3000 = 13000.00.
                                        txtEMI.Text = ((loanAmount / tenure) + (Math.Round(loanAmount * rate / 100)) + (processingFees / tenure)).ToString("0.00");
                                        txtRoundOffEMI.Text = txtEMI.Text;
                                        // A full year's interest on the full amount: 30000 at 10
                                        // gives 3000.00.
                                        txtRoundOffIntrest.Text = Math.Round((loanAmount * rate / 100)).ToString("0.00");
                                    }
                                    gviewInstallments.SetRowCellValue(row, "INo", Convert.ToString(row + 1));

                                    // 29 Feb in a leap year moves to 28 Feb on the next row and
                                    // returns to 29 Feb four rows later, because each row adds
                                    // whole years to deEMIDAte.
                                    DateTime dueDate = deEMIDAte.DateTime.Date.AddMonths(row * 12);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(row, "ID", dueDate);
                                    if (row == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", loanAmount.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", gviewInstallments.GetRowCellValue(row - 1, "CP"));
                                    }
                                    gviewInstallments.SetRowCellValue(row, "P", (loanAmount / tenure).ToString("0.00"));
                                    // In the example that is 3000 a year on the original amount,
                                    // with P 10000.00, so the balance goes 20000, 10000 and then
                                    // 0.
                                    gviewInstallments.SetRowCellValue(row, "Int", Math.Round((loanAmount * rate / 100)));
                                    gviewInstallments.SetRowCellValue(row, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    gviewInstallments.SetRowCellValue(row, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                                        - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "3")
                                {
                                    // Interest type "3" on yearly rows charges interest on the
                                    // opening balance.
                                    gviewInstallments.SetRowCellValue(row, "INo", Convert.ToString(row + 1));

                                    // Same yearly date series as interest type "1".
                                    DateTime dueDate = deEMIDAte.DateTime.Date.AddMonths(row * 12);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(row, "ID", dueDate);
                                    if (row == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", loanAmount.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", gviewInstallments.GetRowCellValue(row - 1, "CP"));
                                    }
                                    // For 30000 at 10 over 3, Int is 3000, 2000 and 1000 as the
                                    // balance falls by 10000 a year, with EMI 13000, 12000 and
                                    // 11000.
                                    gviewInstallments.SetRowCellValue(row, "Int", Math.Round(((Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP")) * rate) / 100)));
                                    gviewInstallments.SetRowCellValue(row, "P", (loanAmount / Convert.ToDecimal(txtTenure.Text)));
                                    gviewInstallments.SetRowCellValue(row, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    gviewInstallments.SetRowCellValue(row, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                                        - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                {
                                    gviewInstallments.SetRowCellValue(row, "INo", Convert.ToString(row + 1));

                                    // Same yearly date series as the other interest types.
                                    DateTime dueDate = deEMIDAte.DateTime.Date.AddMonths(row * 12);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(row, "ID", dueDate);
                                    if (row == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", loanAmount.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", gviewInstallments.GetRowCellValue(row - 1, "CP"));
                                    }
                                    // IsCumulative makes no difference to Int here; both branches
                                    // store the same rounded value.
                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                    {
                                        decimal cumulativeInterest = Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP")) * rate / 100));
                                        gviewInstallments.SetRowCellValue(row, "Int", Math.Round(cumulativeInterest));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP")) * rate / 100)));
                                    }
                                    // txtEMI 12000 on 30000 at 10 gives Int 3000, P 9000 and CP
                                    // 21000; row 1 has Int 2100 and P 9900.
                                    gviewInstallments.SetRowCellValue(row, "P", Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    gviewInstallments.SetRowCellValue(row, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    gviewInstallments.SetRowCellValue(row, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                                        - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")));
                                }
                                // Ends the yearly case for this row.
                                break;

                            // The fifteen-day step counts calendar days, unlike the LoanType "9"
                            // walk, which moves between the 15th and the month's end.
                            case "6":
                                if (lueIntType.EditValue.ToString() == "1")
                                {
                                    if (!check)
                                    {
                                        // Rows 15 days apart use rate / 2400 (24 × 100). Example:
                                        // 24000 at 12 over 24 gives 1000 + 120 = 1120.00.
                                        txtEMI.Text = ((loanAmount / tenure) + Math.Round((loanAmount * rate / 2400)) + (processingFees / tenure)).ToString("0.00");
                                        txtRoundOffEMI.Text = txtEMI.Text;
                                        // Interest per period on the full amount: 24000 at 12
                                        // gives 120.00.
                                        txtRoundOffIntrest.Text = Math.Round((loanAmount * rate / 2400)).ToString("0.00");
                                    }
                                    gviewInstallments.SetRowCellValue(row, "INo", Convert.ToString(row + 1));

                                    // From 1 Jan the rows fall on 1 Jan, 16 Jan, 31 Jan and 15
                                    // Feb.
                                    DateTime dueDate = deEMIDAte.DateTime.Date.AddDays(row * 15);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(row, "ID", dueDate);
                                    if (row == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", loanAmount.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", gviewInstallments.GetRowCellValue(row - 1, "CP"));
                                    }
                                    gviewInstallments.SetRowCellValue(row, "P", (loanAmount / tenure).ToString("0.00"));
                                    // The same 120 interest every period in the 24000 example,
                                    // with P 1000.00 and EMI 1120.
                                    gviewInstallments.SetRowCellValue(row, "Int", Math.Round((loanAmount * rate / 2400)));
                                    gviewInstallments.SetRowCellValue(row, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    gviewInstallments.SetRowCellValue(row, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                                        - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "3")
                                {
                                    // Interest type "3" on fifteen-day rows charges interest on
                                    // the opening balance.
                                    gviewInstallments.SetRowCellValue(row, "INo", Convert.ToString(row + 1));

                                    // Same fifteen-day date series as interest type "1".
                                    DateTime dueDate = deEMIDAte.DateTime.Date.AddDays(row * 15);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(row, "ID", dueDate);
                                    if (row == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", loanAmount.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", gviewInstallments.GetRowCellValue(row - 1, "CP"));
                                    }
                                    // Row 0 of 24000 at 12 has Int 120; row 1 opens at 23000 with
                                    // Int 115.
                                    gviewInstallments.SetRowCellValue(row, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP")) * rate / 2400)));
                                    gviewInstallments.SetRowCellValue(row, "P", (loanAmount / Convert.ToDecimal(txtTenure.Text)));
                                    gviewInstallments.SetRowCellValue(row, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    gviewInstallments.SetRowCellValue(row, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                                        - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                {
                                    gviewInstallments.SetRowCellValue(row, "INo", Convert.ToString(row + 1));

                                    // Same fifteen-day date series as the other interest types.
                                    DateTime dueDate = deEMIDAte.DateTime.Date.AddDays(row * 15);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(row, "ID", dueDate);
                                    if (row == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", loanAmount.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", gviewInstallments.GetRowCellValue(row - 1, "CP"));
                                    }
                                    // IsCumulative makes no difference to Int here; both branches
                                    // store the same rounded value.
                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                    {
                                        decimal cumulativeInterest = Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP")) * rate / 2400));
                                        gviewInstallments.SetRowCellValue(row, "Int", Math.Round(cumulativeInterest));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP")) * rate / 2400)));
                                    }
                                    // txtEMI 1130 on 24000 at 12 gives Int 120, P 1010 and CP
                                    // 22990; row 1 has Int round(114.95) = 115 and P 1015.
                                    gviewInstallments.SetRowCellValue(row, "P", Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    gviewInstallments.SetRowCellValue(row, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    gviewInstallments.SetRowCellValue(row, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                                        - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")));
                                }
                                // Ends the fifteen-day case for this row.
                                break;

                            // There is no lueIntType test here, so every interest type gets the
                            // same single-row figures.
                            case "7":
                                // INo is "1" for the one row.
                                gviewInstallments.SetRowCellValue(row, "INo", Convert.ToString(row + 1));
                                // Only one row exists for type "7", so row is 0 and the date is
                                // deEMIDAte itself.
                                DateTime maturityDate = deEMIDAte.DateTime.Date.AddMonths(row * tenure);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                {
                                    gviewInstallments.SetRowCellValue(row, "IID", maturityDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(row, "IID", maturityDate.Date.ToString("dd-MM-yyyy"));
                                }
                                // ID keeps the DateTime alongside the display text in IID.
                                gviewInstallments.SetRowCellValue(row, "ID", maturityDate);
                                if (row == 0)
                                {
                                    gviewInstallments.SetRowCellValue(row, "OP", loanAmount.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(row, "OP", gviewInstallments.GetRowCellValue(row - 1, "CP"));
                                }
                                // Principal is the whole amount as two-place text.
                                gviewInstallments.SetRowCellValue(row, "P", loanAmount.ToString("0.00"));
                                // One month's interest on the full amount is rounded first and
                                // then multiplied by tenure, so the rounding applies per month.
                                // Example: 10000 at 10 over 12 gives 83.33, rounded to 83, × 12 =
                                // 996 rather than 1000.
                                gviewInstallments.SetRowCellValue(row, "Int", Math.Round((loanAmount * rate / 1200)) * tenure);
                                // EMI is the amount plus the total interest: 10000 + 996 = 10996
                                // in the example above.
                                gviewInstallments.SetRowCellValue(row, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                // P is the full amount, so CP is 0 after the single row.
                                gviewInstallments.SetRowCellValue(row, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                                    - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")));
                                // Ends the single-row case.
                                break;
                            // The daily branches write one row per day of tenure, so a tenure of
                            // 365 fills 365 rows.
                            case "8":
                                if (lueIntType.EditValue.ToString() == "1")
                                {
                                    if (!check)
                                    {
                                        // For type "8" the EMI text holds only the principal
                                        // share. The daily interest, rate / 36500, goes into
                                        // txtRoundOffIntrest and is added to each row below.
                                        // Example: 36500 at 10 gives 10 a day.
                                        txtEMI.Text = ((loanAmount / tenure)).ToString("0.00");
                                        // The round-off EMI copies that principal-only text.
                                        txtRoundOffEMI.Text = txtEMI.Text;
                                        txtRoundOffIntrest.Text = Math.Round((loanAmount * rate / 36500)).ToString("0.00");
                                    }

                                    gviewInstallments.SetRowCellValue(row, "INo", Convert.ToString(row + 1));

                                    // One row per day, counted from deEMIDAte.
                                    DateTime dueDate = deEMIDAte.DateTime.Date.AddDays(row);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(row, "ID", dueDate);
                                    if (row == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", loanAmount.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", gviewInstallments.GetRowCellValue(row - 1, "CP"));
                                    }
                                    // P is the amount over tenure as two-place text: 36500 over
                                    // 365 gives 100.00.
                                    gviewInstallments.SetRowCellValue(row, "P", (loanAmount / tenure).ToString("0.00"));
                                    // Int is the same day's interest on the original amount on
                                    // every row, so EMI is 110 in the 36500 at 10 example.
                                    gviewInstallments.SetRowCellValue(row, "Int", Math.Round((loanAmount * rate / 36500)));
                                    gviewInstallments.SetRowCellValue(row, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    gviewInstallments.SetRowCellValue(row, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                                        - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "3")
                                {
                                    // Interest type "3" on daily rows charges interest on the
                                    // opening balance.
                                    gviewInstallments.SetRowCellValue(row, "INo", Convert.ToString(row + 1));

                                    // Same daily date series as interest type "1".
                                    DateTime dueDate = deEMIDAte.DateTime.Date.AddDays(row);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(row, "ID", dueDate);
                                    if (row == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", loanAmount.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", gviewInstallments.GetRowCellValue(row - 1, "CP"));
                                    }
                                    // One day's interest on the opening balance. 36500 at 10 gives
                                    // 10 on row 0; row 1 opens at 36400 and gives 9.97, stored as
                                    // 10.
                                    gviewInstallments.SetRowCellValue(row, "Int", Math.Round(((Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP")) * rate) / 36500)));
                                    // Unrounded principal share, from txtTenure parsed again.
                                    gviewInstallments.SetRowCellValue(row, "P", (loanAmount / Convert.ToDecimal(txtTenure.Text)));
                                    gviewInstallments.SetRowCellValue(row, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    gviewInstallments.SetRowCellValue(row, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                                        - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                {
                                    gviewInstallments.SetRowCellValue(row, "INo", Convert.ToString(row + 1));

                                    // Same daily date series as the other interest types.
                                    DateTime dueDate = deEMIDAte.DateTime.Date.AddDays(row);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "IID", dueDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(row, "ID", dueDate);
                                    if (row == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", loanAmount.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "OP", gviewInstallments.GetRowCellValue(row - 1, "CP"));
                                    }
                                    // IsCumulative makes no difference to Int here; both branches
                                    // store the same rounded value.
                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                    {
                                        decimal cumulativeInterest = Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP")) * rate / 36500));
                                        gviewInstallments.SetRowCellValue(row, "Int", Math.Round(cumulativeInterest));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(row, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP")) * rate / 36500)));
                                    }
                                    // When check is false, txtEMI comes from calEmiAmount called
                                    // with 365. With txtEMI 110 on 36500 at 10, row 0 has Int 10,
                                    // P 100 and CP 36400.
                                    gviewInstallments.SetRowCellValue(row, "P", Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    gviewInstallments.SetRowCellValue(row, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "Int")));
                                    gviewInstallments.SetRowCellValue(row, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "OP"))
                                                                        - Convert.ToDecimal(gviewInstallments.GetRowCellValue(row, "P")));
                                }
                                // This is the last case. Any lueEMIType outside "1" to "8" matches
                                // no case, and the row keeps the values NewRow gave it.
                                break;
                        }
                    }
                }
            }
        }

    }
}
