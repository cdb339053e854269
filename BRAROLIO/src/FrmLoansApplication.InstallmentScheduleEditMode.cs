/*
 * Rebuilds every row of the instalment grid from the loan fields on the form, for a loan being
 * edited. It first works out how many rows the schedule needs: one for balloon, the tenure for
 * other frequencies, plus extra interest-only rows for the mid-month/month-end loan type. It then
 * clears the bound DataTable, adds that many blank rows and, unless check is set, writes a fresh
 * EMI into txtEMI. Each row's values are then written through gviewInstallments.
 * Mid-month/month-end loans use actual-day interest and return early. All other loans go through a
 * switch on repayment frequency and interest type. Rows read txtEMI and the previous row's CP and
 * ID, so they are filled strictly from row 0 upward.
 */
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Data;
using Entities;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace BRAROLIO
{
    public partial class FrmLoansApplication : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds the instalment grid for a loan being edited. The grid rows are cleared and
        /// recreated from the tenure, then filled row by row. Each row reads the previous row's
        /// closing balance, so rows must be filled in index order. When check is true the EMI
        /// already in txtEMI is kept and only the rows are recalculated.
        /// </summary>
        private void CalDeatilInstallmentDetailsEditmode()
        {
            // Runs only when a repayment frequency is chosen and tenure and amount are non-zero,
            // so the divisions by tenure below never see zero. Tenure and amount must hold
            // numbers, since Convert throws FormatException on other text. txtIRR is not among the
            // tested fields and must also hold a number before this runs.
            if (lueEMIType.EditValue != "-1" && txtTenure.Text != string.Empty && Convert.ToInt32(txtTenure.Text) != 0 && txtLoanAmount.Text != string.Empty && Convert.ToDecimal(txtLoanAmount.Text) != Convert.ToDecimal(0))
            {
                // The loan amount is parsed once and reused for every row. Row 0 of every schedule
                // opens at this value, written as text with two decimals. Flat schedules also take
                // each row's principal share and interest from it, not from the running balance.
                decimal amount = Convert.ToDecimal(txtLoanAmount.Text);
                // IRR is an annual percentage. Every divisor below turns it into a per-period
                // rate: 1200 is 12 months × 100, 5200 is 52 weeks × 100, 400 is 4 quarters × 100,
                // 200 is 2 halves × 100, 100 is one year × 100, 2400 is 24 half-months × 100, and
                // 36500 is 365 days × 100.
                decimal IRR = Convert.ToDecimal(txtIRR.Text);
                // Tenure is an int, but every division below pairs it with a decimal amount. A
                // tenure of 12 on 100000 therefore gives 8333.333…, not a truncated integer
                // quotient. For balloon loans the same value counts months instead of instalments.
                int tenure = Convert.ToInt32(txtTenure.Text);
                decimal processingCharges = Convert.ToInt32(0);
                // For every frequency except balloon, tenure counts instalments, not months. A
                // weekly tenure of 52 gives 52 rows.
                int numberOfInstallments = 0;
                // The frequency code is compared as text. "7" is the only value routed to the
                // single-row balloon branch. Every other code, including ones the switch below has
                // no case for, takes the tenure as the row count.
                if (Convert.ToString(lueEMIType.EditValue) != "7")
                {
                    // For example, a monthly loan with tenure 12 starts at 12 rows. Only the
                    // mid-month/month-end loan type below can raise this count.
                    numberOfInstallments = tenure;
                    // Mid-month/month-end schedule. Due dates alternate between the 15th and the
                    // last day of each month. Every such date that falls before the EMI date adds
                    // one interest-only row ahead of the tenure rows.
                    if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                    {
                        // The counting pass starts from the loan date with its time dropped, so
                        // comparisons with the EMI date are by calendar day only.
                        DateTime date = deLoanDate.DateTime.Date;
                        // In this pass monthsAdded does two jobs. It counts the interest-only
                        // dates found, and while it is still 0 it marks that the first snap from
                        // the loan date has not happened yet.
                        int monthsAdded = 0;
                        // Counting pass. It walks the same date sequence as the filling loop
                        // below, so the row count and the filled dates stay in step. Example: loan
                        // on 10 Jan with EMI date 28 Feb steps to 15 Jan, 31 Jan and 15 Feb, all
                        // before 28 Feb, and adds 3 rows. The next step lands on 28 Feb, which is
                        // not earlier, and the loop stops.
                        while (date < deEMIDAte.DateTime.Date)
                        {
                            // Only the first step snaps from the loan date to the nearer
                            // half-month point. A loan on the 10th goes to the 15th of the same
                            // month, and a loan on or after the 15th goes to that month's last
                            // day.
                            if (monthsAdded == 0)
                            {
                                // The boundary is strict. A loan on the 14th snaps to the 15th,
                                // while a loan dated exactly the 15th snaps to the month end, not
                                // to the same day.
                                if (date.Day < 15)
                                {
                                    // For example, a loan dated 1 Mar gives a first half-month
                                    // point of 15 Mar.
                                    date = new DateTime(date.Date.Year, date.Date.Month, 15);
                                }
                                else
                                {
                                    // For example, a loan dated 20 Apr gives 30 Apr, because April
                                    // has 30 days.
                                    int days = DateTime.DaysInMonth(date.Year, date.Month);
                                    date = new DateTime(date.Date.Year, date.Date.Month, days);
                                }
                            }
                            else if (DateTime.DaysInMonth(date.Year, date.Month) == date.Day)
                            {
                                // A 31 Dec month end must roll into the next year. Without the
                                // year increment, month 13 would make the DateTime constructor
                                // throw, so 31 Dec 2024 steps to 15 Jan 2025.
                                if (date.Date.Month== 12)
                                    date = new DateTime(date.Date.Year+1, 1, 15);
                                else
                                    date =  new DateTime(date.Date.Year , date.Date.Month+1, 15);
                            }
                            else
                            {
                                // A date that is not month-end, which after the first step is
                                // always the 15th here, moves to that month's last day.
                                // DaysInMonth handles February and leap years, for example 29 in
                                // 2024.
                                int days = DateTime.DaysInMonth(date.Year, date.Month);
                                date = new DateTime(date.Date.Year, date.Date.Month, days);
                            }
                            // A date equal to or after the EMI date is not counted, and it also
                            // ends the while loop, so the EMI date's own slot stays a regular
                            // instalment.
                            if (date.Date < deEMIDAte.DateTime.Date)
                            {
                                // Both counters rise together. Once monthsAdded is above 0, later
                                // steps take the month-end and 15th branches instead of snapping
                                // from the loan date again.
                                monthsAdded++;
                                // Each counted date becomes one extra row ahead of the tenure
                                // rows. The fill loop later recognises these rows because their
                                // dates also fall before the EMI date.
                                numberOfInstallments++;
                            }
                        }
                    }
                }
                else //Balloon
                {
                    // Balloon repays everything in one row regardless of tenure. Here tenure is
                    // used only as a month count for the date and the interest.
                    numberOfInstallments = 1;
                    // Calculation type 5 leaves the EMI date the user picked. Any other balloon
                    // type moves the EMI date to one day before the tenure ends, so a loan on 10
                    // Jan with tenure 12 gets 9 Jan of the next year. That date becomes the single
                    // row's due date.
                    if (objC13001_AccountTypeDetailsEntitty.Calculations != 5)//Balloon other than bullet
                        deEMIDAte.DateTime = deLoanDate.DateTime.Date.AddMonths(tenure).AddDays(-1);

                }
                // The grid must already be bound to a DataTable, because the cast and Rows.Clear
                // assume it.
                DataTable dtInstallments = (DataTable)gridInstallments.DataSource;
                // Clearing drops every previous row, including any values typed into the grid. The
                // rows added next start blank, with every column DBNull until the fill loops write
                // it.
                dtInstallments.Rows.Clear();
                // Blank rows are added first. gviewInstallments.DataRowCount then drives every
                // fill loop, so the number of rows created here decides how many instalments get
                // values.
                for (int i = 0; i < numberOfInstallments; i++)
                {
                    // NewRow only builds a row that matches the table's columns. The row does not
                    // belong to the table until the Add on the next line.
                    DataRow dr = dtInstallments.NewRow();
                    // Each added row appears in the grid as an empty line. The fill loops address
                    // rows by their position, from 0 to the row count minus 1.
                    dtInstallments.Rows.Add(dr);
                }
                // The same table object is assigned back to the grid, so the rows just added are
                // the ones the view reads.
                gridInstallments.DataSource = dtInstallments;
                // With check false, the EMI is derived fresh. With check true, the value already
                // in txtEMI is reused by the rows below.
                if (!check)
                {
                    // Balloon skips the instalment formulas here. Its txtEMI is set in the else
                    // branch further down.
                    if (Convert.ToString(lueEMIType.EditValue) != "7")
                    {
                        // Both branches on Calculations test the interest type and loan type in
                        // the same order before writing txtEMI.
                        if (objC13001_AccountTypeDetailsEntitty.Calculations == 9)
                        {
                            // Interest type 1 is flat: interest on the original amount each period
                            // plus an equal principal share. Example: 120000 at 12% over 12 gives
                            // 10000 + 1200 = 11200.00.
                            if (lueIntType.EditValue.ToString() == "1")
                            {
                                // This flat formula always uses the monthly divisor 1200, whatever
                                // the frequency. For fixed-step flat schedules with check false,
                                // the switch below writes txtEMI again on every row with its own
                                // divisor and rounded interest, replacing this value. The
                                // mid-month/month-end branch returns before the switch, so for it
                                // this value stands.
                                txtEMI.Text = ((amount / tenure) + (amount * IRR / 1200) + (processingCharges / tenure)).ToString("0.00");
                            }
                            else
                            {
                                // The mid-month/month-end schedule passes 24 as the last argument
                                // to calEmiAmount. Other schedules pass a value by frequency: 12
                                // for "2", 4 for "3", 2 for "4", 1 for "5", 52 for "1", 24 for
                                // "6" and 365 for "8". Every other code falls back to 12.
                                if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                                    txtEMI.Text = calEmiAmount(amount, IRR, Convert.ToDecimal(txtTenure.Text), Convert.ToInt32(24)).ToString("0.00");
                                else
                                    txtEMI.Text = calEmiAmount(amount, IRR, Convert.ToDecimal(txtTenure.Text),
                                  lueEMIType.EditValue.ToString() == "2" ? 12 : lueEMIType.EditValue.ToString() == "3" ? 4 :
                                  lueEMIType.EditValue.ToString() == "4" ? 2 : lueEMIType.EditValue.ToString() == "5" ? 1 :
                                  lueEMIType.EditValue.ToString() == "1" ? 52 : lueEMIType.EditValue.ToString() == "6" ? 24 :
                                  lueEMIType.EditValue.ToString() == "8" ? 365 : 12).ToString("0.00");
                            }
                        }
                        else
                        {
                            // This branch is taken when Calculations is not 9. It runs the same
                            // interest-type and loan-type tests as the branch above.
                            if (lueIntType.EditValue.ToString() == "1")
                            {
                                // As above, this flat EMI uses the monthly divisor. For fixed-step
                                // schedules the switch's flat branches replace it when check is
                                // false.
                                txtEMI.Text = ((amount / tenure) + (amount * IRR / 1200) + (processingCharges / tenure)).ToString("0.00");
                            }
                            else
                            {
                                // The mid-month/month-end type passes 24 here as well, so txtEMI
                                // depends only on the interest type and frequency, not on
                                // Calculations.
                                if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                                    txtEMI.Text = calEmiAmount(amount, IRR, Convert.ToDecimal(txtTenure.Text), Convert.ToInt32(24)).ToString("0.00");
                                else
                                    txtEMI.Text = calEmiAmount(amount, IRR, Convert.ToDecimal(txtTenure.Text),
                                   lueEMIType.EditValue.ToString() == "2" ? 12 : lueEMIType.EditValue.ToString() == "3" ? 4 :
                                   lueEMIType.EditValue.ToString() == "4" ? 2 : lueEMIType.EditValue.ToString() == "5" ? 1 :
                                   lueEMIType.EditValue.ToString() == "1" ? 52 : lueEMIType.EditValue.ToString() == "6" ? 24 :
                                   lueEMIType.EditValue.ToString() == "8" ? 365 : 12).ToString("0.00");
                            }
                        }
                    }
                    else
                    {
                        // Balloon: the EMI shown is the principal alone. Interest is added only in
                        // the grid row.
                        txtEMI.Text = amount.ToString("0.00");
                    }
                }

                // The mid-month/month-end rows are filled here, and the method returns before the
                // frequency switch.
                if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                {
                    // The fill loop starts again from the loan date. It must repeat the counting
                    // pass's steps exactly, so that the rows marked interest-only are the same
                    // rows that were counted.
                    DateTime date = deLoanDate.DateTime.Date;
                    // Unlike the counting pass, here monthsAdded only tells whether the first snap
                    // from the loan date has happened. It is incremented on every row.
                    int monthsAdded = 0;
                    // ind starts at 0 and rises only on interest-only rows. It is then subtracted
                    // from the grid position to number the paying rows.
                    int ind = 0;
                    // The loop bound is the grid's data row count, read on every pass. It is the
                    // row count that the blank-row loop above produced.
                    for (int i = 0; i < gviewInstallments.DataRowCount; i++)
                    {


                        // Same stepping rules as the counting loop above. Changing one without the
                        // other would put dates on the wrong rows.
                        if (monthsAdded == 0)
                        {
                            // Only row 0 takes this branch. A loan dated on or after the 15th
                            // jumps to that month's end, for example 20 Apr to 30 Apr.
                            if (date.Day < 15)
                            {
                                date = new DateTime(date.Date.Year, date.Date.Month, 15);
                            }
                            else
                            {
                                int days = DateTime.DaysInMonth(date.Year, date.Month);
                                date = new DateTime(date.Date.Year, date.Date.Month, days);
                            }
                        }
                        else if (DateTime.DaysInMonth(date.Year, date.Month) == date.Day)
                        {
                            // The same December rollover as the counting pass: 31 Dec moves to 15
                            // Jan of the next year.
                            if (date.Date.Month == 12)
                                date = new DateTime(date.Date.Year + 1, 1, 15);
                            else
                                date = new DateTime(date.Date.Year, date.Date.Month + 1, 15);
                        }
                        else
                        {
                            // After the first row, a date that is not a month end is the 15th, and
                            // it moves to that month's last day. For example, 15 Feb 2023 moves to
                            // 28 Feb.
                            int days = DateTime.DaysInMonth(date.Year, date.Month);
                            date = new DateTime(date.Date.Year, date.Date.Month, days);
                        }
                        // Incrementing on every row, paying rows included, keeps each later row on
                        // the 15th/month-end alternation instead of snapping from the loan date
                        // again.
                        monthsAdded++;
                        // The entry with Id 100014 must exist in lstFCDEnt. Otherwise Find returns
                        // null and reading Status throws. When its Status is true, its
                        // DefaultValue is used as the date format string.
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                        else
                            gviewInstallments.SetRowCellValue(i, "IID", date.Date.ToString("dd-MM-yyyy"));
                        // ID keeps the real DateTime, and later rows read it back to count days.
                        // IID is only the display text.
                        gviewInstallments.SetRowCellValue(i, "ID", date.Date);
                        // Rows before the EMI date carry interest only. Their INo is "0",
                        // principal is 0, and the closing balance equals the opening balance.
                        if (date.Date < deEMIDAte.DateTime.Date)
                        {
                            // INo "0" marks an interest-only row. Paying rows are numbered from 1
                            // in the else branch below.
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(0));
                            // ind counts the interest-only rows, so that the first paying row is
                            // numbered 1 and not by its grid position.
                            ind++;
                            // P is written as the text "0.00" here, while paying rows store a
                            // rounded decimal. Readers of P go through Convert.ToDecimal, which
                            // accepts both.
                            gviewInstallments.SetRowCellValue(i, "P", "0.00");
                            // Row 0 has no earlier due date, so its day count runs from the loan
                            // date. Every later row counts from the previous row's ID.
                            if (i == 0)
                            {
                                // OP is stored as text with two decimals. The CP below parses it
                                // back and rounds it, so 100000.50 carries forward as 100000,
                                // because halves round to even.
                                gviewInstallments.SetRowCellValue(i, "OP", amount.ToString("0.00"));
                                // intres is the balance times the annual percentage. Dividing by
                                // 36500 and multiplying by the day count then turns it into
                                // interest for the days actually elapsed.
                                var intres = Convert.ToDecimal(amount) * IRR;
                                // Actual-day interest on the amount, counted from the loan date to
                                // this due date. Example: 100000 at 12% for 5 days (10 Jan to 15
                                // Jan) gives 100000 × 12 × 5 / 36500 = 164.38, which rounds to
                                // 164.
                                decimal intPaid = Convert.ToDecimal(intres) * (decimal)(Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID")).Subtract(deLoanDate.DateTime.Date).Days) / 36500;
                                // Math.Round on decimal with no mode rounds halves to even, so 2.5
                                // becomes 2 and 3.5 becomes 4.
                                gviewInstallments.SetRowCellValue(i, "Int", (Math.Round(intPaid)));
                                // On an interest-only row the instalment is the interest alone, so
                                // EMI and Int hold the same rounded figure.
                                gviewInstallments.SetRowCellValue(i, "EMI", (Math.Round(intPaid)));
                                // No principal is repaid, so the closing balance is the opening
                                // balance rounded to a whole unit. The next row's OP then starts
                                // from this figure.
                                gviewInstallments.SetRowCellValue(i, "CP", (Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")))));
                            }
                            else
                            {
                                // The opening balance is the previous row's closing balance
                                // rounded to a whole unit, so row i-1 must already be filled.
                                gviewInstallments.SetRowCellValue(i, "OP", (Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP")))));
                              
                                // Later interest-only rows charge interest on their own OP. That
                                // OP is the same whole-unit balance carried down from row 0.
                                var intres = Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR;
                                // Interest covers the days since the previous due date. From 15
                                // Jan to 31 Jan is 16 days; from 31 Jan to 15 Feb is 15 days.
                                decimal intPaid = Convert.ToDecimal(intres) * (decimal)(Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID")).Subtract(Convert.ToDateTime(gviewInstallments.GetRowCellValue(i - 1, "ID")))).Days / 36500;
                                // Int is rounded to a whole unit with halves to even, the same as
                                // on row 0.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(intPaid));
                                // EMI again equals the interest, because an interest-only row
                                // repays nothing.
                                gviewInstallments.SetRowCellValue(i, "EMI", Math.Round(intPaid));
                                // The balance passes through unchanged, so every interest-only row
                                // has the same OP and CP.
                                gviewInstallments.SetRowCellValue(i, "CP", (Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")))));
                            }
                        }
                        else
                        {
                            // Example: with 3 interest-only rows, grid row i=3 gets INo 1.
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1 - ind));

                            // A paying row 0 occurs only when the first half-month point is
                            // already on or after the EMI date, so no interest-only rows were
                            // counted. Its interest still runs from the loan date.
                            if (i == 0)
                            {
                                // As on every row 0, OP is the loan amount as two-decimal text.
                                gviewInstallments.SetRowCellValue(i, "OP", amount.ToString("0.00"));
                                var intres = Convert.ToDecimal(amount) * IRR;
                                // Example: loan on 20 Apr and first point 30 Apr give 10 days, so
                                // 100000 at 12% accrues 100000 × 12 × 10 / 36500 = 328.77.
                                decimal intPaid = Convert.ToDecimal(intres) * (decimal)(Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID")).Subtract(deLoanDate.DateTime.Date).Days) / 36500;
                                // Int stores the rounded interest, for example 329 from 328.77.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(intPaid));
                                // Principal is the EMI minus the unrounded interest. The rounded
                                // interest is what gets stored in Int, so P + Int can differ from
                                // EMI by under one unit.
                                gviewInstallments.SetRowCellValue(i, "P", (Math.Round(Convert.ToDecimal(txtEMI.Text) - intPaid)));
                                // EMI shows txtEMI rounded to a whole unit, for example 9000.40 as
                                // 9000. P above was taken from the unrounded txtEMI.
                                gviewInstallments.SetRowCellValue(i, "EMI", Math.Round(Convert.ToDecimal(txtEMI.Text)));
                                // CP is OP minus the stored P, rounded, and it becomes the next
                                // row's OP after that row rounds it again.
                                gviewInstallments.SetRowCellValue(i, "CP", (Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")))));

                            }
                            else if (i == (gviewInstallments.DataRowCount - 1))
                            {
                                // OP again takes the previous CP rounded to a whole unit, which is
                                // why the final P below can clear it to 0.
                                gviewInstallments.SetRowCellValue(i, "OP", (Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP")))));
                                var intres = Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR;
                                decimal intPaid = Convert.ToDecimal(intres) * (decimal)(Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID")).Subtract(Convert.ToDateTime(gviewInstallments.GetRowCellValue(i - 1, "ID")))).Days / 36500;

                                // Int here reads the previous row's CP before P is written, so it
                                // must stay ahead of the P line.
                                gviewInstallments.SetRowCellValue(i, "Int", (Math.Round(Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP")))));
                                // The final principal is the whole balance carried in, whatever
                                // the usual EMI split would have given. Any rounding drift from
                                // earlier rows is settled here.
                                gviewInstallments.SetRowCellValue(i, "P", (Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP")))));
                                // The EMI column shows the usual rounded EMI even on the last row,
                                // while P and Int hold the closing split.
                                gviewInstallments.SetRowCellValue(i, "EMI", (Math.Round(Convert.ToDecimal(txtEMI.Text))));
                                // With P equal to the carried balance, OP − P comes to 0, provided
                                // OP and the previous CP were rounded alike.
                                gviewInstallments.SetRowCellValue(i, "CP", (Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")))));
                            }
                            else
                            {
                                // Middle paying rows open at the previous CP rounded to a whole
                                // unit.
                                gviewInstallments.SetRowCellValue(i, "OP", (Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP")))));
                                var intres = Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR;
                                // Days are counted between this row's ID and the previous row's
                                // ID. Those gaps alternate around 15 or 16 days, so the interest
                                // varies row to row even on a similar balance.
                                decimal intPaid = Convert.ToDecimal(intres) * (decimal)(Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID")).Subtract(Convert.ToDateTime(gviewInstallments.GetRowCellValue(i - 1, "ID")))).Days / 36500;
                                gviewInstallments.SetRowCellValue(i, "Int", (Math.Round(intPaid)));
                                // Example: OP 100000 at 12% over 16 days gives 526.03 interest.
                                // With txtEMI 9000, P is round(9000 − 526.03) = 8474, and CP
                                // becomes 91526.
                                gviewInstallments.SetRowCellValue(i, "P", (Math.Round(Convert.ToDecimal(txtEMI.Text) - intPaid)));
                                gviewInstallments.SetRowCellValue(i, "EMI", (Math.Round(Convert.ToDecimal(txtEMI.Text))));
                                // CP must be written last on the row, since the next pass reads it
                                // as its OP.
                                gviewInstallments.SetRowCellValue(i, "CP", (Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")))));
                            }
                        }
                    }
                    // Returning here keeps the frequency switch below from overwriting the
                    // mid-month/month-end rows with fixed-step dates.
                    return;
                }
                // Fixed-step schedules. Each case sets dates by adding a whole period to the EMI
                // date times the row index, so row 0 falls on the EMI date itself.
                for (int i = 0; i < gviewInstallments.DataRowCount; i++)
                {
                    // The frequency is read on every row. A code with no case here, or an interest
                    // type outside the values tested in a case, leaves that row blank.
                    switch (Convert.ToString(lueEMIType.EditValue))
                    {
                        case "1"://Weekly
                            // Flat interest: the same interest every row, worked from the original
                            // amount and not the balance.
                            if (lueIntType.EditValue.ToString() == "1")
                            {
                                if (!check)
                                {
                                    // Recomputed on every row when check is false. The result is
                                    // the same each time because it uses only amount, IRR and
                                    // tenure. Only the interest part is rounded here; the
                                    // principal share keeps its fraction.
                                    txtEMI.Text = (amount / (decimal)tenure + Math.Round(amount * IRR / 5200) + (processingCharges / (decimal)tenure)).ToString("0.00");
                                }
                                // Fixed-step schedules have no interest-only rows, so INo is
                                // simply the grid position plus one.
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                // The EMI date is copied and then stripped to midnight, so every
                                // stored ID is a pure date.
                                var dt = deEMIDAte.DateTime;
                                dt = dt.Date;
                                // Row i falls i weeks after the EMI date. Example: an EMI date of
                                // 1 Mar puts row 2 on 15 Mar.
                                var a = dt.AddDays(i * 7);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                else
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString("dd-MM-yyyy"));
                                // ID holds the DateTime value itself, while IID holds the
                                // formatted text shown to the user.
                                gviewInstallments.SetRowCellValue(i, "ID", a);
                                // Only row 0 starts from the loan amount. Every later row opens
                                // with whatever the previous row left in CP.
                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", amount.ToString("0.00"));
                                }
                                else
                                {
                                    // The previous CP is copied as it stands, without rounding,
                                    // unlike the mid-month branch.
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }
                                // The principal share is stored as text rounded to 2 places, and
                                // the later Convert.ToDecimal reads it back. Example: 100000 over
                                // 12 gives 8333.33 per row, so 12 rows repay 99999.96 and CP ends
                                // at 0.04.
                                gviewInstallments.SetRowCellValue(i, "P", (amount / (decimal)tenure).ToString("0.00"));
                                // Flat weekly interest is the same on every row. Example: 52000 at
                                // 10% gives 52000 × 10 / 5200 = 100.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round((amount * IRR / 5200)));
                                // With P stored as 1000.00 and Int 100, this row's EMI is 1100. It
                                // matches the txtEMI written above for the same inputs.
                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                // CP falls by the same rounded share each week, for example 52000
                                // to 51000 to 50000.
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else if (lueIntType.EditValue.ToString() == "3")
                            {

                                // This interest type keeps the principal share fixed and charges
                                // interest on the running balance, so the EMI falls from row to
                                // row.
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                var dt = deEMIDAte.DateTime;
                                dt = dt.Date;
                                var a = dt.AddDays(i * 7);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                else
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString("dd-MM-yyyy"));
                                gviewInstallments.SetRowCellValue(i, "ID", a);
                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", amount.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }
                                // Interest is on this row's OP. Example: 52000 at 10% gives 100 on
                                // row 0; on row 1, OP 51000 gives 98.08, stored as 98.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR / 5200));
                                // P here is the raw quotient, not text rounded to 2 places, so CP
                                // keeps every decimal place.
                                gviewInstallments.SetRowCellValue(i, "P", amount / Convert.ToDecimal(txtTenure.Text));
                                // EMI is rebuilt from P and Int on every row, so it follows the
                                // falling interest, for example 1100 then 1098.
                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));

                            }
                            else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                            {
                                // This interest type keeps the instalment fixed at txtEMI and
                                // splits it into interest on the balance plus principal for the
                                // rest.
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                var dt = deEMIDAte.DateTime;
                                dt = dt.Date;
                                var a = dt.AddDays(i * 7);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                else
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString("dd-MM-yyyy"));
                                gviewInstallments.SetRowCellValue(i, "ID", a);
                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", amount.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }

                                // Both branches store the same value, because rounding an already
                                // rounded number changes nothing.
                                if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                {
                                    // The cumulative branch rounds the interest before storing it;
                                    // the second Math.Round has nothing left to change.
                                    var intPaid = Math.Round(((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR / 5200)));
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round(intPaid));
                                }
                                else
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR / 5200));

                                // P is worked before EMI, and EMI is rebuilt as P + Int, which
                                // gives back txtEMI.
                                gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                // P is txtEMI minus the rounded Int, so this sum gives back txtEMI
                                // exactly on every row.
                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                // CP feeds the next row's OP, so it must be the last value set on
                                // this row.
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            break;
                        case "2"://Monthly
                            if (lueIntType.EditValue.ToString() == "1")
                            {
                                if (!check)
                                {
                                    // Monthly flat example: 60000 at 10% over 12 gives 5000 +
                                    // round(500) = 5500.00 in txtEMI.
                                    txtEMI.Text = (amount / (decimal)tenure + Math.Round(amount * IRR / 1200) + (processingCharges / (decimal)tenure)).ToString("0.00");
                                }
                                // Rows are numbered 1 to tenure in grid order.
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                var dt = deEMIDAte.DateTime;
                                dt = dt.Date;
                                // AddMonths clamps to the month's end. An EMI date of 31 Jan gives
                                // 28 or 29 Feb for row 1 and 31 Mar for row 2, because each row is
                                // counted from the EMI date and not from the previous row.
                                var a = dt.AddMonths(i);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                else
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString("dd-MM-yyyy"));
                                // The clamped month-end dates described above are what gets stored
                                // in ID.
                                gviewInstallments.SetRowCellValue(i, "ID", a);
                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", amount.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }
                                // The principal share is stored as two-decimal text, for example
                                // 60000 over 12 as 5000.00, and parsed back for EMI and CP.
                                gviewInstallments.SetRowCellValue(i, "P", (amount / (decimal)tenure).ToString("0.00"));
                                // Flat monthly interest uses the original amount, for example
                                // 60000 × 10 / 1200 = 500 on every row.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round((amount * IRR / 1200)));
                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                // With an even split such as 5000.00, CP reaches exactly 0 after
                                // 12 rows.
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else if (lueIntType.EditValue.ToString() == "3")
                            {
                                // Fixed principal with interest on the running balance, as in the
                                // weekly case, with monthly dates and the 1200 divisor.
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                var dt = deEMIDAte.DateTime;
                                dt = dt.Date;
                                var a = dt.AddMonths(i);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                else
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString("dd-MM-yyyy"));
                                gviewInstallments.SetRowCellValue(i, "ID", a);
                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", amount.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }
                                // Example: 120000 at 12% over 12 has P 10000. Row 0 charges 1200
                                // interest, and row 1, on OP 110000, charges 1100.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR / 1200));
                                // P is the raw quotient from txtTenure, for example 100000 / 12 =
                                // 8333.333…. The balance therefore ends within a residue far below
                                // 0.01.
                                gviewInstallments.SetRowCellValue(i, "P", amount / Convert.ToDecimal(txtTenure.Text));
                                // EMI falls as interest falls, for example 11200 then 11100 for
                                // the loan above.
                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                            {
                                // Fixed instalment from txtEMI, split into interest on the balance
                                // and principal for the rest, with monthly dates.
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                var dt = deEMIDAte.DateTime;
                                dt = dt.Date;
                                var a = dt.AddMonths(i);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                else
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString("dd-MM-yyyy"));
                                gviewInstallments.SetRowCellValue(i, "ID", a);
                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", amount.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }

                                if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                {
                                    // Monthly interest on the opening balance. 100000 at 12% gives
                                    // 1000.
                                    var intPaid = (Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR / 1200));
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round(intPaid));
                                }
                                else
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR / 1200));

                                // Example: with txtEMI 8884.88 on 100000 at 12%, row 0 has Int
                                // 1000 and P 7884.88.
                                gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                // For that example CP is 92115.12. Row 1 then charges
                                // round(921.1512) = 921 and repays 7963.88.
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            break;
                        case "3"://Quaterly
                            if (lueIntType.EditValue.ToString() == "1")
                            {
                                if (!check)
                                {
                                    // Quarterly flat example: 100000 at 12% over 4 quarters gives
                                    // 25000 + round(3000) = 28000.00.
                                    txtEMI.Text = (amount / (decimal)tenure + Math.Round(amount * IRR / 400) + (processingCharges / (decimal)tenure)).ToString("0.00");
                                }
                                // Each row is one quarter; row i is numbered i + 1.
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                var dt = deEMIDAte.DateTime;
                                dt = dt.Date;
                                // Quarterly rows are 3 months apart, counted from the EMI date
                                // with the same month-end clamping as AddMonths.
                                var a = dt.AddMonths(i * 3);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                else
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString("dd-MM-yyyy"));
                                gviewInstallments.SetRowCellValue(i, "ID", a);
                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", amount.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }
                                // For the example above the principal share is 25000.00 per
                                // quarter.
                                gviewInstallments.SetRowCellValue(i, "P", (amount / (decimal)tenure).ToString("0.00"));
                                // Flat quarterly interest on the original amount: 100000 × 12 /
                                // 400 = 3000 on every row.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round((amount * IRR / 400)));
                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                // CP falls 100000, 75000, 50000, 25000, 0 across the four rows.
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else if (lueIntType.EditValue.ToString() == "3")
                            {
                                // Fixed principal with interest on the balance, at quarterly steps
                                // and the 400 divisor.
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                var dt = deEMIDAte.DateTime;
                                dt = dt.Date;
                                var a = dt.AddMonths(i * 3);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                else
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString("dd-MM-yyyy"));
                                gviewInstallments.SetRowCellValue(i, "ID", a);
                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", amount.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }
                                // Example: after one quarter of 100000 over 4 at 12%, OP 75000
                                // charges 2250.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR / 400));
                                // P is again the raw quotient of amount by txtTenure, so it is the
                                // same on every row.
                                gviewInstallments.SetRowCellValue(i, "P", amount / Convert.ToDecimal(txtTenure.Text));
                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                            {
                                // Fixed instalment from txtEMI, with quarterly dates and the 400
                                // divisor for interest.
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                var dt = deEMIDAte.DateTime;
                                dt = dt.Date;
                                var a = dt.AddMonths(i * 3);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                else
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString("dd-MM-yyyy"));
                                gviewInstallments.SetRowCellValue(i, "ID", a);
                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", amount.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }
                                if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                {
                                    // 100000 at 12% gives 3000 for the first quarter.
                                    var intPaid = Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR / 400);
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round(intPaid));
                                }
                                else
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR / 400));

                                // The remainder of txtEMI after that quarter's interest repays
                                // principal, so the principal part grows as the balance falls.
                                gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            break;
                        case "4"://Half Yearly
                            if (lueIntType.EditValue.ToString() == "1")
                            {
                                if (!check)
                                {
                                    // Half-yearly flat example: 100000 at 10% over 4 halves gives
                                    // 25000 + round(5000) = 30000.00.
                                    txtEMI.Text = (amount / (decimal)tenure + Math.Round(amount * IRR / 200) + (processingCharges / (decimal)tenure)).ToString("0.00");
                                }
                                // Each row is one half-year; row i is numbered i + 1.
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                var dt = deEMIDAte.DateTime;
                                dt = dt.Date;
                                // Half-yearly rows are 6 months apart.
                                var a = dt.AddMonths(i * 6);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                else
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString("dd-MM-yyyy"));
                                gviewInstallments.SetRowCellValue(i, "ID", a);
                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", amount.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }
                                // For the example above each row repays 25000.00 of principal.
                                gviewInstallments.SetRowCellValue(i, "P", (amount / (decimal)tenure).ToString("0.00"));
                                // Flat half-yearly interest on the original amount: 100000 × 10 /
                                // 200 = 5000 on every row.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round((amount * IRR / 200)));
                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else if (lueIntType.EditValue.ToString() == "3")
                            {
                                // Fixed principal with interest on the balance, at six-month steps
                                // and the 200 divisor.
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                var dt = deEMIDAte.DateTime;
                                dt = dt.Date;
                                var a = dt.AddMonths(i * 6);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                else
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString("dd-MM-yyyy"));
                                gviewInstallments.SetRowCellValue(i, "ID", a);
                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", amount.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }
                                // Example: OP 75000 at 10% gives 75000 × 10 / 200 = 3750 for that
                                // half-year.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR / 200));
                                gviewInstallments.SetRowCellValue(i, "P", amount / Convert.ToDecimal(txtTenure.Text));
                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                            {
                                // Fixed instalment from txtEMI, with six-month dates and the 200
                                // divisor.
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                var dt = deEMIDAte.DateTime;
                                dt = dt.Date;
                                var a = dt.AddMonths(i * 6);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                else
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString("dd-MM-yyyy"));
                                gviewInstallments.SetRowCellValue(i, "ID", a);
                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", amount.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }

                                if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                {
                                    // 100000 at 10% gives 5000 for the first half-year.
                                    var intPaid = Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR / 200);
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round(intPaid));
                                }
                                else
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR / 200));

                                // P is the part of txtEMI left after that half-year's interest.
                                gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            break;
                        case "5":// Yearly
                            if (lueIntType.EditValue.ToString() == "1")
                            {
                                if (!check)
                                {
                                    // Yearly flat example: 100000 at 10% over 5 years gives 20000
                                    // + round(10000) = 30000.00.
                                    txtEMI.Text = (amount / (decimal)tenure + Math.Round(amount * IRR / 100) + (processingCharges / (decimal)tenure)).ToString("0.00");
                                }
                                // Each row is one year; row i is numbered i + 1.
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                var dt = deEMIDAte.DateTime;
                                dt = dt.Date;
                                // Yearly rows are 12 months apart. An EMI date of 29 Feb gives 28
                                // Feb in years that are not leap years.
                                var a = dt.AddMonths(i * 12);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                else
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString("dd-MM-yyyy"));
                                gviewInstallments.SetRowCellValue(i, "ID", a);
                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", amount.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }
                                // For that example each row repays 20000.00 of principal.
                                gviewInstallments.SetRowCellValue(i, "P", (amount / (decimal)tenure).ToString("0.00"));
                                // Flat yearly interest is the full annual percentage of the
                                // original amount, 10000 in the example, on every row.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round((amount * IRR / 100)));
                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else if (lueIntType.EditValue.ToString() == "3")
                            {
                                // Fixed principal with interest on the balance, at yearly steps
                                // and the 100 divisor.
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                var dt = deEMIDAte.DateTime;
                                dt = dt.Date;
                                var a = dt.AddMonths(i * 12);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                else
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString("dd-MM-yyyy"));
                                gviewInstallments.SetRowCellValue(i, "ID", a);
                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", amount.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }
                                // Example: OP 80000 at 10% gives 8000 for that year.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR / 100));
                                gviewInstallments.SetRowCellValue(i, "P", amount / Convert.ToDecimal(txtTenure.Text));
                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                            {
                                // Fixed instalment from txtEMI, with yearly dates and the 100
                                // divisor.
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                var dt = deEMIDAte.DateTime;
                                dt = dt.Date;
                                var a = dt.AddMonths(i * 12);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                else
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString("dd-MM-yyyy"));
                                gviewInstallments.SetRowCellValue(i, "ID", a);
                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", amount.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }
                                if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                {
                                    // 100000 at 10% gives 10000 for the first year.
                                    var intPaid = Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR / 100);
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round(intPaid));
                                }
                                else
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR / 100));

                                // The rest of txtEMI after the year's interest repays principal.
                                gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            break;
                        case "6":// Half Monthly
                            if (lueIntType.EditValue.ToString() == "1")
                            {
                                if (!check)
                                {
                                    // Half-monthly flat example: 120000 at 12% over 24 gives 5000
                                    // + round(600) = 5600.00.
                                    txtEMI.Text = (amount / (decimal)tenure + Math.Round(amount * IRR / 2400) + (processingCharges / (decimal)tenure)).ToString("0.00");
                                }
                                // Each row is one 15-day step; row i is numbered i + 1.
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                var dt = deEMIDAte.DateTime;
                                dt = dt.Date;
                                // Half-monthly here is a fixed 15-day step. It does not snap to
                                // the 15th or the month end.
                                var a = dt.AddDays(i * 15);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                else
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString("dd-MM-yyyy"));
                                gviewInstallments.SetRowCellValue(i, "ID", a);
                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", amount.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }
                                // For that example each row repays 5000.00 of principal.
                                gviewInstallments.SetRowCellValue(i, "P", (amount / (decimal)tenure).ToString("0.00"));
                                // Flat half-monthly interest on the original amount: 120000 × 12 /
                                // 2400 = 600 on every row.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round((amount * IRR / 2400)));
                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else if (lueIntType.EditValue.ToString() == "3")
                            {
                                // Fixed principal with interest on the balance, at 15-day steps
                                // and the 2400 divisor.
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                var dt = deEMIDAte.DateTime;
                                dt = dt.Date;
                                var a = dt.AddDays(i * 15);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                else
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString("dd-MM-yyyy"));
                                gviewInstallments.SetRowCellValue(i, "ID", a);
                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", amount.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }
                                // Example: OP 115000 at 12% gives 575 for that half-month.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR / 2400));
                                gviewInstallments.SetRowCellValue(i, "P", amount / Convert.ToDecimal(txtTenure.Text));
                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                            {
                                // Fixed instalment from txtEMI, with 15-day dates and the 2400
                                // divisor.
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                var dt = deEMIDAte.DateTime;
                                dt = dt.Date;
                                var a = dt.AddDays(i * 15);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                else
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString("dd-MM-yyyy"));
                                gviewInstallments.SetRowCellValue(i, "ID", a);
                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", amount.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }

                                if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                {
                                    // 120000 at 12% gives 600 for the first half-month.
                                    var intPaid = Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR / 2400);
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round(intPaid));
                                }
                                else
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR / 2400));

                                // The rest of txtEMI after that interest repays principal.
                                gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            break;
                        // Balloon has a single row (i is 0), so the date is the EMI date, which
                        // was set earlier for types other than calculation 5.
                        case "7":// BALLOON
                            // The balloon case runs once, since there is only one row, and that
                            // row is numbered 1.
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                            var bdt = deEMIDAte.DateTime;
                            bdt = bdt.Date;
                            // With i at 0, AddMonths adds nothing, so the single due date is the
                            // EMI date unchanged.
                            var ba = bdt.AddMonths(i * tenure);
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                gviewInstallments.SetRowCellValue(i, "IID", ba.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                            else
                                gviewInstallments.SetRowCellValue(i, "IID", ba.Date.ToString("dd-MM-yyyy"));
                            gviewInstallments.SetRowCellValue(i, "ID", ba);
                            if (i == 0)
                            {
                                // The one row opens at the full loan amount.
                                gviewInstallments.SetRowCellValue(i, "OP", amount.ToString("0.00"));
                            }
                            else
                            {
                                gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                            }
                            // The whole loan amount is repaid in this one row.
                            gviewInstallments.SetRowCellValue(i, "P", amount.ToString("0.00"));
                            // Balloon interest is one month's interest rounded, then multiplied by
                            // tenure. Example: 100000 at 12% over 12 months gives 1000 × 12 =
                            // 12000, so the EMI row shows 112000 and CP shows 0.
                            gviewInstallments.SetRowCellValue(i, "Int", (Math.Round(amount * IRR / 1200) * tenure));
                            // EMI is the amount plus the balloon interest, so this column can
                            // differ from txtEMI, which holds the principal alone.
                            gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                            // OP and P are both the full amount, so CP always comes to 0.
                            gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            break;
                        case "8":// PERDAY
                                 // EMI calculation
                            if (lueIntType.EditValue.ToString() == "1")
                            {
                                if (!check)
                                {
                                    // Per-day flat EMI is the principal share only. The daily
                                    // interest is added per row in the EMI column, not in txtEMI.
                                    txtEMI.Text = (amount / (decimal)tenure).ToString("0.00");
                                }
                                // Each row is one day; row i is numbered i + 1.
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                var dt = deEMIDAte.DateTime;
                                dt = dt.Date;
                                // One row per day, starting on the EMI date.
                                var a = dt.AddDays(i);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                else
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString("dd-MM-yyyy"));
                                gviewInstallments.SetRowCellValue(i, "ID", a);
                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", amount.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }
                                // Example: 100000 over 100 days gives a principal share of 1000.00
                                // a day.
                                gviewInstallments.SetRowCellValue(i, "P", (amount / (decimal)tenure).ToString("0.00"));
                                // Daily interest uses a 365-day year with no leap-year adjustment.
                                // Example: 100000 at 12% gives 32.88 a day, which rounds to 33.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round((amount * IRR / 36500)));
                                // With the 33 of daily interest from the example above, each day's
                                // EMI is 1033.
                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                // CP falls by the principal share each day, so it reaches 0 after
                                // tenure rows when the split is even.
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else if (lueIntType.EditValue.ToString() == "3")
                            {

                                // Fixed daily principal with interest on the running balance,
                                // using the 36500 divisor.
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                var dt = deEMIDAte.DateTime;
                                dt = dt.Date;
                                var a = dt.AddDays(i);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                else
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString("dd-MM-yyyy"));
                                gviewInstallments.SetRowCellValue(i, "ID", a);
                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", amount.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }
                                // Example: OP 50000 at 12% gives 16.44 for the day, stored as 16.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR / 36500));
                                // P is the raw quotient of amount by txtTenure and is the same
                                // every day.
                                gviewInstallments.SetRowCellValue(i, "P", amount / Convert.ToDecimal(txtTenure.Text));
                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));

                            }
                            else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                            {
                                // Fixed daily instalment from txtEMI, split into that day's
                                // interest on the balance plus principal for the rest.
                                gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                var dt = deEMIDAte.DateTime;
                                dt = dt.Date;
                                var a = dt.AddDays(i);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                else
                                    gviewInstallments.SetRowCellValue(i, "IID", a.Date.ToString("dd-MM-yyyy"));
                                gviewInstallments.SetRowCellValue(i, "ID", a);
                                if (i == 0)
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", amount.ToString("0.00"));
                                }
                                else
                                {
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));
                                }
                                if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                {
                                    // 100000 at 12% gives 32.88 for one day, stored as 33.
                                    var intPaid = Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR / 36500);
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round(intPaid));
                                }
                                else
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * IRR / 36500));

                                // Fixed EMI per day: principal is txtEMI minus that day's interest
                                // on the opening balance.
                                gviewInstallments.SetRowCellValue(i, "P", (Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                // EMI is rebuilt as P plus Int, which gives back txtEMI on every
                                // row.
                                gviewInstallments.SetRowCellValue(i, "EMI", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int"))));
                                // CP is the last value written on the row, because the next day's
                                // OP reads it.
                                gviewInstallments.SetRowCellValue(i, "CP", (Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            break;
                    }
                }
            }
        }
    }
}
