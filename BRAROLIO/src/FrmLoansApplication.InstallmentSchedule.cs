/*
 * Turns the loan fields into an instalment schedule in the DataTable behind gridInstallments, with
 * one row per due date holding INo, IID, ID, OP, Int, P, EMI and CP. Loan type "9" gets due dates
 * on the 15th and at month end, with interest counted by actual days over 36500. Other loan types
 * step dates by a fixed period set by the EMI type. txtEMI is written first and then read back by
 * the reducing rows and the loan type "9" rows, so it must hold a decimal by then. The check flag
 * and the DateEditFormat entry in FrmMainForm.lstFCDEnt are read here but never changed.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Entities;
using Newtonsoft.Json;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmLoansApplication : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds the whole schedule on each call. It clears the grid, adds one blank row per due
        /// date, sets txtEMI unless check is set, and then fills the rows in order, each row built
        /// from the one before it. If the guard fails, the grid and txtEMI are left untouched.
        /// </summary>
        private void CalDeatilInstallmentDetails()
        {
            // Runs only with an EMI type other than "-1", a non-empty, non-zero tenure and a
            // non-empty, non-zero loan amount. Tenure is a divisor below, and both values set the
            // row count. The && short-circuits, so the conversions run only after the empty
            // checks. Text that is not a number still makes Convert throw FormatException.
            // Convert.ToString turns a null EditValue into an empty string, which passes this test
            // and gives Tenure blank rows.
            if (Convert.ToString(lueEMIType.EditValue) != "-1" && txtTenure.Text != string.Empty && Convert.ToInt32(txtTenure.Text) != 0 && txtLoanAmount.Text != string.Empty && Convert.ToDecimal(txtLoanAmount.Text) != Convert.ToDecimal(0))
            {
                // This is the same text the guard parsed, so it cannot throw and is never zero.
                // Every row reads it, either as the first OP or, for the flat types, as the base
                // for P and Int.
                decimal loanAmount = Convert.ToDecimal(txtLoanAmount.Text);
                // txtIRR is not part of the guard, so it must already hold a decimal here.
                decimal DailyInterest = Convert.ToDecimal(txtIRR.Text);
                // The guard makes this non-zero, so the divisions by Tenure below never divide by
                // zero. A negative value still passes the guard. Outside type "7", Days then
                // starts below zero, and the add loop creates no rows unless the loan type "9"
                // walk lifts Days above zero.
                int Tenure = Convert.ToInt32(txtTenure.Text);
                // No line below assigns emi, so every (emi / Tenure) term in the txtEMI formulas,
                // including those inside the switch, evaluates to 0.
                decimal emi = 0;
                // Days is the number of blank rows added to the table. It is settled before the
                // table is touched, and every fill loop later runs once per row it produced.
                int Days = 0;
                // Only "7" gets a single row. Every other EMI type that passed the guard starts at
                // Tenure rows, including values that have no case in the switch below.
                if (Convert.ToString(lueEMIType.EditValue) != "7")
                {
                    // One row per instalment. Loan type "9" adds more rows below for stops before
                    // deEMIDAte.
                    Days = Tenure;
                    
                    // LoanType is compared as a string. The same test later chooses the txtEMI
                    // call and which fill pass runs, so a loan counted here as "9" also gets the
                    // semi-monthly dates.
                    if(objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                    {
                        // .Date drops the time of day, so this walk and deEMIDAte.DateTime.Date
                        // compare whole calendar days only.
                        DateTime date = deLoanDate.DateTime.Date;
                        // count stays 0 only until the first stop is counted. Its only use is to
                        // choose the first-stop rule over the later alternating rule.
                        int count = 0; 
                        // Walks from the loan date through alternating stops on the 15th and the
                        // last day of each month, until a stop reaches deEMIDAte. Each stop
                        // strictly before deEMIDAte adds one row to Days, on top of Tenure.
                        // Example: loan 3 Jan, EMI date 15 Feb gives stops 15 Jan (+1), 31 Jan
                        // (+1), then 15 Feb, which ends the walk, so Days = Tenure + 2. If
                        // deEMIDAte is on or before the loan date, the loop never runs and Days
                        // stays at Tenure.
                        while(date < deEMIDAte.DateTime.Date)
                        {
                            // The first stop is taken from the loan date itself. If that stop is
                            // not before deEMIDAte, count stays 0, but the loop check also fails,
                            // so this branch never runs twice.
                            if(count == 0)
                            {
                                // First stop rule: a loan date before the 15th goes to the 15th of
                                // the same month; any later day goes to that month's last day. A
                                // loan dated on the last day of a month keeps its own date as the
                                // first stop. That stop still counts as a row, and in the schedule
                                // pass it gets zero days of interest.
                                if(date.Day < 15)
                                {
                                    // Example: a loan on 3 Jan or on 14 Jan first stops on 15 Jan.
                                    // A loan dated the 15th itself fails Day < 15 and goes to the
                                    // month end instead, 16 days later in a 31-day month.
                                    date = new DateTime(date.Date.Year, date.Date.Month, 15);
                                }
                                else
                                {
                                    // DaysInMonth returns 28 to 31, so this stop is the true month
                                    // end, including 29 February in leap years.
                                    int DayBeforEMI = DateTime.DaysInMonth(date.Year, date.Month);
                                    // Example: a loan on 20 Jan first stops on 31 Jan, and a loan
                                    // on 20 Feb first stops on 28 Feb, or on 29 Feb in a leap
                                    // year.
                                    date = new DateTime(date.Date.Year, date.Date.Month, DayBeforEMI);
                                }
                            }
                            else
                            {
                                // A date equal to the month's last day marks a month-end stop, so
                                // the next stop is the 15th of the following month. Any other
                                // date, normally the 15th, moves on to the month end.
                                if(DateTime.DaysInMonth(date.Year, date.Month) == date.Day)
                                {
                                    // December must roll over by hand, because new DateTime(year,
                                    // 13, 15) throws ArgumentOutOfRangeException.
                                    if (date.Date.Month == 12)
                                    {
                                        // Example: a stop on 31 Dec is followed by 15 Jan of the
                                        // next year.
                                        date = new DateTime(date.Date.Year+1, 1, 15);
                                    }
                                    else
                                    {
                                        // Example: 31 Jan is followed by 15 Feb, and 30 Apr by 15
                                        // May.
                                        date = new DateTime(date.Date.Year, date.Date.Month+1, 15);
                                    }
                                
                                }
                                else
                                {
                                    // After the first stop, date is always either a month end or
                                    // the 15th, so this branch only moves a 15th to the end of the
                                    // same month, for instance 15 Feb to 28 Feb or 29 Feb.
                                    int DayBeforEMI = DateTime.DaysInMonth(date.Year, date.Month);
                                    date = new DateTime(date.Date.Year, date.Date.Month, DayBeforEMI);
                                }
                            }
                        
                            // Only stops strictly before deEMIDAte become extra rows. A stop
                            // landing on or after deEMIDAte ends the walk and becomes the first
                            // instalment row in the schedule pass. Its loop check then fails, so
                            // count and Days change only here.
                            if (date.Date < deEMIDAte.DateTime.Date)
                            {
                                // count and Days rise together, so when the walk ends, count
                                // equals the number of extra rows added on top of Tenure.
                                count++;
                                Days++;
                            }
                        }
                    }
                }
                else
                {
                    // The one-time type always gets a single row, whatever Tenure is.
                    Days = 1;
                }

                // The grid's DataSource must already be a DataTable with the columns written
                // below. Clearing it first means a rerun replaces the old schedule instead of
                // appending to it.
                var gridInstallment = (DataTable)gridInstallments.DataSource;
                // Clear removes the rows only. The columns stay, so NewRow below still builds rows
                // with the same schema.
                gridInstallment.Rows.Clear();

                // Adds Days blank rows. Every cell is then written through gviewInstallments by
                // row index.
                for (int i = 0; i < Days; i++)
                {
                    // NewRow only creates a row with this table's columns and sets no cell. All
                    // values are written later through gviewInstallments.
                    DataRow dr = gridInstallment.NewRow();

                    // Rows.Add appends, so the rows sit in the order they were added.
                    gridInstallment.Rows.Add(dr);
                }
                // The same DataTable instance read above is assigned back, so no new table is
                // created and the rows just added stay in place.
                gridInstallments.DataSource = gridInstallment;

                // When check is set, txtEMI keeps the text already in it, and every reducing row
                // below subtracts interest from that text. It must therefore already hold a
                // decimal, or Convert.ToDecimal throws FormatException. The flat branches inside
                // the switch also skip their own txtEMI rewrite in that case.
                if (!check)
                {
                    if (Convert.ToString(lueEMIType.EditValue) != "7")
                    {
                        // Both branches treat interest type "1" and loan type "9" the same. For the
                        // other EMI types both pass the number of periods in a year that matches
                        // the row divisors below.
                        if (objC13001_AccountTypeDetailsEntitty.Calculations == 9)
                        {
                           
                            // lueIntType must have a value: calling ToString on a null EditValue
                            // throws NullReferenceException.
                            if (lueIntType.EditValue.ToString() == "1")
                            {
                                // Flat formula: principal share plus one month of interest on the
                                // full loanAmount. emi is 0 at this point, so its term adds
                                // nothing. Example: 120000 at 12 over 12 gives 10000 + 1200 =
                                // 11200.00. For EMI types "1" to "6" the switch below rewrites
                                // txtEMI with the divisor for that frequency.
                                txtEMI.Text = ((loanAmount / Tenure) + ((loanAmount * DailyInterest) / 1200) + (emi / Tenure)).ToString("0.00");
                            }
                            else if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                            {
                                // Loan type "9" passes 24 here, matching the two due dates a month
                                // that the schedule pass produces.
                                txtEMI.Text = calEmiAmount(loanAmount, DailyInterest, Convert.ToDecimal(txtTenure.Text), 24).ToString("0.00");
                            }
                            else
                            {
                                // The last argument follows the EMI type: "1" → 52, "3" → 4, "4" →
                                // 2, "5" → 1, "6" → 24, "8" → 365, and everything else, including
                                // "2", → 12. The switch below labels these types weekly, quarterly,
                                // half yearly, annual, 15 days and daily.
                                txtEMI.Text = calEmiAmount(loanAmount, DailyInterest, Convert.ToDecimal(txtTenure.Text), (lueEMIType.EditValue.ToString() == "1" ? 52 : (lueEMIType.EditValue.ToString() == "3" ? 4 : (lueEMIType.EditValue.ToString() == "4" ? 2 : (lueEMIType.EditValue.ToString() == "5" ? 1 : (lueEMIType.EditValue.ToString() == "6" ? 24 : (lueEMIType.EditValue.ToString() == "8" ? 365 : 12))))))).ToString("0.00");
                            }
                        }
                        else
                        {
                            // In both branches interest type "1" is tested before loan type "9". A
                            // loan type "9" with interest type "1" therefore gets the flat figure,
                            // and the semi-monthly pass later pays that figure on each instalment
                            // row.
                            if (lueIntType.EditValue.ToString() == "1")
                            {
                                // Example: 60000 at 12 over 6 gives 10000 + 600 = 10600.00. The
                                // divisor is 1200 whatever the EMI type. The switch rewrites this
                                // figure for types "1" to "6", and type "8" rewrites it to
                                // loanAmount / Tenure alone. Loan type "9" skips the switch, so
                                // for it this figure stays.
                                txtEMI.Text = ((loanAmount / Tenure) + ((loanAmount * DailyInterest) / 1200) + (emi / Tenure)).ToString("0.00");
                            }
                            else if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                            {
                                // txtTenure.Text is parsed again, as a decimal, for the call. The
                                // result, rounded to two decimals as text, is the payment that the
                                // loan type "9" instalment rows read back from txtEMI.
                                txtEMI.Text = calEmiAmount(loanAmount, DailyInterest, Convert.ToDecimal(txtTenure.Text), 24).ToString("0.00");
                            }
                            else
                            {
                                // Same mapping as above: "2" → 12, "1" → 52, "6" → 24 and "8" →
                                // 365.
                                txtEMI.Text = calEmiAmount(loanAmount, DailyInterest, Convert.ToDecimal(txtTenure.Text), (lueEMIType.EditValue.ToString() == "2" ? 12 : (lueEMIType.EditValue.ToString() == "3" ? 4 : (lueEMIType.EditValue.ToString() == "4" ? 2 : (lueEMIType.EditValue.ToString() == "5" ? 1 : (lueEMIType.EditValue.ToString() == "1" ? 52 : (lueEMIType.EditValue.ToString() == "6" ? 24 : (lueEMIType.EditValue.ToString() == "8" ? 365 : 12))))))))
                                        .ToString("0.00");
                            }
                        }
                    }
                    else
                    {
                        // For the one-time type, txtEMI holds the loan amount alone. The interest
                        // is added only in the row's EMI cell below.
                        txtEMI.Text = loanAmount.ToString("0.00");
                    }
                }
                // This pass must step through dates exactly as the counting loop above does,
                // because that loop decided how many rows exist. Changing the 15th/month-end rule
                // in only one place makes the row count and the dates disagree: rows would run
                // past the intended end, or stop short of the last instalment.
                if(objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                {
                    // This test looks only at LoanType, so it also runs for EMI type "7". In that
                    // case Days was 1 and the table has a single row, which this pass fills
                    // instead of the switch.
                    DateTime date = deLoanDate.DateTime.Date;
                    int count = 0;
                    int SalDay = 0;
                    // Rows are addressed by view row handle i and counted with DataRowCount. The
                    // loops assume the view shows every row of the table in the order added; a
                    // sort or filter would change which rows get written.
                    for (int i = 0; i < gviewInstallments.DataRowCount; i++)
                    {
                        // The first row's date comes from the loan date, exactly as in the
                        // counting walk. Every later row steps on from the previous date still
                        // held in date.
                        if (count == 0)
                        {
                            if (date.Day < 15)
                            {
                                date = new DateTime(date.Date.Year, date.Date.Month, 15);
                            }
                            else
                            {
                                int DayBeforEMI = DateTime.DaysInMonth(date.Year, date.Month);
                                date = new DateTime(date.Date.Year, date.Date.Month, DayBeforEMI);
                            }
                        }
                        else
                        {
                            if (DateTime.DaysInMonth(date.Year, date.Month) == date.Day)
                            {
                                if (date.Date.Month == 12)
                                {
                                    date = new DateTime(date.Date.Year + 1, 1, 15);
                                }
                                else
                                {
                                    date = new DateTime(date.Date.Year, date.Date.Month + 1, 15);
                                }

                            }
                            else
                            {
                                int DayBeforEMI = DateTime.DaysInMonth(date.Year, date.Month);
                                date = new DateTime(date.Date.Year, date.Date.Month, DayBeforEMI);
                            }
                        }

                        // count is raised on every row here, and only its first value matters. So
                        // this pass takes the same first step and the same later steps as the
                        // counting loop.
                        count++;

                        // When the lstFCDEnt entry with Id 100014 has Status set, its DefaultValue
                        // is the format string for the IID text; otherwise dd-MM-yyyy is used. ID
                        // receives the DateTime itself, and later rows read their dates back from
                        // ID, not from the IID text.
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                        {
                            // DefaultValue is passed to DateTime.ToString as a custom format, so
                            // text that is not a valid format makes ToString throw
                            // FormatException. The entry is looked up twice per row, once for
                            // Status and once here.
                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                        }
                        else
                        {
                            // IID is display text only; nothing in this method reads it back.
                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString("dd-MM-yyyy"));
                        }
                        // Interest on later rows comes from the day gap between this ID and the
                        // previous row's ID, so ID must hold the DateTime and not text.
                        gviewInstallments.SetRowCellValue(i, "ID", date.Date);
                        // Rows dated before the first due date only carry interest. INo is "0", P
                        // is 0, the payment equals the interest, and CP repeats OP, so the balance
                        // is not reduced. SalDay counts these rows so that instalment numbers
                        // after them can start again at 1.
                        if (date.Date < deEMIDAte.DateTime.Date)
                        {
                            // INo is written as text, and every interest-only row gets "0", so
                            // these rows share one number.
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(0));
                            // SalDay grows only on these rows. They all come before the first
                            // instalment row, because dates rise row by row and deEMIDAte is
                            // fixed.
                            SalDay++;
                            gviewInstallments.SetRowCellValue(i, "P", "0.00");
                            // i == 0 here means the very first stop fell before deEMIDAte. There
                            // is no earlier CP to open from, so OP is the loan amount.
                            if (i == 0)
                            {
                                // OP is written as text with two decimals, and every later read of
                                // it goes through Convert.ToDecimal.
                                gviewInstallments.SetRowCellValue(i, "OP", loanAmount.ToString("0.00"));
                                // RoundedInt holds the unrounded product loanAmount ×
                                // DailyInterest. The day count and the division by 36500 come
                                // next.
                                decimal RoundedInt = loanAmount * DailyInterest;
                                // The first row counts days from the loan date itself, so a first
                                // stop one day after the loan date earns one day's interest.
                                // Multiplication runs before the division by 36500: 100000 × 24 ×
                                // 16 / 36500 = 1052.05.
                                decimal Int = RoundedInt * Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID")).Subtract(deLoanDate.DateTime.Date).Days / 36500;
                                // Math.Round on a decimal rounds half to even and drops all
                                // decimals, so 1052.5 shows as 1052 and 1053.5 shows as 1054.
                                // Every amount in this schedule is kept in whole units.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Int));
                                // For interest-only rows the EMI cell is the interest alone, and
                                // txtEMI is not read.
                                gviewInstallments.SetRowCellValue(i, "EMI", Math.Round(Int));
                                // Rounding OP can move the balance. A loanAmount of 100000.60
                                // gives CP 100001, and from then on every OP and CP in this pass
                                // is a whole number.
                                gviewInstallments.SetRowCellValue(i, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))));
                            }
                            else
                            {
                                // OP comes from the previous row's CP, rounded to whole units.
                                // Each row needs the row before it fully written first, so the
                                // loop order matters.
                                gviewInstallments.SetRowCellValue(i, "OP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP"))));
                                // Interest runs on this row's OP, which is already rounded, so it
                                // does not compound: the earlier interest was paid in that row's
                                // EMI and never entered CP.
                                decimal RoundedInt = Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * DailyInterest;
                                // Interest here runs for the real gap in days since the previous
                                // row's ID date. From the 15th to month end that is DaysInMonth −
                                // 15; from month end to the 15th it is always 15. At 100000 and a
                                // txtIRR figure of 24: 15 days gives 986.30 → 986, 16 days (31-day
                                // month) gives 1052.05 → 1052, and 13 days (28-day February) gives
                                // 854.79 → 855.
                                decimal Int = RoundedInt * Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID")).Subtract(Convert.ToDateTime(gviewInstallments.GetRowCellValue(i - 1, "ID"))).Days / 36500;
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Int));
                                gviewInstallments.SetRowCellValue(i, "EMI", Math.Round(Int));
                                // CP again equals the rounded OP, so the balance stays the same
                                // across any run of interest-only rows.
                                gviewInstallments.SetRowCellValue(i, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))));
                            }
                        }
                        else
                        {
                            // Instalment numbers skip the interest-only rows. With two such rows,
                            // row index 2 gets INo 1 and row index 3 gets INo 2.
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1 - SalDay));
                            // With only one row, i == 0 is tested before the last-row test. That
                            // row follows the first-row rule, and the settlement branch below does
                            // not apply to it.
                            if (i == 0)
                            {
                                // Row 0 is an instalment only when the first stop is on or after
                                // deEMIDAte. The loan then has no interest-only rows, and INo
                                // starts at 1 here.
                                gviewInstallments.SetRowCellValue(i, "OP", loanAmount.ToString("0.00"));
                                decimal RoundedInt = loanAmount * DailyInterest;
                                // Example: a loan on 3 Jan with deEMIDAte 15 Jan. The first stop,
                                // 15 Jan, is not before deEMIDAte, so row 0 is an instalment
                                // carrying 12 days of interest: 100000 × 24 × 12 / 36500 = 789.04.
                                decimal Int = RoundedInt * Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID")).Subtract(deLoanDate.DateTime.Date).Days / 36500;
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Int));
                                // P uses the unrounded Int. Example: txtEMI 5000 and Int 986.30
                                // give P = Round(4013.70) = 4014, an Int cell of 986, and CP =
                                // 100000 − 4014 = 95986.
                                gviewInstallments.SetRowCellValue(i, "P", Math.Round(Convert.ToDecimal(txtEMI.Text) - Int));
                                // The EMI cell is txtEMI rounded to whole units, so 5000.40 shows
                                // here as 5000 while txtEMI keeps its two decimals.
                                gviewInstallments.SetRowCellValue(i, "EMI", Math.Round(Convert.ToDecimal(txtEMI.Text)));
                                // CP is computed from the stored OP and P cells, both read back
                                // through Convert.ToDecimal, and then rounded.
                                gviewInstallments.SetRowCellValue(i, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else if (i == gviewInstallments.DataRowCount - 1)
                            {
                                // The last row settles whatever balance is left, instead of
                                // splitting txtEMI into interest and P the way the middle rows do.
                                gviewInstallments.SetRowCellValue(i, "OP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP"))));
                                decimal RoundedInt = Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * DailyInterest;
                                decimal Int = RoundedInt * Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID")).Subtract(Convert.ToDateTime(gviewInstallments.GetRowCellValue(i - 1, "ID"))).Days / 36500;
                                // Int here is whatever txtEMI leaves after the previous CP is paid
                                // off. Example: txtEMI 5000 and a previous CP of 4800 give Int
                                // 200.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP"))));
                                // P takes the whole remaining balance, which is the previous CP
                                // rounded.
                                gviewInstallments.SetRowCellValue(i, "P", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP"))));
                                gviewInstallments.SetRowCellValue(i, "EMI", Math.Round(Convert.ToDecimal(txtEMI.Text)));
                                // OP and P are both Round(previous CP), so CP ends at exactly 0 on
                                // the last row.
                                gviewInstallments.SetRowCellValue(i, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else
                            {
                                // Middle instalment rows split txtEMI: first the interest on OP
                                // for the day gap, then the rest as P.
                                gviewInstallments.SetRowCellValue(i, "OP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP"))));
                                decimal RoundedInt = Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * DailyInterest;
                                // The day gap is measured from the previous row's ID, and that row
                                // may be interest-only. The first instalment after such rows
                                // therefore counts days from the last interest-only date.
                                decimal Int = RoundedInt * Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID")).Subtract(Convert.ToDateTime(gviewInstallments.GetRowCellValue(i - 1, "ID"))).Days / 36500;
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Int));
                                // P is txtEMI minus the unrounded Int, then rounded. As OP falls,
                                // Int falls and P grows. A shorter gap, such as 13 days in
                                // February against 16 days in a 31-day month, also leaves more of
                                // the payment for P.
                                gviewInstallments.SetRowCellValue(i, "P", Math.Round(Convert.ToDecimal(txtEMI.Text) - Int));
                                gviewInstallments.SetRowCellValue(i, "EMI", Math.Round(Convert.ToDecimal(txtEMI.Text)));
                                // CP = OP − P, rounded; the next row opens from this value.
                                gviewInstallments.SetRowCellValue(i, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                        }

                    }
                }
                else
                {
                    // Rows are filled by EMI type, then by lueIntType: "1", "3" (Flat), and "2" or
                    // "4" (Reducing). Any other interest type, or an EMI type outside "1" to "8",
                    // leaves the blank rows as added. The divisors are 100 times the periods in a
                    // year: 5200 weekly, 1200 monthly, 400 quarterly, 200 half yearly, 100 annual,
                    // 2400 for 15 days, 36500 daily.
                    for (int i = 0; i < gviewInstallments.DataRowCount; i++)
                    {
                        // Nothing in this loop writes lueEMIType, so every row takes the same
                        // case, even though the string is read again on each pass.
                        switch (Convert.ToString(lueEMIType.EditValue))
                        {
                            // Across cases "1" to "6" and "8", the interest types differ as
                            // follows. Type "1" charges interest on the original loanAmount and
                            // writes P as rounded text. Type "3" charges interest on the row's OP
                            // and keeps P unrounded. Types "2" and "4" split txtEMI into interest
                            // on OP plus P.
                            case "1":
                                {
                                    //Weekly
                                    if (lueIntType.EditValue.ToString() == "1")
                                    {
                                        // With check set, txtEMI keeps its text. The rows of this
                                        // branch do not read it, because their EMI cell is P +
                                        // Int.
                                        if (!check)
                                        {
                                            // Weekly interest is rounded before it is added,
                                            // unlike the formula above. Example: 52000 at 12 over
                                            // 52 gives 1000 + Round(120) = 1120.00. The same value
                                            // is written again on every row.
                                            txtEMI.Text = ((loanAmount / Tenure) + (Math.Round((loanAmount * DailyInterest) / 5200)) + (emi / Tenure)).ToString("0.00");
                                        }
                                        // INo is i + 1 as text. This path has no interest-only
                                        // rows, so numbering starts at 1.
                                        gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                        // Each date is deEMIDAte plus 7 × i days. Row 0 falls on
                                        // deEMIDAte, and with 52 rows the last one falls 357 days
                                        // after it.
                                        DateTime date = deEMIDAte.DateTime.Date.AddDays(((i) * 7));
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString("dd-MM-yyyy"));
                                        }
                                        // ID holds the DateTime. Unlike in the loan type "9" pass,
                                        // nothing in the switch reads ID back, since every date
                                        // here is computed from i.
                                        gviewInstallments.SetRowCellValue(i, "ID", date);
                                        if (i == 0)
                                        {
                                            // The first OP is loanAmount as text with two
                                            // decimals. Later rows copy the previous CP cell as it
                                            // is.
                                            gviewInstallments.SetRowCellValue(i, "OP", loanAmount.ToString("0.00"));
                                        }
                                        else
                                        {
                                            // OP is copied from the previous CP without rounding,
                                            // unlike the loan type "9" rows. Rows must therefore
                                            // be filled in ascending order of i.
                                            gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                        }
                                        // P is loanAmount / Tenure already rounded to two decimals
                                        // as text. Interest stays on the original loanAmount for
                                        // every row, so it does not fall as the balance falls.
                                        // After Tenure rows CP can be left with the rounding
                                        // remainder: 100000 over 3 gives P 33333.33, leaving CP
                                        // 0.01.
                                        gviewInstallments.SetRowCellValue(i, "P", (loanAmount / Tenure).ToString("0.00"));
                                        // Example: 52000 at 10 gives Round(100) = 100 on every
                                        // row, whatever the balance.
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round((loanAmount * DailyInterest) / 5200));
                                        // EMI is P + Int. With 52000 over 52 at 10 that is 1000 +
                                        // 100 = 1100.
                                        gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                        // CP is OP − P. In the example, row 0 leaves 51000, and
                                        // row 1 opens from it.
                                        gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                    }
                                    //Flat
                                    else if (lueIntType.EditValue.ToString() == "3")
                                    {
                                        // Flat rows do not rewrite txtEMI, so it keeps the
                                        // calEmiAmount figure set above, while each row's payment
                                        // is built from its own P and Int.
                                        gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                        DateTime date = deEMIDAte.DateTime.Date.AddDays(((i) * 7));
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString("dd-MM-yyyy"));
                                        }
                                        gviewInstallments.SetRowCellValue(i, "ID", date);

                                        if (i == 0)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", loanAmount.ToString("0.00"));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                        }
                                        // Flat here means principal is a fixed share of
                                        // loanAmount, while interest is charged on the row's OP.
                                        // The payment therefore shrinks row by row. P is kept
                                        // unrounded, so CP falls to zero up to decimal precision.
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))) * DailyInterest / 5200));
                                        gviewInstallments.SetRowCellValue(i, "P", (loanAmount / Convert.ToDecimal(txtTenure.Text)));
                                        // Example: 52000 over 52 at 10 gives row 0 Int 100 and EMI
                                        // 1100. Row 1 opens at 51000, so Int is Round(98.08) = 98
                                        // and EMI is 1098.
                                        gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                        gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                    }
                                    //Reducing
                                    else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                    {
                                        // The Int, P, EMI and CP steps below are the same in every
                                        // reducing case; only the divisor and the date step
                                        // differ. Here txtEMI is the calEmiAmount figure computed
                                        // with 52, unless check kept its text.
                                        gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                        DateTime date = deEMIDAte.DateTime.Date.AddDays(((i) * 7));
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString("dd-MM-yyyy"));
                                        }
                                        gviewInstallments.SetRowCellValue(i, "ID", date);

                                        if (i == 0)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", loanAmount.ToString("0.00"));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                        }

                                        // Rounding an Interest value that is already whole leaves
                                        // it unchanged, so both branches store Round(OP ×
                                        // DailyInterest / 5200).
                                        if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                        {
                                            decimal Interest = Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))) * DailyInterest / 5200);
                                            gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Interest));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))) * DailyInterest / 5200));
                                        }
                                        // Reducing rows pay txtEMI every time. Interest on the
                                        // current OP comes first, and the rest reduces the
                                        // balance. Nothing in this branch forces the last CP to
                                        // zero; it is whatever remains after Tenure payments of
                                        // txtEMI.
                                        gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal((gviewInstallments.GetRowCellValue(i, "Int")))));
                                        // EMI = (txtEMI − Int) + Int, so the cell equals txtEMI
                                        // exactly, two decimals included.
                                        gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                        // Example with txtEMI 1100 and OP 52000 at 10: Int 100, P
                                        // 1000, CP 51000. Row 1 then gets Int 98, P 1002 and CP
                                        // 49998.
                                        gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                    }
                                    break;
                                }
                            case "2":
                                {
                                    //Monthly
                                    if (lueIntType.EditValue.ToString() == "1")
                                    {
                                        // As in the weekly case, txtEMI is rewritten on every row,
                                        // and only when check is not set.
                                        if (!check)
                                        {
                                            // Interest is rounded before it is added, so the
                                            // result can differ from the formula above. For 100000
                                            // 0.50 over 12 at 12, using the plain amount 100050,
                                            // this gives 8337.50 + Round(1000.50) = 9337.50
                                            // against 9338.00 there, because Math.Round takes
                                            // 1000.50 to the even 1000.
                                            txtEMI.Text = ((loanAmount / Tenure) + (Math.Round((loanAmount * DailyInterest) / 1200)) + (emi / Tenure)).ToString("0.00");
                                        }
                                        gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                        // Each date is computed from deEMIDAte directly, not from
                                        // the previous row. AddMonths clamps to the month's last
                                        // day, so an EMI date of 31 Jan gives 28 or 29 Feb for row
                                        // 1 and back to 31 Mar for row 2.
                                        DateTime date = deEMIDAte.DateTime.Date.AddMonths(i);
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString("dd-MM-yyyy"));
                                        }
                                        // ID keeps the clamped date that AddMonths produced.
                                        gviewInstallments.SetRowCellValue(i, "ID", date);
                                        if (i == 0)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", loanAmount.ToString("0.00"));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                        }
                                        // P is text rounded to two decimals. 100000 over 12 gives
                                        // 8333.33, so twelve rows leave CP at 0.04.
                                        gviewInstallments.SetRowCellValue(i, "P", (loanAmount / Tenure).ToString("0.00"));
                                        // Example: 120000 at 12 gives 1200 every month.
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round((loanAmount * DailyInterest) / 1200));
                                        // EMI in that example is 10000 + 1200 = 11200 on every
                                        // row.
                                        gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                        // CP falls by P each month: 110000 after row 0, 100000
                                        // after row 1, and so on.
                                        gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));

                                    }
                                    //Flat
                                    else if (lueIntType.EditValue.ToString() == "3")
                                    {
                                        gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                        // Dates follow the same AddMonths(i) rule as interest type
                                        // "1", so each one is taken from deEMIDAte and clamped,
                                        // not chained from the previous row.
                                        DateTime date = deEMIDAte.DateTime.Date.AddMonths(i);
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString("dd-MM-yyyy"));
                                        }
                                        gviewInstallments.SetRowCellValue(i, "ID", date);
                                        if (i == 0)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", loanAmount.ToString("0.00"));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                        }
                                        // Example: 120000 over 12 at 12 gives Int 1200 on row 0,
                                        // 1100 on row 1 and 100 on the last row.
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))) * DailyInterest / 1200));
                                        gviewInstallments.SetRowCellValue(i, "P", (loanAmount / Convert.ToDecimal(txtTenure.Text)));
                                        // EMI falls with Int: 11200, then 11100, down to 10100 in
                                        // that example.
                                        gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                        gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                    }
                                    //Reducing
                                    else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                    {
                                        gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                        // txtEMI here is the calEmiAmount figure computed with 12
                                        // periods a year, unless check kept its text.
                                        DateTime date = deEMIDAte.DateTime.Date.AddMonths(i);
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString("dd-MM-yyyy"));
                                        }
                                        gviewInstallments.SetRowCellValue(i, "ID", date);
                                        if (i == 0)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", loanAmount.ToString("0.00"));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                        }
                                        // Either branch stores Round(OP × DailyInterest / 1200).
                                        if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                        {
                                            decimal Interest = Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))) * DailyInterest / 1200);
                                            gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Interest));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * DailyInterest) / 1200));
                                        }

                                        // Example with txtEMI 10000 and OP 100000 at 12: Int 1000,
                                        // P 9000, CP 91000. Row 1 then has Int 910, P 9090 and CP
                                        // 81910.
                                        gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal((gviewInstallments.GetRowCellValue(i, "Int")))));
                                        gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                        // CP is passed to the next row's OP unrounded, so any
                                        // decimals in txtEMI carry down the schedule.
                                        gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                    }
                                    break;
                                }
                            case "3":
                                {
                                    //Quaterly
                                    if (lueIntType.EditValue.ToString() == "1")
                                    {
                                        if (!check)
                                        {
                                            // Example: 100000 over 4 at 12 gives 25000 +
                                            // Round(3000) = 28000.00.
                                            txtEMI.Text = ((loanAmount / Tenure) + (Math.Round((loanAmount * DailyInterest) / 400)) + (emi / Tenure)).ToString("0.00");
                                        }
                                        gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                        // Each date is 3 × i months after deEMIDAte, clamped by
                                        // AddMonths. An EMI date of 31 Jan gives 30 Apr for row 1
                                        // and 31 Jul for row 2.
                                        DateTime date = deEMIDAte.DateTime.Date.AddMonths((3 * i));
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString("dd-MM-yyyy"));
                                        }
                                        gviewInstallments.SetRowCellValue(i, "ID", date);
                                        if (i == 0)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", loanAmount.ToString("0.00"));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                        }
                                        gviewInstallments.SetRowCellValue(i, "P", (loanAmount / Tenure).ToString("0.00"));
                                        // Example: 100000 at 12 gives 3000 a quarter on every row.
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round((loanAmount * DailyInterest) / 400));
                                        gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                        gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                    }
                                    //Flat
                                    else if (lueIntType.EditValue.ToString() == "3")
                                    {
                                        gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                        DateTime date = deEMIDAte.DateTime.Date.AddMonths((3 * i));
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString("dd-MM-yyyy"));
                                        }
                                        gviewInstallments.SetRowCellValue(i, "ID", date);
                                        if (i == 0)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", loanAmount.ToString("0.00"));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                        }
                                        // Example: 100000 over 4 at 12 gives Int 3000, 2250, 1500
                                        // and 750, as OP falls by 25000 each quarter.
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))) * DailyInterest / 400));
                                        // P divides by txtTenure parsed as a decimal, which holds
                                        // the same value as Tenure.
                                        gviewInstallments.SetRowCellValue(i, "P", (loanAmount / Convert.ToDecimal(txtTenure.Text)));
                                        gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                        gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                    }
                                    //Reducing
                                    else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                    {
                                        gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                        // txtEMI here comes from calEmiAmount with 4 periods a
                                        // year, unless check kept its text.
                                        DateTime date = deEMIDAte.DateTime.Date.AddMonths((3 * i));
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString("dd-MM-yyyy"));
                                        }
                                        gviewInstallments.SetRowCellValue(i, "ID", date);
                                        if (i == 0)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", loanAmount.ToString("0.00"));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                        }

                                        if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                        {
                                            decimal Interest = Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))) * DailyInterest / 400);
                                            gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Interest));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))) * DailyInterest / 400));
                                        }
                                        // Example with txtEMI 30000 and OP 100000 at 12: Int 3000,
                                        // P 27000, CP 73000. Row 1 then has Int Round(2190) = 2190
                                        // and P 27810.
                                        gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                        gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                        gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                    }
                                    break;
                                }
                            case "4":
                                {
                                    //Half Yearly
                                    if (lueIntType.EditValue.ToString() == "1")
                                    {
                                        if (!check)
                                        {
                                            // Example: 100000 over 2 at 12 gives 50000 +
                                            // Round(6000) = 56000.00.
                                            txtEMI.Text = ((loanAmount / Tenure) + (Math.Round((loanAmount * DailyInterest) / 200)) + (emi / Tenure)).ToString("0.00");
                                        }
                                        gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                        // Each date is 6 × i months after deEMIDAte. From 31 Aug,
                                        // row 1 is 28 Feb, or 29 Feb in a leap year, and row 2 is
                                        // back on 31 Aug.
                                        DateTime date = deEMIDAte.DateTime.Date.AddMonths((6 * i));
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString("dd-MM-yyyy"));
                                        }
                                        gviewInstallments.SetRowCellValue(i, "ID", date);
                                        if (i == 0)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", loanAmount.ToString("0.00"));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                        }
                                        gviewInstallments.SetRowCellValue(i, "P", (loanAmount / Tenure).ToString("0.00"));
                                        // Example: 100000 at 12 gives 6000 each half year.
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round((loanAmount * DailyInterest) / 200));
                                        gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                        gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));

                                    }
                                    //Flat
                                    else if (lueIntType.EditValue.ToString() == "3")
                                    {
                                        gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                        DateTime date = deEMIDAte.DateTime.Date.AddMonths((6 * i));
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString("dd-MM-yyyy"));
                                        }
                                        gviewInstallments.SetRowCellValue(i, "ID", date);
                                        if (i == 0)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", loanAmount.ToString("0.00"));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                        }
                                        // Example: 100000 over 2 at 12 gives Int 6000 on row 0 and
                                        // 3000 on row 1, where OP is 50000.
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))) * DailyInterest / 200));
                                        gviewInstallments.SetRowCellValue(i, "P", (loanAmount / Convert.ToDecimal(txtTenure.Text)));
                                        gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                        gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                    }
                                    //Reducing
                                    else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                    {
                                        gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                        // txtEMI here comes from calEmiAmount with 2 periods a
                                        // year, unless check kept its text.
                                        DateTime date = deEMIDAte.DateTime.Date.AddMonths((6 * i));
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString("dd-MM-yyyy"));
                                        }
                                        gviewInstallments.SetRowCellValue(i, "ID", date);

                                        if (i == 0)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", loanAmount.ToString("0.00"));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                        }
                                        if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                        {
                                            decimal Interest = Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))) * DailyInterest / 200);
                                            gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Interest));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))) * DailyInterest / 200));
                                        }

                                        // Example with txtEMI 54544 and OP 100000 at 12: Int 6000,
                                        // P 48544, CP 51456.
                                        gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                        gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                        gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                    }
                                    break;
                                }
                            case "5":
                                {
                                    // Annualy
                                    if (lueIntType.EditValue.ToString() == "1")
                                    {
                                        if (!check)
                                        {
                                            // Example: 100000 over 5 at 12 gives 20000 +
                                            // Round(12000) = 32000.00.
                                            txtEMI.Text = ((loanAmount / Tenure) + (Math.Round((loanAmount * DailyInterest) / 100)) + (emi / Tenure)).ToString("0.00");
                                        }
                                        gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                        // Each date is 12 × i months after deEMIDAte. From 29 Feb,
                                        // row 1 falls on 28 Feb, and row 4 lands on 29 Feb again
                                        // when that year is a leap year.
                                        DateTime date = deEMIDAte.DateTime.Date.AddMonths((12 * i));
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString("dd-MM-yyyy"));
                                        }
                                        gviewInstallments.SetRowCellValue(i, "ID", date);
                                        if (i == 0)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", loanAmount.ToString("0.00"));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                        }
                                        gviewInstallments.SetRowCellValue(i, "P", (loanAmount / Tenure).ToString("0.00"));
                                        // Example: 100000 at 12 gives 12000 each year.
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round((loanAmount * DailyInterest) / 100));
                                        gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                        gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                    }
                                    //Flat
                                    else if (lueIntType.EditValue.ToString() == "3")
                                    {
                                        gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                        DateTime date = deEMIDAte.DateTime.Date.AddMonths((12 * i));
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString("dd-MM-yyyy"));
                                        }
                                        gviewInstallments.SetRowCellValue(i, "ID", date);

                                        if (i == 0)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", loanAmount.ToString("0.00"));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                        }
                                        // Example: 100000 over 5 at 12 gives Int 12000, then 9600
                                        // on OP 80000, then 7200 on OP 60000.
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))) * DailyInterest / 100));
                                        gviewInstallments.SetRowCellValue(i, "P", (loanAmount / Convert.ToDecimal(txtTenure.Text)));
                                        gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                        gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                    }
                                    //Reducing
                                    else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                    {
                                        gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                        // txtEMI here comes from calEmiAmount with 1 period a
                                        // year, unless check kept its text.
                                        DateTime date = deEMIDAte.DateTime.Date.AddMonths((12 * i));
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString("dd-MM-yyyy"));
                                        }
                                        gviewInstallments.SetRowCellValue(i, "ID", date);
                                        if (i == 0)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", loanAmount.ToString("0.00"));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                        }

                                        if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                        {
                                            decimal Interest = Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))) * DailyInterest / 100);
                                            gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Interest));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))) * DailyInterest / 100));
                                        }

                                        // Example with txtEMI 27741 and OP 100000 at 12: Int
                                        // 12000, P 15741, CP 84259.
                                        gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                        gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                        gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                    }
                                    break;
                                }
                            case "6":
                                {
                                    //15 Days
                                    if (lueIntType.EditValue.ToString() == "1")
                                    {
                                        if (!check)
                                        {
                                            // Example: 120000 over 24 at 12 gives 5000 +
                                            // Round(600) = 5600.00.
                                            txtEMI.Text = ((loanAmount / Tenure) + (Math.Round((loanAmount * DailyInterest) / 2400)) + (emi / Tenure)).ToString("0.00");
                                        }
                                        gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                        // Type "6" steps a fixed 15 days from deEMIDAte. It does
                                        // not use the 15th/month-end dates that loan type "9"
                                        // uses.
                                        DateTime date = deEMIDAte.DateTime.Date.AddDays((i * 15));
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString("dd-MM-yyyy"));
                                        }
                                        gviewInstallments.SetRowCellValue(i, "ID", date);
                                        if (i == 0)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", loanAmount.ToString("0.00"));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                        }
                                        gviewInstallments.SetRowCellValue(i, "P", (loanAmount / Tenure).ToString("0.00"));
                                        // Example: 120000 at 12 gives 600 for every 15-day period.
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round((loanAmount * DailyInterest) / 2400));
                                        gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                        gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));

                                    }
                                    //Flat
                                    else if (lueIntType.EditValue.ToString() == "3")
                                    {
                                        gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                        // Dates step by 15 days, as for interest type "1", so 24
                                        // rows reach 345 days after deEMIDAte.
                                        DateTime date = deEMIDAte.DateTime.Date.AddDays((i * 15));
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString("dd-MM-yyyy"));
                                        }
                                        gviewInstallments.SetRowCellValue(i, "ID", date);
                                        if (i == 0)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", loanAmount.ToString("0.00"));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                        }
                                        // Example: 120000 over 24 at 12 gives Int 600 on row 0 and
                                        // Round(575) = 575 on row 1, where OP is 115000.
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))) * DailyInterest / 2400));
                                        gviewInstallments.SetRowCellValue(i, "P", (loanAmount / Convert.ToDecimal(txtTenure.Text)));
                                        gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                        gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                    }
                                    //Reducing
                                    else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                    {
                                        // txtEMI here comes from calEmiAmount with 24 periods a
                                        // year, unless check kept its text.
                                        gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                        DateTime date = deEMIDAte.DateTime.Date.AddDays((i * 15));
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString("dd-MM-yyyy"));
                                        }
                                        gviewInstallments.SetRowCellValue(i, "ID", date);

                                        if (i == 0)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", loanAmount.ToString("0.00"));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                        }

                                        if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                        {
                                            decimal Interest = Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))) * DailyInterest / 2400);
                                            gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Interest));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))) * DailyInterest / 2400));
                                        }

                                        // Example with txtEMI 5650 and OP 120000 at 12: Int 600, P
                                        // 5050, CP 114950. Row 1 then has Int Round(574.75) = 575
                                        // and P 5075.
                                        gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                        gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                        gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                    }
                                    break;
                                }
                            // Case "7" ignores lueIntType and check, and writes every cell itself
                            // from loanAmount and Tenure.
                            case "7":
                                {
                                    // One Time
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    // Only one row exists for type "7", so i is 0 and the date is
                                    // deEMIDAte itself. Tenure is not used to move the date here.
                                    DateTime date = deEMIDAte.DateTime.Date.AddMonths((i * Tenure));
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gviewInstallments.SetRowCellValue(i, "ID", date);
                                    // i is always 0 here, because Days is 1 for this EMI type.
                                    if (i == 0)
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", loanAmount.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                    }
                                    // P is the whole loan amount as text, so the single payment
                                    // repays everything.
                                    gviewInstallments.SetRowCellValue(i, "P", (loanAmount).ToString("0.00"));
                                    // One-time interest is a single month's interest times Tenure,
                                    // so Tenure is read as months. Example: 100000 at 12 for 6
                                    // gives Round(1000) × 6 = 6000. The row payment becomes 106000
                                    // and CP becomes 0. This case does not look at lueIntType.
                                    gviewInstallments.SetRowCellValue(i, "Int", (Convert.ToDecimal(Math.Round((loanAmount * DailyInterest) / 1200)) * Tenure));
                                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                    break;
                                }
                            case "8":
                                {
                                    // Daily
                                    if (lueIntType.EditValue.ToString() == "1")
                                    {
                                        if (!check)
                                        {
                                            // For daily type "1", txtEMI carries principal only.
                                            // Each row's EMI cell adds that day's interest on top.
                                            // Example: 36500 over 100 days gives txtEMI 365.00; at
                                            // 10 the daily interest is Round(36500 × 10 / 36500) =
                                            // 10, so the row EMI is 375.
                                            txtEMI.Text = ((loanAmount / Tenure)).ToString("0.00");
                                        }
                                        gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                        // Row i falls i days after deEMIDAte, so 100 rows end 99
                                        // days after it.
                                        DateTime date = deEMIDAte.DateTime.Date.AddDays(i);
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString("dd-MM-yyyy"));
                                        }
                                        gviewInstallments.SetRowCellValue(i, "ID", date);
                                        if (i == 0)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", loanAmount.ToString("0.00"));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                        }
                                        // P is loanAmount / Tenure as text, the same figure
                                        // written to txtEMI above when check is not set.
                                        gviewInstallments.SetRowCellValue(i, "P", (loanAmount / Tenure).ToString("0.00"));
                                        // Daily interest is rounded to whole units, so small
                                        // balances round to zero. 1000 at 12 gives 0.33, which
                                        // becomes 0.
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round((loanAmount * DailyInterest) / 36500));
                                        // EMI adds that day's rounded interest to P. Nothing in
                                        // this branch reads txtEMI back.
                                        gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                        // CP falls by P each day; with 36500 over 100 it steps
                                        // down by 365.
                                        gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                    }
                                    //Flat
                                    else if (lueIntType.EditValue.ToString() == "3")
                                    {
                                        gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                        DateTime date = deEMIDAte.DateTime.Date.AddDays(i);
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString("dd-MM-yyyy"));
                                        }
                                        gviewInstallments.SetRowCellValue(i, "ID", date);
                                        if (i == 0)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", loanAmount.ToString("0.00"));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                        }
                                        // Example: 36500 over 100 at 10. OP 36500 gives Int 10.
                                        // Row 5 has OP 34675 and 9.5, which Math.Round takes to
                                        // the even 10. Row 6 has OP 34310 and 9.4, so Int drops to
                                        // 9.
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))) * DailyInterest / 36500));
                                        // In that example P is exactly 365, so OP drops by 365 a
                                        // day with no remainder.
                                        gviewInstallments.SetRowCellValue(i, "P", (loanAmount / Convert.ToDecimal(txtTenure.Text)));
                                        gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                        gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                    }
                                    //Reducing
                                    else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                    {
                                        gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                        // txtEMI here comes from calEmiAmount with 365 periods a
                                        // year, unless check kept its text.
                                        DateTime date = deEMIDAte.DateTime.Date.AddDays(i);
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString("dd-MM-yyyy"));
                                        }
                                        gviewInstallments.SetRowCellValue(i, "ID", date);

                                        if (i == 0)
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", loanAmount.ToString("0.00"));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                        }

                                        // Either branch stores Round(OP × DailyInterest / 36500),
                                        // the interest for one day.
                                        if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                        {
                                            decimal Interest = Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))) * DailyInterest / 36500);
                                            gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Interest));
                                        }
                                        else
                                        {
                                            gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))) * DailyInterest / 36500));
                                        }

                                        // Example with txtEMI 370 and OP 36500 at 10: Int 10, P
                                        // 360, CP 36140.
                                        gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                        gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                        gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                    }
                                    break;
                                }
                            default:
                                {
                                    // No cell is written, so the rows keep whatever NewRow gave
                                    // them.
                                    break;
                                }
                        }
                    }
                }                
            }
        }


    }
}
