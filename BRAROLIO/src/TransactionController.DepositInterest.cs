/*
 * Fills deposit interest from ledger history, either into a DevExpress grid or into a detail
 * table. Each method first builds one SQL batch that returns a running balance for one account.
 * The batch starts with an opening row dated at the start date, carrying the net
 * credit-minus-debit total before that date, and then adds each ledger entry up to the end date.
 * The non-cumulative method prorates interest by day counts at ROI/36500 per unit per day, across
 * twelve balance/interest column pairs. The recurring methods charge one month's interest at
 * ROI/1200 on a balance. Later months read the previous pair's balance cell, so pairs are filled
 * left to right.
 */
using System.Data;
using System.Text;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// Works on grid row i only. Each visible odd column from 5 to 27 holds that month's
        /// interest, the column before it holds the month's balance, and the column's Tag holds a
        /// date inside that month.
        /// </summary>
        public void CalInterestforDepositIsNoCumulative(DevExpress.XtraGrid.Views.Grid.GridView dgvIC, string AccountType, string Branch, DateTime dtDate, DateTime DtSDate, string Type, string CalculationType, int i)
        {
            // dtChange keeps the requested end date, so the no-entry branch below can tell whether
            // the maturity cap moved dtDate.
            DateTime dtChange = dtDate;
            dtDate = dtChange;
            // Interest stops at maturity: if the account matures before dtDate, the maturity date
            // becomes the end date for the ledger query and the cap for every month's MonthEnd.
            DateTime dtMaturityDate = GetMaturityDateOfDeposits(Convert.ToString(dgvIC.GetRowCellValue(i, "ANo")));
            if (dtMaturityDate < dtDate)
            {
                dtDate = dtMaturityDate;
            }
            // The LICD cell is the earliest date interest may start; months ending before it get
            // zero balance and interest.
            DateTime dtOpDate = Convert.ToDateTime(dgvIC.GetRowCellValue(i, "LICD"));
            // The batch puts an opening row (rnk 0) and every in-range entry (rnk by date) into
            // #tt, then sums the balances in rnk order. Example: 1000 net before the start, then
            // +500 and -200, gives 1000, 1500, 1300. The opening row only exists when entries
            // precede DtSDate, because a grouped aggregate over no rows returns no row. Both parts
            // leave out transaction type 230013.
            StringBuilder Bakscript = new StringBuilder();
            Bakscript.AppendLine("  select cast( '" + DtSDate.ToString("MM-dd-yyyy") + "' as datetime) date,AccountNo,Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
            Bakscript.AppendLine(" into #tt from [13001_AccountLedgerDetails]   a inner join [10001_TransIDDetails] t on a.TransId=t.TransId  where  t.TransType<>'230013' and  AccountNo='" + Convert.ToString(dgvIC.GetRowCellValue(i, "ANo")).Replace("'", "''") + "' and date<'" + DtSDate.ToString("MM-dd-yyyy") + "'  ");
            Bakscript.AppendLine(" group by AccountNo, Account ");
            Bakscript.AppendLine(" union all ");
            Bakscript.AppendLine(" select date, AccountNo, Account, Debit, Credit, (Credit-Debit)balance, ROW_NUMBER() over(order by Date) as rnk from[13001_AccountLedgerDetails] ");
            Bakscript.AppendLine("   a inner join [10001_TransIDDetails] t on a.TransId=t.TransId  where  t.TransType<>'230013' and  AccountNo = '" + Convert.ToString(dgvIC.GetRowCellValue(i, "ANo")).Replace("'", "''") + "' and date between '" + DtSDate.ToString("MM-dd-yyyy") + "' and '" + dtDate.ToString("MM-dd-yyyy") + "' ");
            // The running sum is ordered by rnk, so the opening row with rnk 0 comes before every
            // dated entry.
            Bakscript.AppendLine(" select date, AccountNo, Account, Debit, Credit, (sum(balance) over(order by rnk))balance, rnk from #tt    ");
            Bakscript.AppendLine(" order by rnk ");
            Bakscript.AppendLine(" drop table #tt ");
            DataTable dtopening = objTC.GetDataTableUsingQry(Bakscript.ToString());
            decimal ROI, i12 = 0;
            // Twelve pairs: interest at 5, 7, … 27 and balance one column to the left of each.
            for (int iColumn = 5; iColumn < 28; iColumn += 2)
            {
                // Every index the loop produces passes this test.
                if (iColumn == 5 || iColumn == 7 || iColumn == 9 || iColumn == 11 || iColumn == 13 || iColumn == 15 || iColumn == 17 || iColumn == 19 || iColumn == 21 || iColumn == 23 || iColumn == 25 || iColumn == 27)
                {
                    // Hidden columns are skipped and keep whatever values they already hold; those
                    // values still feed the I1–I12 total.
                    if (dgvIC.Columns[iColumn].Visible)
                    {
                        ROI = Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI"));
                        DateTime MonthStart = Convert.ToDateTime(dgvIC.Columns[iColumn].Tag), MonthEnd;
                        // Only the first column keeps its exact Tag date, so the first period can
                        // start mid-month; later months start on day 1.
                        if (iColumn != 5)
                        {
                            MonthStart = Convert.ToDateTime(dgvIC.Columns[iColumn].Tag).AddDays(-(Convert.ToDateTime(dgvIC.Columns[iColumn].Tag).Day - 1));
                        }
                        // Moves to the last day of the Tag's month, e.g. Tag 14 March adds
                        // 31-14=17 days and gives 31 March.
                        MonthEnd = Convert.ToDateTime(dgvIC.Columns[iColumn].Tag).AddDays(DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[iColumn].Tag).Year, Convert.ToDateTime(dgvIC.Columns[iColumn].Tag).Month) - Convert.ToDateTime(dgvIC.Columns[iColumn].Tag).Day);
                        if (dtDate <= MonthEnd)
                        {
                            MonthEnd = dtDate;
                        }
                        // A month that ends before the opening date falls to the else branch and
                        // gets zeros.
                        if (dtOpDate.Date <= MonthEnd)
                        {
                            // drs holds the entries inside this month; drsFirst holds rows on or
                            // before the month's start, including the opening row.
                            DataRow[] drs = dtopening.Select("( date >= '" + MonthStart.ToString() + "' and date <= '" + MonthEnd.ToString() + "' )");
                            DataRow[] drsFirst = dtopening.Select("( date <= '" + MonthStart.ToString() + "')");
                            if (drs.Length > 0)
                            {
                                // When the account opens mid-month, interest counts from the
                                // opening date.
                                if (dtOpDate.Date > MonthStart)
                                {
                                    MonthStart = dtOpDate;
                                }
                                // The month's closing balance is the running balance on its last
                                // entry.
                                decimal dbalance = Convert.ToDecimal(drs[drs.Length - 1]["Balance"]);
                                dgvIC.SetRowCellValue(i, dgvIC.Columns[iColumn - 1].FieldName, dbalance);
                                decimal Total = 0;
                                // Shortcut: the only entry this month falls on MonthStart and
                                // history exists at or before it, so the balance is flat for the
                                // whole period.
                                if (drsFirst.Length > 0)
                                {
                                    if (drs.Length == 1)
                                    {
                                        if (MonthStart.Date == Convert.ToDateTime(drs[0]["Date"]).Date)
                                        {
                                            dgvIC.SetRowCellValue(i, dgvIC.Columns[iColumn - 1].FieldName, dbalance);
                                            // Type 3 treats a month as 30 days unless the period
                                            // spans fewer than 28 days. Example: from the 10th to
                                            // the 25th gives 15 < 28, so 16 inclusive days are
                                            // used.
                                            if (CalculationType == "3")
                                            {
                                                if ((MonthEnd.Date.Subtract(MonthStart.Date).Days) < 28)
                                                {
                                                    dgvIC.SetRowCellValue(i, dgvIC.Columns[iColumn].FieldName, dbalance * (MonthEnd.Date.Subtract(MonthStart.Date).Days + 1) * ROI / 36500);
                                                }
                                                else
                                                {
                                                    dgvIC.SetRowCellValue(i, dgvIC.Columns[iColumn].FieldName, dbalance * 30 * ROI / 36500);
                                                }
                                            }
                                            else {
                                                // Otherwise the full calendar month counts, e.g.
                                                // 10000 at ROI 7.3 over 31 days gives
                                                // 10000×31×7.3/36500 = 62.
                                                dgvIC.SetRowCellValue(i, dgvIC.Columns[iColumn].FieldName, dbalance * DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[iColumn].Tag).Year, Convert.ToDateTime(dgvIC.Columns[iColumn].Tag).Month) * ROI / 36500); }

                                            continue;
                                        }
                                    }
                                }
                                // Each entry's balance runs from its date up to, but not
                                // including, the next entry's date; the last one runs through
                                // MonthEnd inclusive. Example at ROI 7.3 (0.0002 per day): 10000
                                // from the 1st and 15000 from the 11th, to the 30th, gives 20 + 60
                                // = 80.
                                for (int i1 = 0; i1 < drs.Length; i1++)
                                {
                                    // In the first column the weighting starts at the first entry
                                    // in range; days before it add nothing.
                                    if (iColumn == 5)
                                    {
                                        dbalance = Convert.ToDecimal(drs[i1]["Balance"]);
                                        if (i1 == drs.Length - 1)
                                        {
                                            Total = Total + ((dbalance * ((MonthEnd.Date.Subtract(Convert.ToDateTime(drs[i1]["date"]).Date).Days) + 1)) * ROI / 36500);
                                        }
                                        else
                                        {
                                            Total += ((dbalance * (Convert.ToDateTime(drs[i1 + 1]["date"]).Date.Subtract(Convert.ToDateTime(drs[i1]["date"]).Date).Days) * ROI / 36500));
                                        }
                                    }
                                    else
                                    {
                                        // In later months, the days from MonthStart up to the
                                        // first entry use last month's balance, read from column
                                        // iColumn-3, which is the previous pair's balance column.
                                        if (i1 == 0)
                                        {
                                            if (MonthStart < Convert.ToDateTime(drs[i1]["date"]).Date)
                                            {
                                                dbalance = Convert.ToDecimal(dgvIC.GetRowCellValue(i, dgvIC.Columns[iColumn - 3].FieldName));
                                                if (i1 == drs.Length - 1)
                                                {
                                                    Total = Total + ((dbalance * ((Convert.ToDateTime(drs[i1]["date"]).Date.Subtract(MonthStart.Date).Days) * ROI / 36500)));
                                                    Total = Total + (Convert.ToDecimal(drs[i1]["Balance"]) * ((MonthEnd.Date.Subtract(Convert.ToDateTime(drs[i1]["date"]).Date).Days) + 1) * ROI / 36500);
                                                    continue;
                                                }
                                                else
                                                {
                                                    Total = Total + ((dbalance * (Convert.ToDateTime(drs[i1]["date"]).Date.Subtract(MonthStart.Date).Days) * ROI / 36500));
                                                    Total = Total + ((Convert.ToDecimal(drs[i1]["Balance"]) * (Convert.ToDateTime(drs[i1 + 1]["date"]).Date.Subtract(Convert.ToDateTime(drs[i1]["date"]).Date).Days) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI")) / 36500));
                                                    continue;
                                                }
                                            }
                                        }
                                        // Entries after the first, or a first entry on MonthStart,
                                        // are weighted by their own running balance.
                                        dbalance = Convert.ToDecimal(drs[i1]["Balance"]);
                                        if (i1 == drs.Length - 1)
                                        {
                                            Total = Total + ((Convert.ToDecimal(drs[i1]["Balance"]) * ((MonthEnd.Date.Subtract(Convert.ToDateTime(drs[i1]["date"]).Date).Days) + 1) * ROI / 36500));
                                        }
                                        else
                                        {
                                            Total = Total + ((Convert.ToDecimal(drs[i1]["Balance"]) * (Convert.ToDateTime(drs[i1 + 1]["date"]).Date.Subtract(Convert.ToDateTime(drs[i1]["date"]).Date).Days) * ROI / 36500));
                                            continue;
                                        }
                                    }
                                }
                                // The interest column receives the summed day-weighted interest
                                // for the month.
                                dgvIC.SetRowCellValue(i, dgvIC.Columns[iColumn].FieldName, Total);
                            }
                            else
                            {
                                // With no entries this month, later columns carry last month's
                                // balance forward; the first column is left unchanged.
                                if (iColumn != 5)
                                {
                                    decimal dbalance = Convert.ToDecimal(dgvIC.GetRowCellValue(i, dgvIC.Columns[iColumn - 3].FieldName));
                                    dgvIC.SetRowCellValue(i, dgvIC.Columns[iColumn - 1].FieldName, dbalance);
                                    // Type 3 always charges a flat 30 days here.
                                    if (CalculationType == "3")
                                    {
                                        dgvIC.SetRowCellValue(i, dgvIC.Columns[iColumn].FieldName, dbalance * 30 * ROI / 36500);
                                    }
                                    else if (dtChange > dtDate && dtDate == MonthEnd)
                                    {
                                        // Reached only when the maturity cap moved dtDate and this
                                        // month ends at maturity, so only MonthStart through the
                                        // maturity date, inclusive, is charged.
                                        dgvIC.SetRowCellValue(i, dgvIC.Columns[iColumn].FieldName, dbalance * (MonthEnd.Date.Subtract(MonthStart.Date).Days + 1) * ROI / 36500);
                                    }
                                    else
                                    {
                                        // Otherwise a full calendar month of interest on the
                                        // carried balance.
                                        dgvIC.SetRowCellValue(i, dgvIC.Columns[iColumn].FieldName, dbalance * DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[iColumn].Tag).Year, Convert.ToDateTime(dgvIC.Columns[iColumn].Tag).Month) * ROI / 36500);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The account was not yet open this month, so both cells are set to
                            // zero.
                            dgvIC.SetRowCellValue(i, dgvIC.Columns[iColumn - 1].FieldName, 0m);
                            dgvIC.SetRowCellValue(i, dgvIC.Columns[iColumn].FieldName, 0m);
                        }
                    }
                }
            }
            // Totals the fields I1–I12 plus Addint, with a null or DBNull Addint counted as 0,
            // into the field int.
            i12 = Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I1")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I2")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I3")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I4")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I5")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I6")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I7")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I8")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I9")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I10")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I11")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I12")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "Addint") == null || dgvIC.GetRowCellValue(i, "Addint") == DBNull.Value ? 0 : (dgvIC.GetRowCellValue(i, "Addint")));
            dgvIC.SetRowCellValue(i, "int", i12);
        }
        /// <summary>
        /// Handles every data row of the grid and stores one month's interest on each month-end
        /// balance. Its query has no TransIDDetails join, so no transaction type is left out.
        /// </summary>
        public void CalInterestforICRD(DevExpress.XtraGrid.Views.Grid.GridView dgvIC, string Branch, DateTime dtDate, DateTime DtSDate)
        {
            for (int i = 0; i < dgvIC.DataRowCount; i++)
            {
                DateTime dtOpDate = Convert.ToDateTime(dgvIC.GetRowCellValue(i, "LICD"));
                // Same running-balance batch as above: an opening row at DtSDate, then the entries
                // up to dtDate.
                StringBuilder Bakscript = new StringBuilder();
                Bakscript.AppendLine("  select cast( '" + DtSDate.ToString("MM-dd-yyyy") + "' as datetime) date,AccountNo,Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                Bakscript.AppendLine(" into #tt from [13001_AccountLedgerDetails] where AccountNo='" + Convert.ToString(dgvIC.GetRowCellValue(i, "ANo")).Replace("'", "''") + "' and date<'" + DtSDate.ToString("MM-dd-yyyy") + "'  ");
                Bakscript.AppendLine(" group by AccountNo, Account ");
                Bakscript.AppendLine(" union all ");
                Bakscript.AppendLine(" select date, AccountNo, Account, Debit, Credit, (Credit-Debit)balance, ROW_NUMBER() over(order by Date) as rnk from[13001_AccountLedgerDetails] ");
                Bakscript.AppendLine(" where AccountNo = '" + Convert.ToString(dgvIC.GetRowCellValue(i, "ANo")).Replace("'", "''") + "' and date between '" + DtSDate.ToString("MM-dd-yyyy") + "' and '" + dtDate.ToString("MM-dd-yyyy") + "' ");
                Bakscript.AppendLine(" select date, AccountNo, Account, Debit, Credit, (sum(balance) over(order by rnk))balance, rnk from #tt    ");
                Bakscript.AppendLine(" order by rnk ");
                Bakscript.AppendLine(" drop table #tt ");
                DataTable dtopening = objTC.GetDataTableUsingQry(Bakscript.ToString());
                decimal i12 = 0;
                for (int iColumn = 5; iColumn < 28; iColumn += 2)
                {
                    if (iColumn == 5 || iColumn == 7 || iColumn == 9 || iColumn == 11 || iColumn == 13 || iColumn == 15 || iColumn == 17 || iColumn == 19 || iColumn == 21 || iColumn == 23 || iColumn == 25 || iColumn == 27)
                    {
                        // Only visible pairs are filled; hidden ones keep their values but still
                        // count in the total.
                        if (dgvIC.Columns[iColumn].Visible)
                        {
                            DateTime MonthStart = Convert.ToDateTime(dgvIC.Columns[iColumn].Tag), MonthEnd;
                            // MonthEnd is the last day of the Tag's month; MonthStart is not used
                            // after this.
                            MonthEnd = Convert.ToDateTime(dgvIC.Columns[iColumn].Tag).AddDays(DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[iColumn].Tag).Year, Convert.ToDateTime(dgvIC.Columns[iColumn].Tag).Month) - Convert.ToDateTime(dgvIC.Columns[iColumn].Tag).Day);
                            // The comparison is strict, so an opening date on the month's last day
                            // also yields zeros.
                            if (dtOpDate.Date < MonthEnd)
                            {
                                // Takes the latest running balance on or before the month end,
                                // which can come from an earlier month's entry.
                                DataRow[] drs = dtopening.Select("( date <= '" + MonthEnd.ToString() + "' )");
                                decimal Balance = 0;
                                if (drs.Length > 0)
                                {
                                    Balance = Convert.ToDecimal(drs[drs.Length - 1]["Balance"]);
                                }
                                else
                                {
                                    // With no rows at all, later columns carry the previous pair's
                                    // balance and the first column stays 0.
                                    if (iColumn != 5)
                                    {
                                        Balance = Convert.ToDecimal(dgvIC.GetRowCellValue(i, dgvIC.Columns[iColumn - 3].FieldName));
                                    }
                                }
                                dgvIC.SetRowCellValue(i, dgvIC.Columns[iColumn - 1].FieldName, Balance);
                                // One month's interest at an annual rate, e.g. 12000 at ROI 6
                                // gives 12000×6/1200 = 60.
                                dgvIC.SetRowCellValue(i, dgvIC.Columns[iColumn].FieldName, Balance * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI")) / 1200);
                            }
                            else
                            {
                                dgvIC.SetRowCellValue(i, dgvIC.Columns[iColumn - 1].FieldName, 0m);
                                dgvIC.SetRowCellValue(i, dgvIC.Columns[iColumn].FieldName, 0m);
                            }
                        }
                    }
                }
                // Same total into the field int as in the non-cumulative method.
                i12 = Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I1")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I2")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I3")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I4")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I5")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I6")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I7")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I8")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I9")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I10")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I11")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I12")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "Addint") == null || dgvIC.GetRowCellValue(i, "Addint") == DBNull.Value ? 0 : (dgvIC.GetRowCellValue(i, "Addint")));
                dgvIC.SetRowCellValue(i, "int", i12);
            }
        }

        /// <summary>
        /// Covers the single period DtSDate to dtDate and appends at most one row to dtDetails.
        /// That table must already have the columns Amount, FromDate, InterestRate, NoOfDays and
        /// Interest.
        /// </summary>
        public void CalInterestforICRD(DataTable dtDetails, string Branch, string AccountType, string AccountNo, DateTime dtLastPaidDate, DateTime dtDate, DateTime DtSDate, decimal IntRate)
        {
            // Same running-balance batch for the given account number, with a null number treated
            // as empty.
            StringBuilder Bakscript = new StringBuilder();
            Bakscript.AppendLine("  select cast( '" + DtSDate.ToString("MM-dd-yyyy") + "' as datetime) date,AccountNo,Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
            Bakscript.AppendLine(" into #tt from [13001_AccountLedgerDetails] where AccountNo='" + (AccountNo ?? "").Replace("'", "''") + "' and date<'" + DtSDate.ToString("MM-dd-yyyy") + "'  ");
            Bakscript.AppendLine(" group by AccountNo, Account ");
            Bakscript.AppendLine(" union all ");
            Bakscript.AppendLine(" select date, AccountNo, Account, Debit, Credit, (Credit-Debit)balance, ROW_NUMBER() over(order by Date) as rnk from[13001_AccountLedgerDetails] ");
            Bakscript.AppendLine(" where AccountNo = '" + (AccountNo ?? "").Replace("'", "''") + "' and date between '" + DtSDate.ToString("MM-dd-yyyy") + "' and '" + dtDate.ToString("MM-dd-yyyy") + "' ");
            Bakscript.AppendLine(" select date, AccountNo, Account, Debit, Credit, (sum(balance) over(order by rnk))balance, rnk from #tt    ");
            Bakscript.AppendLine(" order by rnk ");
            Bakscript.AppendLine(" drop table #tt ");
            DataTable dtopening = objTC.GetDataTableUsingQry(Bakscript.ToString());
            DateTime MonthStart = DtSDate, MonthEnd = dtDate;
            // Nothing is added when interest has already been paid up to dtDate or later.
            if (dtLastPaidDate.Date < MonthEnd)
            {
                DataRow[] drs = dtopening.Select("( date <= '" + MonthEnd.ToString() + "' )");
                decimal Balance = 0;
                if (drs.Length > 0)
                {
                    DataRow row = dtDetails.NewRow();
                    // Amount is the running balance after the last entry up to dtDate.
                    Balance = Convert.ToDecimal(drs[drs.Length - 1]["Balance"]);
                    row["Amount"] = Balance;
                    row["FromDate"] = MonthStart;
                    // NoOfDays defaults to 30. A last-paid date after the start replaces it with
                    // the days from that date up to dtDate, excluding dtDate, e.g. the 10th to the
                    // 30th gives 20.
                    int MonthTotaDays = 30;
                    if (dtLastPaidDate.Date > MonthStart.Date)
                    {
                        MonthTotaDays = MonthEnd.Date.Subtract(dtLastPaidDate.Date).Days;
                        row["FromDate"] = dtLastPaidDate.Date;
                    }
                    row["InterestRate"] = IntRate;
                    row["NoOfDays"] = MonthTotaDays;
                    // Interest is one month at IntRate/1200 whatever NoOfDays is, e.g. 5000 at 9
                    // gives 37.5.
                    decimal i12 = Balance * IntRate / 1200; ;
                    row["Interest"] = i12;
                    dtDetails.Rows.Add(row);
                }
            }
        }
    }
}
