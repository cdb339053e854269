/*
 * Builds the installment schedule on the loan approval form from the loan amount, rate, tenure,
 * EMI type, interest type and dates. It first works out how many rows are needed and refills the
 * grid's bound DataTable with that many blank rows. Unless check is set, it then writes the
 * periodic EMI into txtEMI. Finally it fills each row's number, dates, opening balance, principal,
 * interest, installment and closing balance through gviewInstallments. Each row reads the previous
 * row's closing balance, so rows must be filled in order. Loan type "9" follows its own
 * half-monthly calendar, while every other loan type goes through a switch on the EMI type.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using TestWebApi;
using Entities;
namespace BRAROLIO
{
    public partial class FrmLoanApproval : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Rebuilds the whole schedule on every call, because the bound rows are cleared first, so
        /// values typed into the grid do not survive a recalculation. The method returns nothing.
        /// Its results land in txtEMI and the grid cells, and some rows read txtEMI back to split
        /// principal from interest.
        /// </summary>
        private void CalDeatilInstallmentDetails()
        {
            // Nothing happens unless the EMI type is not "-1" and both tenure and loan amount are
            // non-empty and non-zero. Because of the && order, an empty box is rejected before it
            // is parsed. Non-numeric text still makes Convert throw a FormatException here. txtIRR
            // is not part of this guard.
            if ((Convert.ToString(lueEMIType.EditValue) != "-1") && (txtTenure.Text != string.Empty) && (Convert.ToInt32(txtTenure.Text) != 0) && (txtLoanAmount.Text != string.Empty) && (Convert.ToDecimal(txtLoanAmount.Text) != 0))
            {
                // irr is the annual rate as a percentage, for example 12. The formulas below
                // divide it by 100 times the number of periods per year, or by 36500 times a day
                // count, to get one period's interest.
                decimal princi = Convert.ToDecimal(txtLoanAmount.Text); decimal irr = Convert.ToDecimal(txtIRR.Text);
                int tenure = Convert.ToInt32(txtTenure.Text);decimal process_fee = 0;

                // ****************** ADDING INSTALLMENTS IN NEW DATA TABLE ******************
                int LApp_NoofEMI = 0;
               
                // For every EMI type except "7", the row count starts at the tenure. Tenure is
                // therefore a number of installments at the chosen frequency, so a 52-week loan
                // gets 52 rows. Type "7" gets exactly one row.
                if (Convert.ToString(lueEMIType.EditValue) != "7")
                {
                    // The base count is one row per tenure period. Loan type "9" may add more rows
                    // below.
                    LApp_NoofEMI = tenure;

                    // Loan type "9" adds one extra row for each half-monthly date that falls
                    // strictly before the EMI date. The schedule further down walks the same
                    // calendar and makes those rows interest-only.
                    if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                    {
                        // dt starts at the loan date with the time removed. j only separates the
                        // first step from the later ones.
                        DateTime dt = deLoanDate.DateTime.Date; int j = 0;
                        // The loop stops as soon as a step reaches or passes the EMI date, so a
                        // loan date on or after the EMI date adds nothing. Example: loan date 3
                        // Jan and EMI date 1 Feb give 15 Jan and 31 Jan, both counted, then 15
                        // Feb, which ends the loop: two extra rows.
                        for (; dt.Date < deEMIDAte.DateTime.Date; )
                        {
                            if (j == 0)
                            {
                                // The first step moves the loan date forward to the 15th if it is
                                // earlier in the month, and otherwise to the last day of the
                                // month. A loan date that is already the month's last day stays
                                // where it is.
                                if (dt.Day < 15)
                                    dt = new DateTime(dt.Date.Year, dt.Date.Month, 15);
                                else
                                {
                                    // DaysInMonth gives the last day for this month and year, so
                                    // February becomes 28 or 29.
                                    int Day = DateTime.DaysInMonth(dt.Year, dt.Month);
                                    dt = new DateTime(dt.Date.Year, dt.Date.Month, Day);
                                }
                            }
                            else
                            {
                                // Later steps alternate. A month's last day moves to the 15th of
                                // the next month. Any other date, in practice the 15th, moves to
                                // the last day of the same month.
                                if (DateTime.DaysInMonth(dt.Year, dt.Month) == dt.Day)
                                {
                                    // December rolls over to 15 January of the next year, because
                                    // building a date with month 13 would throw.
                                    if (dt.Date.Month == 12)
                                        dt = new DateTime(dt.Date.Year + 1, 1, 15);
                                    else
                                        dt = new DateTime(dt.Date.Year, dt.Date.Month + 1, 15);
                                }
                                else
                                {
                                    // Moves from the 15th to month end. In a leap year 15 Feb
                                    // becomes 29 Feb, otherwise 28 Feb.
                                    int Day = DateTime.DaysInMonth(dt.Year, dt.Month);
                                    dt = new DateTime(dt.Date.Year, dt.Date.Month, Day);
                                }
                            }
                            // Only steps that land strictly before the EMI date are counted. The
                            // step that reaches it is not counted, and the loop condition then
                            // exits.
                            if (dt.Date < deEMIDAte.DateTime.Date)
                            {
                                j++;
                                // Each counted step adds one interest-only row on top of the
                                // tenure.
                                LApp_NoofEMI++;
                            }
                        }
                    }
                }
                else
                    LApp_NoofEMI = 1;

                // The grid must already be bound to a DataTable whose columns are the ones written
                // below: INo, IID, ID, OP, P, Int, EMI and CP. Clearing the rows throws away the
                // previous schedule before the new one is built.
                DataTable dtInstallment = (DataTable)gridInstallments.DataSource;
                dtInstallment.Rows.Clear();

                // Rows are added empty and filled later through gviewInstallments by index. The
                // count here therefore decides how many times the fill loops run.
                for (int j = 0; j < LApp_NoofEMI; j++)
                {
                    DataRow drnew = dtInstallment.NewRow();
                    dtInstallment.Rows.Add(drnew);
                }

             // The same table object is assigned back. The fill loops below rely on the view's
             // DataRowCount matching the rows just added.
             gridInstallments.DataSource = dtInstallment;


                // When check is true, txtEMI keeps its current text. The loan type "9" rows and
                // the fixed-EMI rows (interest types "2" and "4") then split principal from that
                // existing value.
                if (check == false)
                {
                    // Type "7" has a single installment, so its EMI is just the principal (the
                    // else branch). Every other type gets a periodic EMI here.
                    if (Convert.ToString(lueEMIType.EditValue) != "7")
                    {
                        // The two branches of Calculations share the frequency map for reducing
                        // EMI. Here weekly type "1" maps to 52, "6" to 24, "8" to 365, and type "2"
                        // and anything unlisted fall to 12.
                        if (objC13001_AccountTypeDetailsEntitty.Calculations == 9)
                        {
                            // Interest type "1" is flat: principal over tenure plus one month of
                            // interest on the full principal, not rounded. Example: 120000 at 12
                            // over 12 gives 10000 + 1200 = 11200.00. For loan types other than
                            // "9", the switch below rewrites this with the divisor for the chosen
                            // EMI type and rounds the interest part.
                            if (lueIntType.EditValue.ToString() == "1")
                                txtEMI.Text = ((princi / tenure) + (princi * irr / 1200) + (process_fee / tenure)).ToString("0.00");
                            else
                            {
                                // The last argument to calEmiAmount is the number of repayment
                                // periods per year. It is 24 for half-monthly loan type "9", 52 for
                                // weekly, 24 for half-monthly, 365 for daily, 4 for quarterly, 2 for
                                // half-yearly, 1 for yearly, and 12 otherwise.
                                if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                                    txtEMI.Text = calEmiAmount(princi, irr, Convert.ToDecimal(txtTenure.Text), 24).ToString("0.00");
                                else
                                    txtEMI.Text = calEmiAmount(princi, irr, Convert.ToDecimal(txtTenure.Text), (lueEMIType.EditValue.ToString() == "3") ? 4 : (lueEMIType.EditValue.ToString() == "4") ? 2 : (lueEMIType.EditValue.ToString() == "5") ? 1 : (lueEMIType.EditValue.ToString() == "1") ? 52 : (lueEMIType.EditValue.ToString() == "6") ? 24 : (lueEMIType.EditValue.ToString() == "8") ? 365 : 12).ToString("0.00");
                            }
                        }
                        else
                        {
                            // This flat EMI uses the monthly divisor 1200 whatever the EMI type,
                            // just like the Calculations == 9 branch.
                            if (lueIntType.EditValue.ToString() == "1")
                                txtEMI.Text = ((princi / tenure) + (princi * irr / 1200) + (process_fee / tenure)).ToString("0.00");
                            else
                            {
                                // This map also covers EMI type "1" as 52 weekly periods, type "2"
                                // as 12 monthly periods, "6" as 24 and "8" as 365. Anything else
                                // falls back to 12.
                                if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                                    txtEMI.Text = calEmiAmount(princi, irr, Convert.ToDecimal(txtTenure.Text), 24).ToString("0.00");
                                else

                                    txtEMI.Text = calEmiAmount(princi, irr, Convert.ToDecimal(txtTenure.Text), (lueEMIType.EditValue.ToString() == "2") ? 12 : (lueEMIType.EditValue.ToString() == "3") ? 4 : (lueEMIType.EditValue.ToString() == "4") ? 2 : (lueEMIType.EditValue.ToString() == "5") ? 1 : (lueEMIType.EditValue.ToString() == "1") ? 52 : (lueEMIType.EditValue.ToString() == "6") ? 24 : (lueEMIType.EditValue.ToString() == "8") ? 365 : 12).ToString("0.00");
                            }
                        }
                    }
                    else
                        txtEMI.Text = princi.ToString("0.00");
                }

                // Loan type "9" skips the EMI-type switch and builds a half-monthly calendar
                // schedule. All other loan types use the switch in the else branch.
                if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                {
                    // dtIDate walks the same 15th/month-end sequence as the counting loop, one
                    // step per row. m counts the interest-only rows so that regular installments
                    // can be numbered from 1.
                    DateTime dtIDate = deLoanDate.DateTime.Date;
                    int j = 0; int m = 0;
                    // Rows must be processed in index order, because each row after the first
                    // reads the previous row's ID date and CP balance.
                    for (int i = 0; i < gviewInstallments.DataRowCount; i++)
                    {
                        // The stepping matches the counting loop but carries on past the EMI date.
                        // Regular installments therefore also land alternately on the 15th and on
                        // month end, such as 15 Feb, 28 Feb, 15 Mar.
                        if (j == 0)
                        {
                            if (dtIDate.Day < 15)
                                dtIDate = new DateTime(dtIDate.Date.Year, dtIDate.Date.Month, 15);
                            else
                            {
                                int Day = DateTime.DaysInMonth(dtIDate.Year, dtIDate.Month);
                                dtIDate = new DateTime(dtIDate.Date.Year, dtIDate.Date.Month, Day);
                            }
                        }
                        else
                        {
                            if (DateTime.DaysInMonth(dtIDate.Year, dtIDate.Month) == dtIDate.Day)
                            {
                                if (dtIDate.Date.Month == 12)
                                    dtIDate = new DateTime(dtIDate.Date.Year + 1, 1, 15);
                                else
                                    dtIDate = new DateTime(dtIDate.Date.Year, dtIDate.Date.Month + 1, 15);
                            }
                            else
                            {
                                int Day = DateTime.DaysInMonth(dtIDate.Year, dtIDate.Month);
                                dtIDate = new DateTime(dtIDate.Date.Year, dtIDate.Date.Month, Day);
                            }
                        }
                        j++;
                        // The DateEditFormat entry in FrmMainForm.lstFCDEnt, found by Id, controls
                        // IID's text. When its Status is true, its DefaultValue is used as the
                        // format string; otherwise "dd-MM-yyyy" is used. IID is display text only,
                        // and the interest maths uses the ID column.
                        if (FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).Status)
                            gviewInstallments.SetRowCellValue(i, "IID", dtIDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).DefaultValue)); //100014
                        else
                            gviewInstallments.SetRowCellValue(i, "IID", dtIDate.Date.ToString("dd-MM-yyyy"));

                        // ID holds the DateTime itself. It must be written before the interest
                        // lines, which read it back from the grid to count days.
                        gviewInstallments.SetRowCellValue(i, "ID", dtIDate.Date);
                        // Rows dated strictly before the EMI date are interest-only. They get
                        // installment number "0" and no principal, and the balance carries forward
                        // unchanged.
                        if (dtIDate.Date < deEMIDAte.DateTime.Date)
                        {
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(0));
                            // m tallies these rows so the first regular row can be numbered 1.
                            m++;
                            gviewInstallments.SetRowCellValue(i, "P", "0.00");
                            if (i == 0)
                            {
                                gviewInstallments.SetRowCellValue(i, "OP", princi.ToString("0.00"));
                                // Interest is simple interest on actual days over a 365-day year:
                                // balance × rate × days / 36500. For row 0, days are counted from
                                // the loan date. Example: 100000 at 12 from 3 Jan to 15 Jan is 12
                                // days, 100000 × 12 × 12 / 36500 = 394.52, which rounds to 395.
                                decimal Int = ((princi * irr));
                                decimal interest = (Int * ((Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID")).Subtract(deLoanDate.DateTime.Date)).Days)) / 36500;
                                // Math.Round on a decimal with no mode rounds halves to even, so
                                // 394.5 becomes 394 and 395.5 becomes 396. In these rows Int and
                                // EMI are the same figure.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(interest));
                                gviewInstallments.SetRowCellValue(i, "EMI", Math.Round(interest));
                                // CP equals the rounded OP, because no principal is repaid in an
                                // interest-only row.
                                gviewInstallments.SetRowCellValue(i, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))));
                            }
                            else
                            {
                                // The opening balance is the previous row's closing balance, and
                                // days run from the previous row's ID date, for example 16 days
                                // from 15 Jan to 31 Jan.
                                gviewInstallments.SetRowCellValue(i, "OP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP"))));
                                decimal Int = ((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * irr));
                                decimal interest = (Int * ((Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID")).Subtract(Convert.ToDateTime(gviewInstallments.GetRowCellValue(i - 1, "ID"))).Days))) / 36500;
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(interest));
                                gviewInstallments.SetRowCellValue(i, "EMI", Math.Round(interest));
                                gviewInstallments.SetRowCellValue(i, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP"))));
                            }
                        }
                        else
                        {
                            // Regular rows are numbered after the interest-only ones. With m = 2,
                            // row index 2 becomes installment 1.
                            gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString((i + 1) - m));
                            // The i == 0 test comes before the last-row test. A schedule with one
                            // row therefore uses the first-row formula, never the closing one.
                            if (i == 0)
                            {
                                gviewInstallments.SetRowCellValue(i, "OP", princi.ToString("0.00"));
                                decimal Int = ((princi * irr));
                                decimal interest = (Int * ((Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID")).Subtract(deLoanDate.DateTime.Date)).Days)) / 36500;
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(interest));
                                // Principal is the EMI minus the unrounded interest, rounded
                                // afterwards. With EMI 5000.00 and interest 394.52, P =
                                // round(4605.48) = 4605, and Int shows 395, so the two still add
                                // up to 5000. txtEMI must parse as a decimal here.
                                gviewInstallments.SetRowCellValue(i, "P", Math.Round(Convert.ToDecimal(txtEMI.Text) - interest));
                                gviewInstallments.SetRowCellValue(i, "EMI", Math.Round(Convert.ToDecimal(txtEMI.Text)));
                                // The closing balance is opening minus principal, both read back
                                // from the cells just written, so those writes must come first.
                                gviewInstallments.SetRowCellValue(i, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else if (i == gviewInstallments.DataRowCount - 1)
                            {
                                gviewInstallments.SetRowCellValue(i, "OP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP"))));
                                decimal Int = ((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * irr));
                                decimal interest = (Int * ((Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID")).Subtract(Convert.ToDateTime(gviewInstallments.GetRowCellValue(i - 1, "ID"))).Days))) / 36500;
                                // Interest on the last row is whatever is left of the EMI after
                                // the remaining balance. Example: previous CP 4800 and EMI 5000
                                // give Int 200.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP"))));
                                // P takes the full previous balance, so the CP line below comes to
                                // zero. In the example, 4800 − 4800 = 0.
                                gviewInstallments.SetRowCellValue(i, "P", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP"))));
                                gviewInstallments.SetRowCellValue(i, "EMI", Math.Round(Convert.ToDecimal(txtEMI.Text)));
                                gviewInstallments.SetRowCellValue(i, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }
                            else
                            {
                                // Middle rows use the same formulas as the first regular row. The
                                // opening balance comes from the previous row's CP, and days are
                                // counted from the previous row's date.
                                gviewInstallments.SetRowCellValue(i, "OP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP"))));
                                decimal Int = ((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * irr));
                                decimal interest = (Int * ((Convert.ToDateTime(gviewInstallments.GetRowCellValue(i, "ID")).Subtract(Convert.ToDateTime(gviewInstallments.GetRowCellValue(i - 1, "ID"))).Days))) / 36500;
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round(interest));
                                gviewInstallments.SetRowCellValue(i, "P", Math.Round(Convert.ToDecimal(txtEMI.Text) - interest));
                                gviewInstallments.SetRowCellValue(i, "EMI", Math.Round(Convert.ToDecimal(txtEMI.Text)));
                                gviewInstallments.SetRowCellValue(i, "CP", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))));
                            }

                        }
                    }
                }
                else
                {
                    // For every other loan type, one pass over the rows, with the EMI type chosen
                    // again on each row. Every case offsets the due date from the EMI date by the
                    // row index, so row 0 falls on the EMI date itself. An EMI type with no case
                    // leaves the rows blank.
                    for (int i = 0; i < gviewInstallments.DataRowCount; i++)
                    {
                        // Within each frequency, the interest type picks the method. "1" charges
                        // flat interest on the original principal. "3" repays equal principal with
                        // interest on the declining balance. "2" and "4" split a fixed EMI into
                        // interest and principal. Any other interest type leaves the row unset.
                        // Case "7" ignores the interest type.
                        switch (Convert.ToString(lueEMIType.EditValue))
                        {
                            // Weekly: the divisor 5200 is 100 × 52 weeks, which turns the annual
                            // percentage into a weekly rate. Example: 52000 at 10 gives 52000 × 10
                            // / 5200 = 100 interest per week.
                            case "1": if (lueIntType.EditValue.ToString() == "1")
                                {
                                    // When check is false, the flat EMI is recomputed on every row
                                    // (the same value each time). It replaces the figure written
                                    // earlier, now with the weekly interest rounded. Example:
                                    // 52000 at 10 over 52 weeks gives 1000 + 100 = 1100.00.
                                    if (check == false)
                                        txtEMI.Text = ((princi / tenure) + (Math.Round((princi * irr) / 5200)) + (process_fee / tenure)).ToString("0.00");
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    // Due dates step 7 days from the EMI date: row 0 on it, row 1
                                    // a week later, and so on.
                                    DateTime DueDate = deEMIDAte.DateTime.Date.AddDays(i * 7);
                                    if (FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).DefaultValue)); //100014
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString("dd-MM-yyyy"));

                                    gviewInstallments.SetRowCellValue(i, "ID", DueDate);
                                    // Row 0 opens with the full principal as text. Later rows copy
                                    // the previous row's CP, so the balance runs down row by row.
                                    if (i == 0)
                                        gviewInstallments.SetRowCellValue(i, "OP", princi.ToString("0.00"));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));

                                    // Principal is stored as a two-decimal string and read back by
                                    // Convert.ToDecimal on the next lines. EMI and CP therefore
                                    // use the rounded figure, for example 100000 / 3 becomes
                                    // 33333.33.
                                    gviewInstallments.SetRowCellValue(i, "P", (princi / tenure).ToString("0.00"));
                                    // Flat interest is charged on the original principal, not on
                                    // the opening balance, so it is the same in every row.
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round((princi * irr) / 5200));
                                    // The row's EMI is principal plus interest, for example
                                    // 1000.00 + 100 = 1100.00, which matches txtEMI from this
                                    // branch.
                                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    // Closing balance is opening minus principal, for example
                                    // 52000.00 − 1000.00 = 51000.00 after the first week.
                                    gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "3")
                                {
                                    // Interest type "3" leaves txtEMI alone. Each row's EMI
                                    // varies, because interest shrinks with the balance while
                                    // principal stays fixed.
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    DateTime DueDate = deEMIDAte.DateTime.Date.AddDays(i * 7);
                                    if (FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).DefaultValue)); //100014
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString("dd-MM-yyyy"));

                                    gviewInstallments.SetRowCellValue(i, "ID", DueDate);
                                    if (i == 0)
                                        gviewInstallments.SetRowCellValue(i, "OP", princi.ToString("0.00"));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));

                                    // Interest is on this row's opening balance, so it falls as
                                    // principal is repaid. Weekly 52000 at 10 gives 100 in row 0
                                    // and round(51000 × 10 / 5200) = round(98.08) = 98 in row 1.
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * irr) / 5200));
                                    // Principal is the amount divided by the tenure text at full
                                    // decimal precision, not rounded to cents as in the flat
                                    // branch.
                                    gviewInstallments.SetRowCellValue(i, "P", (princi / Convert.ToDecimal(txtTenure.Text)));
                                    // The EMI is equal principal plus falling interest: 1000 + 100
                                    // = 1100 in row 0 and 1000 + 98 = 1098 in row 1.
                                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    DateTime DueDate = deEMIDAte.DateTime.Date.AddDays(i * 7);
                                    if (FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).DefaultValue)); //100014
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString("dd-MM-yyyy"));

                                    gviewInstallments.SetRowCellValue(i, "ID", DueDate);
                                    if (i == 0)
                                        gviewInstallments.SetRowCellValue(i, "OP", princi.ToString("0.00"));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));

                                    // Interest Calculation on Cumulative Starts From Here...................................
                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                    {
                                        // Interest is one week's share of the annual rate on the
                                        // opening balance, rounded half to even. For example,
                                        // 52000 × 10 / 5200 = 100.
                                        decimal InterestValue = Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * irr / 5200);
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round(InterestValue));
                                    }
                                    else
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * irr / 5200));

                                    // Interest Calculation on Cumulative Ends From Here...................................

                                    gviewInstallments.SetRowCellValue(i, "P", Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    // P was set just above to txtEMI minus this row's interest, so
                                    // the EMI here comes back to txtEMI. With txtEMI 1100.00 and
                                    // interest 100, P is 1000.00 and EMI 1100.00. txtEMI comes
                                    // from calEmiAmount, or is the existing text when check is
                                    // true.
                                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    // CP = OP − P. The fixed EMI decides how much balance is left
                                    // after the last row.
                                    gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                }
                                break;
                            // Monthly: the divisor 1200 is 100 × 12 months. The three
                            // interest-type branches match the weekly case; only the divisor and
                            // the date step differ.
                            case "2": if (lueIntType.EditValue.ToString() == "1")
                                {
                                    // Flat monthly EMI, recomputed on each row when check is
                                    // false. Example: 120000 at 12 over 12 months gives 10000 +
                                    // round(1200) = 11200.00.
                                    if (check == false)
                                        txtEMI.Text = ((princi / tenure) + (Math.Round((princi * irr) / 1200)) + (process_fee / tenure)).ToString("0.00");
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    // AddMonths is applied to the EMI date with the row index, not
                                    // chained from the previous row, and it clamps to month end.
                                    // An EMI date of 31 Jan gives 28 or 29 Feb for row 1 and 31
                                    // Mar for row 2.
                                    DateTime DueDate = deEMIDAte.DateTime.Date.AddMonths(i);
                                    if (FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).DefaultValue)); //100014
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString("dd-MM-yyyy"));

                                    gviewInstallments.SetRowCellValue(i, "ID", DueDate);
                                    if (i == 0)
                                        gviewInstallments.SetRowCellValue(i, "OP", princi.ToString("0.00"));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));

                                    gviewInstallments.SetRowCellValue(i, "P", (princi / tenure).ToString("0.00"));
                                    // Flat interest is 120000 × 12 / 1200 = 1200 in every row.
                                    // With P at 10000.00, the EMI is 11200 and the balance drops
                                    // by 10000 each month.
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round((princi * irr) / 1200));
                                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "3")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    DateTime DueDate = deEMIDAte.DateTime.Date.AddMonths(i);
                                    if (FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).DefaultValue)); //100014
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString("dd-MM-yyyy"));

                                    gviewInstallments.SetRowCellValue(i, "ID", DueDate);
                                    if (i == 0)
                                        gviewInstallments.SetRowCellValue(i, "OP", princi.ToString("0.00"));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));

                                    // Declining-balance monthly interest. In the 120000 example,
                                    // row 1 opens at 110000, so interest is 110000 × 12 / 1200 =
                                    // 1100 and the EMI is 11100.
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * irr) / 1200));
                                    gviewInstallments.SetRowCellValue(i, "P", (princi / Convert.ToDecimal(txtTenure.Text)));
                                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    DateTime DueDate = deEMIDAte.DateTime.Date.AddMonths(i);
                                    if (FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).DefaultValue)); //100014
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString("dd-MM-yyyy"));

                                    gviewInstallments.SetRowCellValue(i, "ID", DueDate);
                                    if (i == 0)
                                        gviewInstallments.SetRowCellValue(i, "OP", princi.ToString("0.00"));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));

                                    // Interest Calculation on Cumulative Starts From Here...................................
                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                    {
                                        // Monthly fixed-EMI split: interest on the opening balance
                                        // at irr / 1200 (120000 at 12 gives 1200), and the rest of
                                        // txtEMI goes to principal.
                                        decimal InterestValue = Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * irr / 1200);
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round(InterestValue));
                                    }
                                    else
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * irr / 1200));

                                    // Interest Calculation on Cumulative Ends From Here...................................


                                    gviewInstallments.SetRowCellValue(i, "P", Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    // The EMI again comes back to txtEMI. The CP written next
                                    // becomes the following row's OP.
                                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                }
                                break;
                            // Quarterly: the divisor 400 is 100 × 4, and due dates are 3 months
                            // apart. Flat example: 40000 at 12 over 4 quarters gives P 10000.00,
                            // Int round(40000 × 12 / 400) = 1200, EMI 11200.
                            case "3": if (lueIntType.EditValue.ToString() == "1")
                                {
                                    // The flat quarterly EMI, written when check is false: 10000 +
                                    // 1200 = 11200.00 for the same figures.
                                    if (check == false)
                                        txtEMI.Text = ((princi / tenure) + (Math.Round((princi * irr) / 400)) + (process_fee / tenure)).ToString("0.00");
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));

                                    // Due dates are 0, 3, 6 ... months after the EMI date, each
                                    // clamped by AddMonths. For example, 30 Nov plus 3 months
                                    // gives 28 or 29 Feb.
                                    DateTime DueDate = deEMIDAte.DateTime.Date.AddMonths(i * 3);

                                    if (FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).DefaultValue)); //100014
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString("dd-MM-yyyy"));

                                    gviewInstallments.SetRowCellValue(i, "ID", DueDate);
                                    if (i == 0)
                                        gviewInstallments.SetRowCellValue(i, "OP", princi.ToString("0.00"));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));

                                    gviewInstallments.SetRowCellValue(i, "P", (princi / tenure).ToString("0.00"));
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round((princi * irr) / 400));
                                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "3")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));

                                    DateTime DueDate = deEMIDAte.DateTime.Date.AddMonths(i * 3);
                                    if (FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).DefaultValue)); //100014
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString("dd-MM-yyyy"));

                                    gviewInstallments.SetRowCellValue(i, "ID", DueDate);
                                    if (i == 0)
                                        gviewInstallments.SetRowCellValue(i, "OP", princi.ToString("0.00"));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));

                                    // Declining quarterly, continuing the example: row 1 opens at
                                    // 30000, interest is 30000 × 12 / 400 = 900, and the EMI is
                                    // 10900.
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * irr) / 400));
                                    gviewInstallments.SetRowCellValue(i, "P", (princi / Convert.ToDecimal(txtTenure.Text)));
                                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));

                                    DateTime DueDate = deEMIDAte.DateTime.Date.AddMonths(i * 3);
                                    if (FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).DefaultValue)); //100014
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString("dd-MM-yyyy"));

                                    gviewInstallments.SetRowCellValue(i, "ID", DueDate);
                                    if (i == 0)
                                        gviewInstallments.SetRowCellValue(i, "OP", princi.ToString("0.00"));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));

                                    // Interest Calculation on Cumulative Starts From Here...................................
                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                    {
                                        // Fixed-EMI quarterly interest on the opening balance at
                                        // irr / 400. Principal is txtEMI minus this.
                                        decimal InterestValue = Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * irr / 400);
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round(InterestValue));
                                    }
                                    else
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * irr / 400));

                                    // Interest Calculation on Cumulative Ends From Here...................................


                                    gviewInstallments.SetRowCellValue(i, "P", Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                }
                                break;
                            // Half-yearly: the divisor 200 is 100 × 2, and dates are 6 months
                            // apart. Flat example: 20000 at 10 over 2 half-years gives P 10000.00,
                            // Int round(20000 × 10 / 200) = 1000, EMI 11000.
                            case "4": if (lueIntType.EditValue.ToString() == "1")
                                {
                                    // The flat half-yearly EMI when check is false: 10000 + 1000 =
                                    // 11000.00 in that example.
                                    if (check == false)
                                        txtEMI.Text = ((princi / tenure) + (Math.Round((princi * irr) / 200)) + (process_fee / tenure)).ToString("0.00");
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    // Each date is offset from the EMI date, so a clamped day does
                                    // not carry forward. 31 Aug plus 6 months gives 28 or 29 Feb,
                                    // but row 2 lands on 31 Aug again.
                                    DateTime DueDate = deEMIDAte.DateTime.Date.AddMonths(i * 6);
                                    if (FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).DefaultValue)); //100014
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString("dd-MM-yyyy"));

                                    gviewInstallments.SetRowCellValue(i, "ID", DueDate);
                                    if (i == 0)
                                        gviewInstallments.SetRowCellValue(i, "OP", princi.ToString("0.00"));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));

                                    gviewInstallments.SetRowCellValue(i, "P", (princi / tenure).ToString("0.00"));
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round((princi * irr) / 200));
                                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "3")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    DateTime DueDate = deEMIDAte.DateTime.Date.AddMonths(i * 6);
                                    if (FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).DefaultValue)); //100014
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString("dd-MM-yyyy"));

                                    gviewInstallments.SetRowCellValue(i, "ID", DueDate);
                                    if (i == 0)
                                        gviewInstallments.SetRowCellValue(i, "OP", princi.ToString("0.00"));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));

                                    // Declining half-yearly: row 1 opens at 10000, interest is
                                    // round(10000 × 10 / 200) = 500, and the EMI is 10500.
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * irr) / 200));
                                    gviewInstallments.SetRowCellValue(i, "P", (princi / Convert.ToDecimal(txtTenure.Text)));
                                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    DateTime DueDate = deEMIDAte.DateTime.Date.AddMonths(i * 6);

                                    if (FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).DefaultValue)); //100014
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString("dd-MM-yyyy"));

                                    gviewInstallments.SetRowCellValue(i, "ID", DueDate);
                                    if (i == 0)
                                        gviewInstallments.SetRowCellValue(i, "OP", princi.ToString("0.00"));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));

                                    // Interest Calculation on Cumulative Starts From Here...................................
                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                    {
                                        // Fixed-EMI half-yearly interest on the opening balance at
                                        // irr / 200. The remainder of txtEMI is principal.
                                        decimal InterestValue = Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * irr / 200);
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round(InterestValue));
                                    }
                                    else
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * irr / 200));

                                    // Interest Calculation on Cumulative Ends From Here...................................

                                    gviewInstallments.SetRowCellValue(i, "P", Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                }
                                break;
                            // Yearly: the divisor 100 turns the percentage into one year's
                            // fraction, and dates are 12 months apart. Flat example: 30000 at 8
                            // over 3 years gives P 10000.00, Int 2400, EMI 12400.
                            case "5": if (lueIntType.EditValue.ToString() == "1")
                                {
                                    // The flat yearly EMI when check is false: 10000 + 2400 =
                                    // 12400.00 in that example.
                                    if (check == false)
                                        txtEMI.Text = ((princi / tenure) + (Math.Round((princi * irr) / 100)) + (process_fee / tenure)).ToString("0.00");
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    // Twelve-month steps from a 29 Feb EMI date land on 28 Feb in
                                    // years without a leap day.
                                    DateTime DueDate = deEMIDAte.DateTime.Date.AddMonths(i * 12);
                                    if (FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).DefaultValue)); //100014
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString("dd-MM-yyyy"));


                                    gviewInstallments.SetRowCellValue(i, "ID", DueDate);
                                    if (i == 0)
                                        gviewInstallments.SetRowCellValue(i, "OP", princi.ToString("0.00"));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));

                                    gviewInstallments.SetRowCellValue(i, "P", (princi / tenure).ToString("0.00"));
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round((princi * irr) / 100));
                                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "3")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    DateTime DueDate = deEMIDAte.DateTime.Date.AddMonths(i * 12);
                                    if (FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).DefaultValue)); //100014
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString("dd-MM-yyyy"));

                                    gviewInstallments.SetRowCellValue(i, "ID", DueDate);
                                    if (i == 0)
                                        gviewInstallments.SetRowCellValue(i, "OP", princi.ToString("0.00"));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));

                                    // Declining yearly: row 1 opens at 20000, interest is 20000 ×
                                    // 8 / 100 = 1600, and the EMI is 11600.
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * irr) / 100));
                                    gviewInstallments.SetRowCellValue(i, "P", (princi / Convert.ToDecimal(txtTenure.Text)));
                                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    DateTime DueDate = deEMIDAte.DateTime.Date.AddMonths(i * 12);
                                    if (FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).DefaultValue)); //100014
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString("dd-MM-yyyy"));

                                    gviewInstallments.SetRowCellValue(i, "ID", DueDate);
                                    if (i == 0)
                                        gviewInstallments.SetRowCellValue(i, "OP", princi.ToString("0.00"));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));

                                    // Interest Calculation on Cumulative Starts From Here...................................
                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                    {
                                        // Fixed-EMI yearly interest on the opening balance at irr
                                        // / 100. Principal is the rest of txtEMI.
                                        decimal InterestValue = Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * irr / 100);
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round(InterestValue));
                                    }
                                    else
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * irr / 100));

                                    // Interest Calculation on Cumulative Ends From Here...................................

                                    gviewInstallments.SetRowCellValue(i, "P", Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                }
                                break;
                            // The divisor 2400 is 100 × 24 periods, while due dates step a fixed
                            // 15 days. Flat example: 24000 at 12 over 24 gives P 1000.00, Int
                            // round(24000 × 12 / 2400) = 120, EMI 1120.
                            case "6": if (lueIntType.EditValue.ToString() == "1")
                                {
                                    // The flat EMI for this type when check is false: 1000 + 120 =
                                    // 1120.00 in that example.
                                    if (check == false)
                                        txtEMI.Text = ((princi / tenure) + (Math.Round((princi * irr) / 2400)) + (process_fee / tenure)).ToString("0.00");
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    // These are fixed 15-day steps, unlike the 15th/month-end
                                    // calendar of loan type "9". From 1 Jan, rows fall on 1 Jan,
                                    // 16 Jan, 31 Jan and 15 Feb.
                                    DateTime DueDate = (deEMIDAte.DateTime.Date.AddDays(i * 15));
                                    if (FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).DefaultValue)); //100014
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString("dd-MM-yyyy"));


                                    gviewInstallments.SetRowCellValue(i, "ID", DueDate);
                                    if (i == 0)
                                        gviewInstallments.SetRowCellValue(i, "OP", princi.ToString("0.00"));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));

                                    gviewInstallments.SetRowCellValue(i, "P", (princi / tenure).ToString("0.00"));
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round((princi * irr) / 2400));
                                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "3")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    DateTime DueDate = (deEMIDAte.DateTime.Date.AddDays(i * 15));
                                    if (FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).DefaultValue)); //100014
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString("dd-MM-yyyy"));

                                    gviewInstallments.SetRowCellValue(i, "ID", DueDate);
                                    if (i == 0)
                                        gviewInstallments.SetRowCellValue(i, "OP", princi.ToString("0.00"));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));

                                    // Declining balance: row 1 opens at 23000, interest is
                                    // round(23000 × 12 / 2400) = 115, and the EMI is 1115.
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * irr) / 2400));
                                    gviewInstallments.SetRowCellValue(i, "P", (princi / Convert.ToDecimal(txtTenure.Text)));
                                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    DateTime DueDate = (deEMIDAte.DateTime.Date.AddDays(i * 15));

                                    if (FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).DefaultValue)); //100014
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString("dd-MM-yyyy"));


                                    gviewInstallments.SetRowCellValue(i, "ID", DueDate);
                                    if (i == 0)
                                        gviewInstallments.SetRowCellValue(i, "OP", princi.ToString("0.00"));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));

                                    // Interest Calculation on Cumulative Starts From Here...................................
                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                    {
                                        // Fixed-EMI interest on the opening balance at irr / 2400.
                                        // The remainder of txtEMI is principal.
                                        decimal InterestValue = Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * irr / 2400);
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round(InterestValue));
                                    }
                                    else
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * irr / 2400));

                                    // Interest Calculation on Cumulative Ends From Here...................................

                                    gviewInstallments.SetRowCellValue(i, "P", Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                }
                                break;
                            // A single installment, numbered 1, since the row count for this type
                            // is one, whatever the interest type.
                            case "7": gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                // i is 0 for the only row, so AddMonths leaves the due date on the
                                // EMI date.
                                DateTime DueDateNew = deEMIDAte.DateTime.Date.AddMonths(i * tenure);
                                if (FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).Status)
                                    gviewInstallments.SetRowCellValue(i, "IID", DueDateNew.Date.ToString(FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).DefaultValue)); //100014
                                else
                                    gviewInstallments.SetRowCellValue(i, "IID", DueDateNew.Date.ToString("dd-MM-yyyy"));

                                gviewInstallments.SetRowCellValue(i, "ID", DueDateNew);
                                if (i == 0)
                                    gviewInstallments.SetRowCellValue(i, "OP", princi.ToString("0.00"));
                                else
                                    gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));

                                // The whole principal is repaid in this one row, so CP below comes
                                // to zero.
                                gviewInstallments.SetRowCellValue(i, "P", princi.ToString("0.00"));
                                // Interest is one month's rounded interest times the tenure, so
                                // tenure counts months here. Example: 100000 at 12 over 6 gives
                                // round(1000) × 6 = 6000.
                                gviewInstallments.SetRowCellValue(i, "Int", Math.Round((princi * irr) / 1200) * tenure);
                                // In that example the EMI is 100000.00 + 6000 = 106000. When check
                                // is false, txtEMI holds only the principal, without this
                                // interest.
                                gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                // CP = OP − P, which is zero for the single row.
                                gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                break;
                            // Daily: the divisor 36500 is 100 × 365, with one row per day. Flat
                            // example: 36500 at 10 over 365 days gives P 100.00, Int round(36500 ×
                            // 10 / 36500) = 10, EMI 110.
                            case "8": if (lueIntType.EditValue.ToString() == "1")
                                {
                                    // Here the flat EMI written to txtEMI is amount / tenure plus
                                    // the flat daily interest, matching each row's EMI cell below.
                                    if (check == false)
                                        txtEMI.Text = ((princi / tenure) + (Math.Round((princi * irr) / 36500)) + (process_fee / tenure)).ToString("0.00");
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    // Due dates are consecutive calendar days starting from the
                                    // EMI date, weekends included.
                                    DateTime DueDate = deEMIDAte.DateTime.Date.AddDays(i);
                                    if (FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).DefaultValue)); //100014
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString("dd-MM-yyyy"));

                                    gviewInstallments.SetRowCellValue(i, "ID", DueDate);
                                    if (i == 0)
                                        gviewInstallments.SetRowCellValue(i, "OP", princi.ToString("0.00"));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));

                                    gviewInstallments.SetRowCellValue(i, "P", (princi / tenure).ToString("0.00"));
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round((princi * irr) / 36500));
                                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "3")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    DateTime DueDate = deEMIDAte.DateTime.Date.AddDays(i);
                                    if (FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).DefaultValue)); //100014
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString("dd-MM-yyyy"));

                                    gviewInstallments.SetRowCellValue(i, "ID", DueDate);
                                    if (i == 0)
                                        gviewInstallments.SetRowCellValue(i, "OP", princi.ToString("0.00"));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));

                                    // Declining daily: row 1 opens at 36400, and interest is
                                    // round(36400 × 10 / 36500) = round(9.97) = 10.
                                    gviewInstallments.SetRowCellValue(i, "Int", Math.Round((Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * irr) / 36500));
                                    gviewInstallments.SetRowCellValue(i, "P", (princi / Convert.ToDecimal(txtTenure.Text)));
                                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                }
                                else if (lueIntType.EditValue.ToString() == "2" || lueIntType.EditValue.ToString() == "4")
                                {
                                    gviewInstallments.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    DateTime DueDate = deEMIDAte.DateTime.Date.AddDays(i);
                                    if (FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).Status)
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(a => a.Id == (int)FeatureFlags.DateEditFormat).DefaultValue)); //100014
                                    else
                                        gviewInstallments.SetRowCellValue(i, "IID", DueDate.Date.ToString("dd-MM-yyyy"));

                                    gviewInstallments.SetRowCellValue(i, "ID", DueDate);
                                    if (i == 0)
                                        gviewInstallments.SetRowCellValue(i, "OP", princi.ToString("0.00"));
                                    else
                                        gviewInstallments.SetRowCellValue(i, "OP", gviewInstallments.GetRowCellValue(i - 1, "CP"));

                                    // Interest Calculation on Cumulative Starts From Here...................................
                                    if (objC13001_AccountTypeDetailsEntitty.IsCumulative)
                                    {
                                        // Fixed-EMI daily interest on the opening balance at irr /
                                        // 36500. Principal is the rest of txtEMI.
                                        decimal InterestValue = Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * irr / 36500);
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round(InterestValue));
                                    }
                                    else
                                        gviewInstallments.SetRowCellValue(i, "Int", Math.Round(Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) * irr / 36500));

                                    // Interest Calculation on Cumulative Ends From Here...................................

                                    gviewInstallments.SetRowCellValue(i, "P", Convert.ToDecimal(txtEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    // The EMI comes back to txtEMI; P takes up any change in
                                    // interest from row to row.
                                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")) + Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "Int")));
                                    gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P")));
                                }

                                // This ends the daily case. The loop moves to the next row and
                                // reads the EMI and interest types again.
                                break;
                        }
                    }
                }
            }
        }
    }
}
