/*
 * Fills an instalment schedule grid from the form's inputs: the loan amount, the tenure, a rate
 * looked up from the selected rate item, the EMI type and the interest type. The one method first
 * resizes the grid's DataTable to one row per instalment. It then sets the instalment text box and
 * walks the rows, writing the number, display date, date, opening balance, interest, principal,
 * instalment and closing balance. Each row's opening balance is the previous row's closing
 * balance. Loans whose LoanType is "9" get dates on the 15th and last day of each month with
 * day-count interest. Other loans take a period length and divisor from the EMI type, with flat or
 * reducing interest.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// Class for FrmInformationScreen.
    /// </summary>
    public partial class FrmInformationScreen : XtraForm
    {


        /// <summary>
        /// Method for Calculate details of installment.
        /// </summary>
        private void CalDeatilInstallmentDetails()
        {
            // Runs only when an EMI type other than "-1" is chosen and both tenure and loan amount
            // are non-empty and non-zero. The && chain parses each text only after its emptiness
            // test passes. When any test fails, nothing is changed, so a schedule built earlier
            // stays in the grid and the text box.
            if (Convert.ToString(lueEmiType.EditValue) != "-1" && txtTenure.Text != string.Empty && Convert.ToInt32(txtTenure.Text) != 0 && txtLoanAmount.Text != string.Empty && Convert.ToDecimal(txtLoanAmount.Text) != Convert.ToDecimal(0))
            {
                decimal loanAmt = Convert.ToDecimal(txtLoanAmount.Text);
                // The looked-up rate is used throughout as a yearly percentage. It is divided by
                // 100 times the number of periods in a year: 1200 for months, 5200 for weeks and
                // 36500 for days.
                decimal intrestAmt = objTC.RetrivePercentageDetails(Convert.ToString(lueIntRate.EditValue));
                int tenure = Convert.ToInt32(txtTenure.Text);
                decimal processingFeesTotal;
                // processingFeesTotal is set to zero and never changed afterwards, so the fee term
                // in each flat formula adds nothing to the instalment.
                processingFeesTotal = 0;
                // noofDates is the number of grid rows to create: tenure rows for every EMI type
                // except "7", and a single row for type "7".
                int noofDates = 0;
                if (Convert.ToString(lueEmiType.EditValue) != "7")
                {
                    noofDates = tenure;
                    if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                    {
                        DateTime CurrClctionStartDate = deDate.DateTime.Date;
                        int i = 0;
                        while (CurrClctionStartDate.Date < deDate.DateTime.Date)
                        {
                            if (i == 0)
                            {
                                if (CurrClctionStartDate.Day < 15)
                                {
                                    CurrClctionStartDate = new DateTime(CurrClctionStartDate.Date.Year, CurrClctionStartDate.Date.Month, 15);
                                }
                                else
                                {
                                    int noOfdays = DateTime.DaysInMonth(CurrClctionStartDate.Year, CurrClctionStartDate.Month);
                                    CurrClctionStartDate = new DateTime(CurrClctionStartDate.Date.Year, CurrClctionStartDate.Date.Month, noOfdays);
                                }
                            }
                            else
                            {
                                if (DateTime.DaysInMonth(CurrClctionStartDate.Year, CurrClctionStartDate.Month) == CurrClctionStartDate.Day)
                                {
                                    if (CurrClctionStartDate.Date.Month == 12)
                                    {
                                        CurrClctionStartDate = new DateTime(CurrClctionStartDate.Date.Year + 1, 1, 15);
                                    }
                                    else
                                    {
                                        CurrClctionStartDate = new DateTime(CurrClctionStartDate.Date.Year, CurrClctionStartDate.Date.Month + 1, 15);
                                    }

                                }
                                else
                                {
                                    int noOfdays = DateTime.DaysInMonth(CurrClctionStartDate.Year, CurrClctionStartDate.Month);
                                    CurrClctionStartDate = new DateTime(CurrClctionStartDate.Date.Year, CurrClctionStartDate.Date.Month, noOfdays);
                                }
                            }
                            if (CurrClctionStartDate.Date < deDate.DateTime.Date)
                            {
                                i++;
                                noofDates++;
                            }
                        }
                    }
                }
                else
                {
                    // EMI type "7" repays the whole loan in one row, so the grid gets exactly one
                    // instalment.
                    noofDates = 1;
                }
                // A provisional instalment of loan divided by tenure, for example 10000 over 4
                // gives 2500.00. Each branch of the if/else that follows overwrites it.
                txtEMiAmt.Text = (loanAmt / tenure).ToString("0.00");
                // The table behind the grid is emptied and refilled with noofDates blank rows
                // before any value is written. The loops below address rows only by index and run
                // up to gvDetails.DataRowCount, so the row count set here decides how many
                // instalments are filled.
                DataTable dt = (DataTable)gcDetails.DataSource;
                dt.Rows.Clear();
                for (int i = 0; i < noofDates; i++)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }
                gcDetails.DataSource = dt;
                if (Convert.ToString(lueEmiType.EditValue) != "7")
                {
                    // Interest type "1" is flat: monthly interest on the whole loan is added to an
                    // equal principal share. Example: 12000 at 12 over 12 gives 1000 + 12000 × 12
                    // / 1200 = 1120.00. For EMI types "1" to "6" outside LoanType "9", the switch
                    // below replaces this with the divisor of the chosen frequency.
                    if (lueIntType.EditValue.ToString() == "1")
                    {
                        txtEMiAmt.Text = (loanAmt / tenure + loanAmt * intrestAmt / 1200 + (processingFeesTotal / tenure)).ToString("0.00");
                    }
                    else
                    {
                        if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                        {
                            // For LoanType "9" with non-flat interest, the instalment comes from
                            // calEmiAmount. It is passed the loan, the rate, the tenure and 24 as
                            // its last argument, and its result is formatted to two decimals.
                            var EMIamt = calEmiAmount(Convert.ToDecimal(txtLoanAmount.Text), intrestAmt, Convert.ToDecimal(txtTenure.Text), 24);
                            txtEMiAmt.Text = EMIamt.ToString("0.00");
                        }
                        else
                        {
                            // For weekly frequency with a non-zero rate, the instalment is the
                            // level amount that repays the loan with interest on the balance.
                            // Otherwise the instalment is the loan divided by tenure with no
                            // interest part. The text is also not formatted to two decimals, so
                            // for example 1000 / 3 is stored with all its decimal places.
                            if (Convert.ToString(lueEmiType.EditValue) == "1" && intrestAmt != 0)
                            {
                                // weeklyRate divides the yearly percentage by 100 and by 52.
                                // Example: loan 5200 at 52 over 2 weeks gives weeklyRate 0.01,
                                // factor 1.01² = 1.0201 and instalment 5200 × 0.01 × 1.0201 /
                                // 0.0201 ≈ 2639.06. Math.Pow works in double, so the factor passes
                                // through double precision before it returns to decimal.
                                decimal weeklyRate = intrestAmt / 5200;
                                decimal factor = (decimal)Math.Pow(1 + (double)weeklyRate, tenure);
                                txtEMiAmt.Text = Convert.ToString(loanAmt * weeklyRate * factor / (factor - 1));
                            }
                            else
                            {
                                txtEMiAmt.Text = Convert.ToString(Convert.ToDecimal(txtLoanAmount.Text) / Convert.ToDecimal(txtTenure.Text));
                            }
                        }

                    }
                }
                else
                {
                    // For EMI type "7" the instalment text is the loan amount as typed. The
                    // interest for the single row appears only in the grid.
                    txtEMiAmt.Text = txtLoanAmount.Text;
                }
                // In the LoanType "9" schedule, dates alternate between the 15th and the last day
                // of a month, and interest accrues by the day on a 365-day year. This path returns
                // before the frequency switch, so the EMI type only matters here through the row
                // count and the instalment set above.
                if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                {
                    DateTime CurrClctionStartDate = deDate.DateTime.Date;
                    int i = 0;
                    int NonCollectableCount = 0;
                    for (int j = 0; j < gvDetails.DataRowCount; j++)
                    {
                        // The first date is the 15th of the start month when the start day is
                        // before the 15th, and otherwise that month's last day. So a start of 10
                        // March gives 15 March, and a start of 20 February 2024 gives 29 February
                        // 2024.
                        if (i == 0)
                        {
                            if (CurrClctionStartDate.Day < 15)
                            {
                                CurrClctionStartDate = new DateTime(CurrClctionStartDate.Date.Year, CurrClctionStartDate.Date.Month, 15);
                            }
                            else
                            {
                                int noOfdays = DateTime.DaysInMonth(CurrClctionStartDate.Year, CurrClctionStartDate.Month);
                                CurrClctionStartDate = new DateTime(CurrClctionStartDate.Date.Year, CurrClctionStartDate.Date.Month, noOfdays);
                            }
                        }
                        else
                        {
                            // Later dates alternate. A month's last day moves to the 15th of the
                            // next month, with December rolling to 15 January of the following
                            // year. A 15th moves to that month's last day. Example: 15 Mar, 31
                            // Mar, 15 Apr, 30 Apr, 15 May.
                            if (DateTime.DaysInMonth(CurrClctionStartDate.Year, CurrClctionStartDate.Month) == CurrClctionStartDate.Day)
                            {
                                if (CurrClctionStartDate.Date.Month == 12)
                                {
                                    CurrClctionStartDate = new DateTime(CurrClctionStartDate.Date.Year + 1, 1, 15);
                                }
                                else
                                {
                                    CurrClctionStartDate = new DateTime(CurrClctionStartDate.Date.Year, CurrClctionStartDate.Date.Month + 1, 15);
                                }

                            }
                            else
                            {
                                int noOfdays = DateTime.DaysInMonth(CurrClctionStartDate.Year, CurrClctionStartDate.Month);
                                CurrClctionStartDate = new DateTime(CurrClctionStartDate.Date.Year, CurrClctionStartDate.Date.Month, noOfdays);
                            }
                        }
                        // i only records that the first-date rule has been applied; the row index
                        // is j.
                        i++;
                       
                        // IID holds the date as display text. When the DateEditFormat feature flag
                        // has Status true, its DefaultValue supplies the format string; otherwise
                        // dd-MM-yyyy is used.
                        if(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                        {
                            gvDetails.SetRowCellValue(j,"IID", CurrClctionStartDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                        }
                        else
                        {
                            gvDetails.SetRowCellValue(j, "IID", CurrClctionStartDate.Date.ToString("dd-MM-yyyy"));
                        }
                        // ID holds the DateTime itself. It must be written before the interest
                        // lines below, because they read it back to count days.
                        gvDetails.SetRowCellValue(j, "ID", CurrClctionStartDate.Date);
                        if (CurrClctionStartDate.Date < deDate.DateTime.Date)
                        {
                            gvDetails.SetRowCellValue(j, "INo", Convert.ToString(0));
                            NonCollectableCount++;
                            gvDetails.SetRowCellValue(j, "P", "0.00");
                            if (j == 0)
                            {
                                gvDetails.SetRowCellValue(j, "OP", loanAmt.ToString("0.00"));
                                decimal totalInt = loanAmt * intrestAmt;
                                decimal interest = totalInt * (Convert.ToDateTime(gvDetails.GetRowCellValue(j, "ID")).Subtract(deDate.DateTime.Date).Days + 1) / 36500;
                                gvDetails.SetRowCellValue(j, "Int", interest);
                                gvDetails.SetRowCellValue(j, "EMI", interest);
                                gvDetails.SetRowCellValue(j, "CP", Convert.ToDecimal(gvDetails.GetRowCellValue(j, "OP")));
                            }
                            else
                            {
                                gvDetails.SetRowCellValue(j, "OP", Convert.ToDecimal(gvDetails.GetRowCellValue(j - 1, "CP")));
                                decimal totalInt = Convert.ToDecimal(gvDetails.GetRowCellValue(j, "OP")) * intrestAmt;
                                decimal interest = totalInt * Convert.ToDateTime(gvDetails.GetRowCellValue(j, "ID")).Subtract(Convert.ToDateTime(gvDetails.GetRowCellValue(j - 1, "ID"))).Days / 36500;
                                gvDetails.SetRowCellValue(j, "Int", interest);
                                gvDetails.SetRowCellValue(j, "EMI", interest);
                                gvDetails.SetRowCellValue(j, "CP", Convert.ToDecimal(gvDetails.GetRowCellValue(j, "OP")));
                            }
                        }
                        else
                        {
                            // INo numbers instalments from 1, less any rows counted in
                            // NonCollectableCount.
                            gvDetails.SetRowCellValue(j, "INo", Convert.ToString(j + 1 - NonCollectableCount));

                            // The else-if order means a one-row schedule takes this first-row
                            // branch. Interest runs from the start date to the first date counting
                            // both ends, hence the + 1. Example: 10000 at 18 from 10 to 15 March
                            // is 6 days, so 10000 × 18 × 6 / 36500 ≈ 29.59. Principal is the
                            // instalment minus that interest.
                            if (j == 0)
                            {
                                gvDetails.SetRowCellValue(j, "OP", loanAmt.ToString("0.00"));
                                decimal totalInt = loanAmt * intrestAmt;
                                decimal interest = totalInt * (Convert.ToDateTime(gvDetails.GetRowCellValue(j, "ID")).Subtract(deDate.DateTime.Date).Days + 1) / 36500;
                                gvDetails.SetRowCellValue(j, "Int", interest);
                                // The instalment text is parsed again for each row, so it must
                                // hold a decimal the current culture can read.
                                gvDetails.SetRowCellValue(j, "P", Convert.ToDecimal(txtEMiAmt.Text) - interest);
                                gvDetails.SetRowCellValue(j, "EMI", Convert.ToDecimal(txtEMiAmt.Text));
                                gvDetails.SetRowCellValue(j, "CP", (Convert.ToDecimal(gvDetails.GetRowCellValue(j, "OP")) - Convert.ToDecimal(gvDetails.GetRowCellValue(j, "P"))));
                            }
                            else if (j == gvDetails.DataRowCount - 1)
                            {
                                gvDetails.SetRowCellValue(j, "OP", Convert.ToDecimal(gvDetails.GetRowCellValue(j - 1, "CP")));
                                gvDetails.SetRowCellValue(j, "Int", Convert.ToDecimal(txtEMiAmt.Text) - Convert.ToDecimal(gvDetails.GetRowCellValue(j - 1, "CP")));
                                gvDetails.SetRowCellValue(j, "P", Convert.ToDecimal(gvDetails.GetRowCellValue(j - 1, "CP")));
                                gvDetails.SetRowCellValue(j, "EMI", Convert.ToDecimal(txtEMiAmt.Text));
                                gvDetails.SetRowCellValue(j, "CP", (Convert.ToDecimal(gvDetails.GetRowCellValue(j, "OP")) - Convert.ToDecimal(gvDetails.GetRowCellValue(j, "P"))));
                            }
                            else
                            {
                                // Middle rows charge interest on this row's opening balance for
                                // the days since the previous date, with no + 1, so no day is
                                // counted twice across rows. Example: 10000 at 18 from 15 to 31
                                // March is 16 days, so 10000 × 18 × 16 / 36500 ≈ 78.90.
                                gvDetails.SetRowCellValue(j, "OP", Convert.ToDecimal(gvDetails.GetRowCellValue(j - 1, "CP")));
                                decimal totalInt = Convert.ToDecimal(gvDetails.GetRowCellValue(j, "OP")) * intrestAmt;
                                decimal interest = totalInt * Convert.ToDateTime(gvDetails.GetRowCellValue(j, "ID")).Subtract(Convert.ToDateTime(gvDetails.GetRowCellValue(j - 1, "ID"))).Days / 36500;
                                gvDetails.SetRowCellValue(j, "Int", interest);
                                gvDetails.SetRowCellValue(j, "P", Convert.ToDecimal(txtEMiAmt.Text) - interest);
                                gvDetails.SetRowCellValue(j, "EMI", Convert.ToDecimal(txtEMiAmt.Text));
                                gvDetails.SetRowCellValue(j, "CP", (Convert.ToDecimal(gvDetails.GetRowCellValue(j, "OP")) - Convert.ToDecimal(gvDetails.GetRowCellValue(j, "P"))));
                            }
                        }

                    }
                    // Returning here keeps the frequency switch from rewriting the LoanType "9"
                    // rows.
                    return;
                }
                // Other loans fill each row by EMI type: "1" weekly, "2" monthly, "3" every 3
                // months, "4" every 6 months, "5" every 12 months, "6" every 15 days, "7" a single
                // repayment. The divisors are 100 times the periods per year: 5200, 1200, 400,
                // 200, 100, 2400. An EMI type outside these, or an interest type other than "1" or
                // "2" in cases "1" to "6", leaves the rows blank.
                for (int i = 0; i < gvDetails.DataRowCount; i++)
                {
                    switch (Convert.ToString(lueEmiType.EditValue))
                    {
                        case "1":
                            if (lueIntType.EditValue.ToString() == "1")
                            {
                                // Flat weekly rewrites the instalment text with the weekly
                                // divisor, replacing the monthly value set earlier. Every row
                                // writes the same value.
                                txtEMiAmt.Text = (loanAmt / tenure + loanAmt * intrestAmt / 5200 + (processingFeesTotal / tenure)).ToString("0.00");
                                gvDetails.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                // Weekly dates are the start date plus 7 days per row, so row 0
                                // falls on the start date itself.
                                DateTime installmentDate = deDate.DateTime.Date.AddDays(i * 7);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                {
                                    gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                }
                                else
                                {
                                    gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString("dd-MM-yyyy"));
                                }
                                gvDetails.SetRowCellValue(i, "ID", installmentDate);
                                if (i == 0)
                                {
                                    // The first opening balance is the loan as two-decimal text.
                                    // Later rows copy the previous closing balance object, and
                                    // Convert.ToDecimal reads either form.
                                    gvDetails.SetRowCellValue(i, "OP", loanAmt.ToString("0.00"));
                                }
                                else
                                {

                                    gvDetails.SetRowCellValue(i, "OP", gvDetails.GetRowCellValue(i - 1, "CP"));
                                }
                                // Flat rows repay an equal principal share rounded to two decimals
                                // plus a fixed interest on the original loan, so every instalment
                                // is equal. Example: 5200 at 52 over 10 weeks gives principal
                                // 520.00 and interest 52, for an instalment of 572.
                                gvDetails.SetRowCellValue(i, "P", (loanAmt / tenure).ToString("0.00"));
                                gvDetails.SetRowCellValue(i, "Int", loanAmt * intrestAmt / 5200);
                                gvDetails.SetRowCellValue(i, "EMI", Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P")) + Convert.ToDecimal(gvDetails.GetRowCellValue(i, "Int")));
                                // The closing balance is opening minus principal, and the next
                                // row's opening reads it.
                                gvDetails.SetRowCellValue(i, "CP", (Convert.ToDecimal(gvDetails.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P"))));
                            }
                            else
                            {
                                if (lueIntType.EditValue.ToString() == "2")
                                {
                                    gvDetails.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    DateTime installmentDate = deDate.DateTime.Date.AddDays(i * 7);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                    {
                                        gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gvDetails.SetRowCellValue(i, "ID", installmentDate);
                                    if (i == 0)
                                    {
                                        gvDetails.SetRowCellValue(i, "OP", loanAmt.ToString("0.00"));
                                    }
                                    else
                                    {

                                        gvDetails.SetRowCellValue(i, "OP", gvDetails.GetRowCellValue(i - 1, "CP"));
                                    }
                                    // Reducing weekly rows keep the level instalment text and
                                    // split it into interest on the opening balance, with
                                    // principal as the rest. Example: 5200 at 52 over 2 weeks with
                                    // instalment ≈ 2639.06 gives row 0 interest 52, principal ≈
                                    // 2587.06 and closing ≈ 2612.94. Row 1 then has interest ≈
                                    // 26.13 and principal ≈ 2612.94, leaving about zero.
                                    gvDetails.SetRowCellValue(i, "Int", Convert.ToDecimal(gvDetails.GetRowCellValue(i, "OP")) * intrestAmt / 5200);
                                    gvDetails.SetRowCellValue(i, "P", Convert.ToDecimal(txtEMiAmt.Text) - Convert.ToDecimal(gvDetails.GetRowCellValue(i, "Int")));
                                    // EMI here is principal plus interest, which reproduces the
                                    // instalment text.
                                    gvDetails.SetRowCellValue(i, "EMI", Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P")) + Convert.ToDecimal(gvDetails.GetRowCellValue(i, "Int")));
                                    gvDetails.SetRowCellValue(i, "CP", (Convert.ToDecimal(gvDetails.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P"))));
                                }
                            }
                            break;
                        case "2":
                            if (lueIntType.EditValue.ToString() == "1")
                            {
                                // Flat monthly uses the divisor 1200, so this matches the value
                                // set before the loop.
                                txtEMiAmt.Text = (loanAmt / tenure + loanAmt * intrestAmt / 1200 + (processingFeesTotal / tenure)).ToString("0.00");
                                gvDetails.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                // Each date is AddMonths(i) from the start date, not from the
                                // previous row. A month without that day uses its last day, so a
                                // start of 31 January gives 28 or 29 February in row 1 and 31
                                // March in row 2.
                                DateTime installmentDate = deDate.DateTime.Date.AddMonths(i);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                {
                                    gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                }
                                else
                                {
                                    gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString("dd-MM-yyyy"));
                                }
                                gvDetails.SetRowCellValue(i, "ID", installmentDate);
                                if (i == 0)
                                {
                                    gvDetails.SetRowCellValue(i, "OP", loanAmt.ToString("0.00"));
                                }
                                else
                                {
                                    gvDetails.SetRowCellValue(i, "OP", gvDetails.GetRowCellValue(i - 1, "CP"));
                                }
                                gvDetails.SetRowCellValue(i, "P", (loanAmt / tenure).ToString("0.00"));
                                // Flat monthly interest is loan × rate / 1200 on every row.
                                // Example: 12000 at 12 over 12 gives 120 interest, and with a
                                // principal of 1000.00 every instalment is 1120.
                                gvDetails.SetRowCellValue(i, "Int", loanAmt * intrestAmt / 1200);
                                gvDetails.SetRowCellValue(i, "EMI", Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P")) + Convert.ToDecimal(gvDetails.GetRowCellValue(i, "Int")));
                                gvDetails.SetRowCellValue(i, "CP", (Convert.ToDecimal(gvDetails.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P"))));
                            }
                            else
                            {
                                if (lueIntType.EditValue.ToString() == "2")
                                {
                                    gvDetails.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    DateTime installmentDate = deDate.DateTime.Date.AddMonths(i);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                    {
                                        gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gvDetails.SetRowCellValue(i, "ID", installmentDate);
                                    if (i == 0)
                                    {
                                        gvDetails.SetRowCellValue(i, "OP", loanAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gvDetails.SetRowCellValue(i, "OP", gvDetails.GetRowCellValue(i - 1, "CP"));
                                    }
                                    // Reducing monthly rows use a fixed principal and interest on
                                    // the opening balance, so instalments fall. Example: 12000 at
                                    // 12 over 12 gives 1120 in row 0, then 1110 on an opening of
                                    // 11000, then 1100. The instalment text box keeps its earlier
                                    // value.
                                    gvDetails.SetRowCellValue(i, "Int", Convert.ToDecimal(gvDetails.GetRowCellValue(i, "OP")) * intrestAmt / 1200);
                                    gvDetails.SetRowCellValue(i, "P", (loanAmt / tenure).ToString("0.00"));
                                    gvDetails.SetRowCellValue(i, "EMI", Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P")) + Convert.ToDecimal(gvDetails.GetRowCellValue(i, "Int")));
                                    gvDetails.SetRowCellValue(i, "CP", (Convert.ToDecimal(gvDetails.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P"))));
                                }
                            }
                            break;
                        case "3":
                            if (lueIntType.EditValue.ToString() == "1")
                            {
                                // Quarterly flat: 12000 at 12 over 4 gives principal 3000.00,
                                // interest 12000 × 12 / 400 = 360 and an instalment of 3360.
                                txtEMiAmt.Text = (loanAmt / tenure + loanAmt * intrestAmt / 400 + (processingFeesTotal / tenure)).ToString("0.00");
                                gvDetails.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                // Quarterly dates step 3 months from the start date per row.
                                DateTime installmentDate = deDate.DateTime.Date.AddMonths(i * 3);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                {
                                    gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                }
                                else
                                {
                                    gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString("dd-MM-yyyy"));
                                }
                                gvDetails.SetRowCellValue(i, "ID", installmentDate);
                                if (i == 0)
                                {
                                    gvDetails.SetRowCellValue(i, "OP", loanAmt.ToString("0.00"));
                                }
                                else
                                {
                                    gvDetails.SetRowCellValue(i, "OP", gvDetails.GetRowCellValue(i - 1, "CP"));
                                }
                                gvDetails.SetRowCellValue(i, "P", (loanAmt / tenure).ToString("0.00"));
                                gvDetails.SetRowCellValue(i, "Int", loanAmt * intrestAmt / 400);
                                gvDetails.SetRowCellValue(i, "EMI", Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P")) + Convert.ToDecimal(gvDetails.GetRowCellValue(i, "Int")));
                                gvDetails.SetRowCellValue(i, "CP", (Convert.ToDecimal(gvDetails.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P"))));
                            }
                            else
                            {
                                if (lueIntType.EditValue.ToString() == "2")
                                {
                                    gvDetails.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    DateTime installmentDate = deDate.DateTime.Date.AddMonths(i * 3);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                    {
                                        gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gvDetails.SetRowCellValue(i, "ID", installmentDate);
                                    if (i == 0)
                                    {
                                        gvDetails.SetRowCellValue(i, "OP", loanAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gvDetails.SetRowCellValue(i, "OP", gvDetails.GetRowCellValue(i - 1, "CP"));
                                    }
                                    // Reducing quarterly interest shrinks with the balance. In the
                                    // example above, row 1 has an opening of 9000 and interest
                                    // 270.
                                    gvDetails.SetRowCellValue(i, "Int", Convert.ToDecimal(gvDetails.GetRowCellValue(i, "OP")) * intrestAmt / 400);
                                    gvDetails.SetRowCellValue(i, "P", (loanAmt / tenure).ToString("0.00"));
                                    gvDetails.SetRowCellValue(i, "EMI", Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P")) + Convert.ToDecimal(gvDetails.GetRowCellValue(i, "Int")));
                                    gvDetails.SetRowCellValue(i, "CP", (Convert.ToDecimal(gvDetails.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P"))));
                                }
                            }
                            break;
                        case "4":
                            if (lueIntType.EditValue.ToString() == "1")
                            {
                                txtEMiAmt.Text = (loanAmt / tenure + loanAmt * intrestAmt / 200 + (processingFeesTotal / tenure)).ToString("0.00");
                                gvDetails.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                // Half-yearly dates step 6 months from the start date per row,
                                // with divisor 200.
                                DateTime installmentDate = deDate.DateTime.Date.AddMonths(i * 6);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                {
                                    gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                }
                                else
                                {
                                    gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString("dd-MM-yyyy"));
                                }
                                gvDetails.SetRowCellValue(i, "ID", installmentDate);
                                if (i == 0)
                                {
                                    gvDetails.SetRowCellValue(i, "OP", loanAmt.ToString("0.00"));
                                }
                                else
                                {
                                    gvDetails.SetRowCellValue(i, "OP", gvDetails.GetRowCellValue(i - 1, "CP"));
                                }
                                gvDetails.SetRowCellValue(i, "P", (loanAmt / tenure).ToString("0.00"));
                                gvDetails.SetRowCellValue(i, "Int", loanAmt * intrestAmt / 200);
                                gvDetails.SetRowCellValue(i, "EMI", Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P")) + Convert.ToDecimal(gvDetails.GetRowCellValue(i, "Int")));
                                gvDetails.SetRowCellValue(i, "CP", (Convert.ToDecimal(gvDetails.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P"))));
                            }
                            else
                            {
                                if (lueIntType.EditValue.ToString() == "2")
                                {
                                    gvDetails.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    DateTime installmentDate = deDate.DateTime.Date.AddMonths(i * 6);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                    {
                                        gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gvDetails.SetRowCellValue(i, "ID", installmentDate);
                                    if (i == 0)
                                    {
                                        gvDetails.SetRowCellValue(i, "OP", loanAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gvDetails.SetRowCellValue(i, "OP", gvDetails.GetRowCellValue(i - 1, "CP"));
                                    }
                                    // Example: 10000 at 10 over 2 gives row 0 interest 500,
                                    // principal 5000 and instalment 5500. Row 1 then has an
                                    // opening of 5000, interest 250 and instalment 5250.
                                    gvDetails.SetRowCellValue(i, "Int", Convert.ToDecimal(gvDetails.GetRowCellValue(i, "OP")) * intrestAmt / 200);
                                    gvDetails.SetRowCellValue(i, "P", (loanAmt / tenure).ToString("0.00"));
                                    gvDetails.SetRowCellValue(i, "EMI", Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P")) + Convert.ToDecimal(gvDetails.GetRowCellValue(i, "Int")));
                                    gvDetails.SetRowCellValue(i, "CP", (Convert.ToDecimal(gvDetails.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P"))));
                                }
                            }
                            break;
                        case "5":
                            if (lueIntType.EditValue.ToString() == "1")
                            {
                                txtEMiAmt.Text = (loanAmt / tenure + loanAmt * intrestAmt / 100 + (processingFeesTotal / tenure)).ToString("0.00");
                                gvDetails.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                // Yearly dates step 12 months from the start date. From 29
                                // February, AddMonths lands on 28 February in years that are not
                                // leap years. The divisor is 100, so interest is the full yearly
                                // percentage.
                                DateTime installmentDate = deDate.DateTime.Date.AddMonths(i * 12);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                {
                                    gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                }
                                else
                                {
                                    gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString("dd-MM-yyyy"));
                                }
                                gvDetails.SetRowCellValue(i, "ID", installmentDate);
                                if (i == 0)
                                {
                                    gvDetails.SetRowCellValue(i, "OP", loanAmt.ToString("0.00"));
                                }
                                else
                                {
                                    gvDetails.SetRowCellValue(i, "OP", gvDetails.GetRowCellValue(i - 1, "CP"));
                                }
                                gvDetails.SetRowCellValue(i, "P", (loanAmt / tenure).ToString("0.00"));
                                gvDetails.SetRowCellValue(i, "Int", loanAmt * intrestAmt / 100);
                                gvDetails.SetRowCellValue(i, "EMI", Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P")) + Convert.ToDecimal(gvDetails.GetRowCellValue(i, "Int")));
                                gvDetails.SetRowCellValue(i, "CP", (Convert.ToDecimal(gvDetails.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P"))));
                            }
                            else
                            {
                                if (lueIntType.EditValue.ToString() == "2")
                                {
                                    gvDetails.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    DateTime installmentDate = deDate.DateTime.Date.AddMonths(i * 12);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                    {
                                        gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gvDetails.SetRowCellValue(i, "ID", installmentDate);
                                    if (i == 0)
                                    {
                                        gvDetails.SetRowCellValue(i, "OP", loanAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gvDetails.SetRowCellValue(i, "OP", gvDetails.GetRowCellValue(i - 1, "CP"));
                                    }
                                    gvDetails.SetRowCellValue(i, "Int", Convert.ToDecimal(gvDetails.GetRowCellValue(i, "OP")) * intrestAmt / 100);
                                    gvDetails.SetRowCellValue(i, "P", (loanAmt / tenure).ToString("0.00"));
                                    gvDetails.SetRowCellValue(i, "EMI", Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P")) + Convert.ToDecimal(gvDetails.GetRowCellValue(i, "Int")));
                                    gvDetails.SetRowCellValue(i, "CP", (Convert.ToDecimal(gvDetails.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P"))));
                                }
                            }
                            break;
                        case "6":
                            if (lueIntType.EditValue.ToString() == "1")
                            {
                                // The 15-day frequency uses divisor 2400, which is 24 periods a
                                // year. Example: 24000 at 12 flat over 24 gives 1000.00 principal
                                // plus 120 interest.
                                txtEMiAmt.Text = (loanAmt / tenure + loanAmt * intrestAmt / 2400 + (processingFeesTotal / tenure)).ToString("0.00");
                                gvDetails.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                // These dates move by exactly 15 days each row, not by the 15th
                                // and last day of each month as the LoanType "9" path does.
                                DateTime installmentDate = deDate.DateTime.Date.AddDays(i * 15);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                {
                                    gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                }
                                else
                                {
                                    gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString("dd-MM-yyyy"));
                                }
                                gvDetails.SetRowCellValue(i, "ID", installmentDate);
                                if (i == 0)
                                {
                                    gvDetails.SetRowCellValue(i, "OP", loanAmt.ToString("0.00"));
                                }
                                else
                                {
                                    gvDetails.SetRowCellValue(i, "OP", gvDetails.GetRowCellValue(i - 1, "CP"));
                                }
                                gvDetails.SetRowCellValue(i, "P", (loanAmt / tenure).ToString("0.00"));
                                gvDetails.SetRowCellValue(i, "Int", loanAmt * intrestAmt / 2400);
                                gvDetails.SetRowCellValue(i, "EMI", Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P")) + Convert.ToDecimal(gvDetails.GetRowCellValue(i, "Int")));
                                gvDetails.SetRowCellValue(i, "CP", (Convert.ToDecimal(gvDetails.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P"))));
                            }
                            else
                            {
                                if (lueIntType.EditValue.ToString() == "2")
                                {
                                    gvDetails.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                    DateTime installmentDate = deDate.DateTime.Date.AddDays(i * 15);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                    {
                                        gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                    }
                                    else
                                    {
                                        gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString("dd-MM-yyyy"));
                                    }
                                    gvDetails.SetRowCellValue(i, "ID", installmentDate);
                                    if (i == 0)
                                    {
                                        gvDetails.SetRowCellValue(i, "OP", loanAmt.ToString("0.00"));
                                    }
                                    else
                                    {
                                        gvDetails.SetRowCellValue(i, "OP", gvDetails.GetRowCellValue(i - 1, "CP"));
                                    }
                                    // Reducing 15-day interest is the opening balance × rate /
                                    // 2400, so instalments fall as principal is repaid.
                                    gvDetails.SetRowCellValue(i, "Int", Convert.ToDecimal(gvDetails.GetRowCellValue(i, "OP")) * intrestAmt / 2400);
                                    gvDetails.SetRowCellValue(i, "P", (loanAmt / tenure).ToString("0.00"));
                                    gvDetails.SetRowCellValue(i, "EMI", Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P")) + Convert.ToDecimal(gvDetails.GetRowCellValue(i, "Int")));
                                    gvDetails.SetRowCellValue(i, "CP", (Convert.ToDecimal(gvDetails.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P"))));
                                }
                            }
                            break;
                        case "7":
                            #region=====> CAL detail levels. <=====
                            {
                                gvDetails.SetRowCellValue(i, "INo", Convert.ToString(i + 1));
                                // Only one row exists for this type, so i is 0 and the date is the
                                // start date itself.
                                DateTime installmentDate = deDate.DateTime.Date.AddMonths(i * tenure);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status == true)
                                {
                                    gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue));
                                }
                                else
                                {
                                    gvDetails.SetRowCellValue(i, "IID", installmentDate.Date.ToString("dd-MM-yyyy"));
                                }
                                gvDetails.SetRowCellValue(i, "ID", installmentDate);
                                if (i == 0)
                                {
                                    gvDetails.SetRowCellValue(i, "OP", loanAmt.ToString("0.00"));
                                }
                                else
                                {
                                    gvDetails.SetRowCellValue(i, "OP", gvDetails.GetRowCellValue(i - 1, "CP"));
                                }
                                // The single row repays the whole loan plus simple interest for
                                // tenure months at rate / 1200 per month, leaving a closing
                                // balance of zero. Example: 10000 at 12 for 6 gives interest 600
                                // and an instalment of 10600.
                                gvDetails.SetRowCellValue(i, "P", loanAmt.ToString("0.00"));
                                gvDetails.SetRowCellValue(i, "Int", (loanAmt * intrestAmt / 1200) * tenure);
                                gvDetails.SetRowCellValue(i, "EMI", Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P")) + Convert.ToDecimal(gvDetails.GetRowCellValue(i, "Int")));
                                gvDetails.SetRowCellValue(i, "CP", (Convert.ToDecimal(gvDetails.GetRowCellValue(i, "OP")) - Convert.ToDecimal(gvDetails.GetRowCellValue(i, "P"))));
                                // This break leaves the switch. The for loop then ends, since type
                                // "7" has only one row.
                                break;
                            }
                            #endregion
                    }
                }

            }
        }


    }
}
