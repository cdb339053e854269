/*
 * Fills a DevExpress grid with month-by-month deposit balances and interest, one grid row per
 * account. For each row, it builds a SQL batch, runs it through objTC.GetDataTableUsingQry, and
 * gets back ledger rows with a running balance. It then walks up to twelve visible column pairs,
 * each holding a month balance at index q-1 and that month's interest at index q. The month is
 * taken from column q's Tag. A month with no ledger movement reuses the balance column of the pair
 * before it, so pairs are filled in ascending q order. Finally, it totals I1..I12 plus Addint into
 * "int".
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using System.Linq;
using System.Text;
using System.Net.Mail;
using System.Net.Http;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.LookAndFeel;

namespace BRAROLIO
{
    public partial class TransactionController
    {

        /// <summary>
        /// For each grid row, computes interest with simple day-count interest, balance * days *
        /// ROI / 36500, where ROI is an annual percentage. For example, a balance of 10000 at ROI 6
        /// for 30 days gives 10000*30*6/36500 ≈ 49.32. subType 1 selects the first ledger query and
        /// adds accrued interest onto the balance inside a month; other values select the second
        /// query. CalculationType "3" selects 30-day months in some branches.
        /// </summary>
        public void CalInterestforDeposit(GridView dgvIC, string AccountType, string Branch, DateTime dtDate, DateTime DtSDate, string Type, string CalculationType, int subType)
        {
            // Keeps the caller's end date, because dtDate may be lowered to a maturity date for
            // one row and must be restored before the next row.
            DateTime dt = dtDate;
            for (int n = 0; n < dgvIC.DataRowCount; n++)
            {
                // Both are the same row index; reads use k and writes use i.
                int i = n, k = n;
                dtDate = dt;
                if (FrmLogin.SubModuleId != 104)
                {
                    if (Type != "2" && Type != "6")// for saving add
                    {
                        // Unless FrmLogin.SubModuleId is 104 or Type is "2" or "6", a deposit that
                        // matured before the end date is only calculated up to its maturity date.
                        DateTime maturity = GetMaturityDateOfDeposits(Convert.ToString(dgvIC.GetRowCellValue(n, "ANo")));
                        if (maturity < dtDate) { dtDate = maturity; }
                    }
                }

                // LICD gives the row's earliest date. Months ending before it get zero, and a
                // month containing it starts counting from it.
                DateTime od = Convert.ToDateTime(dgvIC.GetRowCellValue(k, "LICD"));
                StringBuilder sb = new StringBuilder();
                if (subType == 1)
                {
                    // Dates are written into the SQL text as MM-dd-yyyy. Account number and
                    // account type pass through EscapeSql before being concatenated.
                    sb.AppendLine(" declare @fromDate date='" + DtSDate.ToString("MM-dd-yyyy") + "' ");
                    sb.AppendLine(" declare @toDate date='" + dtDate.ToString("MM-dd-yyyy") + "' ");
                    // The first part builds the opening row at @fromDate from non-230013 ledger
                    // entries dated before @fromDate. Its Debit column is clamped at zero, and its
                    // balance is credits minus debits.
                    sb.AppendLine(" select cast( @fromDate as datetime) date,AccountNo,Account,case when sum(Debit-Credit)>0 then sum(Debit-Credit) else 0 end Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                    sb.AppendLine(" into #tt from [13001_AccountLedgerDetails] a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                    sb.AppendLine(" where t.transtype<>'230013' and AccountNo='" + EscapeSql(Convert.ToString(dgvIC.GetRowCellValue(k, "ANo"))) + "' and date<@fromDate  and a.Account='" + EscapeSql(AccountType) + "'");
                    sb.AppendLine(" group by AccountNo, Account ");

                    // Adds the 230013 entries dated before opendate shifted forward by
                    // FullMonthsSeparation(opendate, @fromDate)/12 years, also placed on @fromDate
                    // with rnk 0.
                    sb.AppendLine(" union all ");
                    sb.AppendLine(" select cast( @fromDate as datetime) date,a.AccountNo,a.Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                    sb.AppendLine(" from [13001_AccountLedgerDetails] a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                    sb.AppendLine(" inner join [13001_DepositGeneralDetails] c on  a.AccountNo = c.AccountNo");
                    sb.AppendLine(" where t.transtype='230013' and a.AccountNo='" + EscapeSql(Convert.ToString(dgvIC.GetRowCellValue(k, "ANo"))) + "' and a.date <   DateAdd(YY,dbo.[FullMonthsSeparation](c.opendate,@fromDate)/12,c.opendate)   and a.Account='" + EscapeSql(AccountType) + "'");
                    sb.AppendLine(" group by a.AccountNo, a.Account ");

                    // The non-230013 entries inside the period keep their own dates and individual
                    // Credit-Debit amounts, ranked by date.
                    sb.AppendLine(" union all ");
                    sb.AppendLine(" select a.date, AccountNo, Account, Debit, Credit, (Credit-Debit)balance, ROW_NUMBER() over(order by a.Date) as rnk from[13001_AccountLedgerDetails]  a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                    sb.AppendLine(" where t.transtype<>'230013' and AccountNo = '" + EscapeSql(Convert.ToString(dgvIC.GetRowCellValue(k, "ANo"))) + "' and date between @fromDate and @toDate  and Account='" + EscapeSql(AccountType) + "'");

                    // The 230013 entries between the two shifted opendate values are summed into
                    // one row. It is dated at the later of the shift for @toDate and @fromDate.
                    sb.AppendLine(" union all ");
                    sb.AppendLine(" select case when( DateAdd(YY,dbo.[FullMonthsSeparation](c.opendate,@toDate)/12,c.opendate)>cast( @fromDate as datetime)) then DateAdd(YY,dbo.[FullMonthsSeparation](c.opendate,@toDate)/12,c.opendate) else cast( @fromDate as datetime) end date,a.AccountNo,a.Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                    sb.AppendLine(" from [13001_AccountLedgerDetails] a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                    sb.AppendLine(" inner join [13001_DepositGeneralDetails] c on  a.AccountNo = c.AccountNo");
                    sb.AppendLine(" where t.transtype='230013' and a.AccountNo='" + EscapeSql(Convert.ToString(dgvIC.GetRowCellValue(k, "ANo"))) + "'  and a.date between   DateAdd(YY,dbo.[FullMonthsSeparation](c.opendate,@fromDate)/12,c.opendate)  and DateAdd(YY,dbo.[FullMonthsSeparation](c.opendate,@toDate)/12,c.opendate)  and a.Account='" + EscapeSql(AccountType) + "'");
                    sb.AppendLine(" group by a.AccountNo, a.Account ,c.opendate ");

                    // Rows sharing a date are merged and re-ranked by date, so the running sum
                    // below gives one closing balance per date.
                    sb.AppendLine(" select date, AccountNo, Account,sum(Debit) Debit, sum(Credit)Credit, SUM(balance) balance, ROW_NUMBER() over(order by Date) as rnk  into #ttt from #tt");
                    sb.AppendLine(" group by date, AccountNo, Account");
                    // The running SUM over rnk turns per-date movements into the balance after
                    // each date. The C# code relies on this "balance" column.
                    sb.AppendLine(" select date, AccountNo, Account, Debit, Credit, SUM(balance) OVER (ORDER BY rnk) balance, rnk from #ttt ");
                    sb.AppendLine(" order by rnk ");

                    sb.AppendLine(" drop table #tt drop table #ttt ");
                }
                else
                {
                    // The second query's opening row holds 230006 entries whose lastintcaldate
                    // falls before the start date, summed and dated at the start date.
                    sb.AppendLine(" select cast( '" + DtSDate.ToString("MM-dd-yyyy") + "' as datetime) date,AccountNo,Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk  ");
                    sb.AppendLine(" into #tt from [13001_AccountLedgerDetails] aa join [13001_DepositNumberDetails]  a on aa.TransId=a.TransId  ");
                    sb.AppendLine(" join [10001_TransIDDetails]  t on aa.TransId=t.TransId  ");
                    sb.AppendLine(" where t.TransType='230006' and AccountNo='" + EscapeSql(Convert.ToString(dgvIC.GetRowCellValue(k, "ANo"))) + "' and a.lastintcaldate<'" + DtSDate.ToString("MM-dd-yyyy") + "'  and Account='" + EscapeSql(AccountType) + "'  ");
                    sb.AppendLine(" group by AccountNo, Account  ");

                    // 230006 entries inside the period are dated by lastintcaldate rather than by
                    // the ledger date.
                    sb.AppendLine(" union all  ");
                    sb.AppendLine(" select a.lastintcaldate date, AccountNo, Account, Debit, Credit, (Credit-Debit)balance, ROW_NUMBER() over(order by Date) as rnk  ");
                    sb.AppendLine(" from [13001_AccountLedgerDetails]  aa join [13001_DepositNumberDetails]  a on aa.TransId=a.TransId  ");
                    sb.AppendLine(" join [10001_TransIDDetails]  t on aa.TransId=t.TransId  ");
                    sb.AppendLine(" where  t.TransType='230006' and AccountNo = '" + EscapeSql(Convert.ToString(dgvIC.GetRowCellValue(k, "ANo"))) + "' and a.lastintcaldate between '" + DtSDate.ToString("MM-dd-yyyy") + "' and '" + dtDate.ToString("MM-dd-yyyy") + "'  and Account='" + EscapeSql(AccountType) + "'   ");

                    // All other transaction types dated before the start date are added into the
                    // opening balance on the start date.
                    sb.AppendLine(" union all ");
                    sb.AppendLine(" select cast( '" + DtSDate.ToString("MM-dd-yyyy") + "' as datetime) date,AccountNo,Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk  ");
                    sb.AppendLine(" from [13001_AccountLedgerDetails] aa join [10001_TransIDDetails]  t on aa.TransId=t.TransId  ");
                    sb.AppendLine(" where t.TransType<>'230006' and  AccountNo='" + EscapeSql(Convert.ToString(dgvIC.GetRowCellValue(k, "ANo"))) + "' and Date<'" + DtSDate.ToString("MM-dd-yyyy") + "'  and Account='" + EscapeSql(AccountType) + "'  ");
                    sb.AppendLine(" group by AccountNo, Account  ");

                    // Other transaction types inside the period keep their ledger date.
                    sb.AppendLine(" union all  ");
                    sb.AppendLine(" select  date, AccountNo, Account, Debit, Credit, (Credit-Debit)balance, ROW_NUMBER() over(order by Date) as rnk  ");
                    sb.AppendLine(" from [13001_AccountLedgerDetails]  aa  join [10001_TransIDDetails]  t on aa.TransId=t.TransId  ");
                    sb.AppendLine(" where  t.TransType<>'230006' and AccountNo = '" + EscapeSql(Convert.ToString(dgvIC.GetRowCellValue(k, "ANo"))) + "' and date between '" + DtSDate.ToString("MM-dd-yyyy") + "' and '" + dtDate.ToString("MM-dd-yyyy") + "'  and Account='" + EscapeSql(AccountType) + "'   ");
                    // The running balance is ordered by date, then rnk. Rows on the same date stay
                    // separate, so the last of them carries the closing balance.
                    sb.AppendLine(" select date, AccountNo, Account, Debit, Credit, (sum(balance) over(order by date,rnk)) balance, rnk from #tt     ");
                    sb.AppendLine(" order by date,rnk  ");

                    sb.AppendLine(" drop table #tt  ");
                }

                // dtAmt must have "date" and "Balance" columns, ordered by date, because the code
                // below takes the last matching row as the month's closing balance.
                DataTable dtAmt = objTC.GetDataTableUsingQry(sb.ToString());
                decimal CummulativeIntAmt = 0;
                // q steps over the odd indexes 5..27, which gives twelve interest columns. Each is
                // paired with the balance column just before it.
                for (int q = 5; q < 28; q += 2)
                {
                    if (q == 5 || q == 7 || q == 9 || q == 11 || q == 13 || q == 15 || q == 17 || q == 19 || q == 21 || q == 23 || q == 25 || q == 27)
                    {
                        // Hidden columns are skipped, so their cells keep whatever value they
                        // already had, and that value still enters the total.
                        if (dgvIC.Columns[q].Visible == true)
                        {
                            // The rate is read from ROI. The variable's name does not describe
                            // what it holds.
                            CummulativeIntAmt = Convert.ToDecimal(dgvIC.GetRowCellValue(k, "ROI"));
                            // For the first pair, the period starts on the Tag date itself. Later
                            // pairs start on the first day of the Tag's month.
                            DateTime fromDate = Convert.ToDateTime(dgvIC.Columns[q].Tag); ;
                            if (q != 5)
                            {
                                // Moves back Day-1 days. A Tag on the 15th moves back 14 days to
                                // the 1st.
                                fromDate = Convert.ToDateTime(dgvIC.Columns[q].Tag).AddDays(-(Convert.ToDateTime(dgvIC.Columns[q].Tag).Day - 1));
                            }
                            // Moves forward to the month's last day. A Tag on the 15th of a 31-day
                            // month moves forward 16 days to the 31st.
                            DateTime toDate = Convert.ToDateTime(dgvIC.Columns[q].Tag).AddDays(DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[q].Tag).Year, Convert.ToDateTime(dgvIC.Columns[q].Tag).Month) - Convert.ToDateTime(dgvIC.Columns[q].Tag).Day);
                            // The last month is cut at the end date, or at the maturity date set
                            // earlier.
                            if (dtDate <= toDate)
                            {
                                toDate = dtDate;
                            }
                            // A month that ends before LICD gets zero balance and zero interest
                            // (see the else branch).
                            if (od.Date <= toDate)
                            {
                                // Ledger rows inside the month. These drive the per-segment
                                // interest.
                                DataRow[] dr = dtAmt.Select("( date >= '" + fromDate.ToString() + "' and date <= '" + toDate.ToString() + "' )");
                                // Rows on or before the month start. These only decide whether the
                                // single-balance shortcut below applies.
                                DataRow[] dr1 = dtAmt.Select("( date <= '" + fromDate.ToString() + "')");
                                if (dr.Length != 0)
                                {
                                    // Interest for a month containing LICD starts on LICD, not on
                                    // the month start.
                                    if (od.Date > fromDate)
                                    {
                                        fromDate = od;
                                    }
                                    // The last row in the month holds the closing running balance
                                    // that is shown for the month.
                                    decimal balance = Convert.ToDecimal(dr[dr.Length - 1]["Balance"]);
                                    dgvIC.SetRowCellValue(i, dgvIC.Columns[q - 1].FieldName, balance);
                                    decimal intAmt = 0;
                                    // Shortcut for a month with exactly one ledger row, on the
                                    // start date, and earlier history. One balance covers the
                                    // whole month.
                                    if (dr1.Length != 0 && dr.Length == 1)
                                    {
                                        if (fromDate.Date == Convert.ToDateTime(dr[0]["Date"]).Date)
                                        {
                                            dgvIC.SetRowCellValue(i, dgvIC.Columns[q - 1].FieldName, balance);
                                            if (CalculationType == "3")  // 365/30
                                            {
                                                // Under "3", a segment shorter than 28 days uses
                                                // actual days inclusive. Otherwise a flat 30 days is
                                                // used, so 31 days is charged as 30.
                                                if (toDate.Date.Subtract(fromDate.Date).Days < 28)
                                                {
                                                    dgvIC.SetRowCellValue(i, dgvIC.Columns[q].FieldName, balance * (toDate.Date.Subtract(fromDate.Date).Days + 1) * CummulativeIntAmt / 36500);
                                                }
                                                else
                                                {
                                                    dgvIC.SetRowCellValue(i, dgvIC.Columns[q].FieldName, balance * 30 * CummulativeIntAmt / 36500);
                                                }
                                            }
                                            else  // 365/365
                                            {
                                                // When the period reaches the end of the Tag's
                                                // month, the full month length is used. For a 30-day
                                                // month this gives 30 days, even if fromDate was
                                                // moved to LICD.
                                                if (toDate.Day == (DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[q].Tag).Year, Convert.ToDateTime(dgvIC.Columns[q].Tag).Month)))
                                                {
                                                    dgvIC.SetRowCellValue(i, dgvIC.Columns[q].FieldName, balance * ((toDate.Month == 2 && toDate.Day == 28) ? 28 : DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[q].Tag).Year, Convert.ToDateTime(dgvIC.Columns[q].Tag).Month)) * CummulativeIntAmt / 36500);
                                                }
                                                else
                                                {
                                                    // A partial month counts from fromDate through
                                                    // toDate inclusive. From the 1st to the 20th gives
                                                    // 20 days.
                                                    dgvIC.SetRowCellValue(i, dgvIC.Columns[q].FieldName, balance * (toDate.Date.Subtract(fromDate.Date).Days + 1) * CummulativeIntAmt / 36500);
                                                }
                                            }
                                            // The interest cell is already set, so the loop moves
                                            // to the next column pair without the per-row loop.
                                            continue;
                                        }
                                    }
                                    // Each ledger row's balance earns interest until the next
                                    // row's date, exclusive. The last row earns through toDate,
                                    // inclusive.
                                    for (int d = 0; d < dr.Length; d++)
                                    {
                                        if (q == 5)
                                        {
                                            // With subType 1, interest accrued earlier in the same
                                            // month is added to the balance before the next
                                            // segment is charged.
                                            if (subType == 1)
                                            {
                                                balance = Convert.ToDecimal(dr[d]["Balance"]) + intAmt;
                                            }
                                            else
                                            {
                                                balance = Convert.ToDecimal(dr[d]["Balance"]);
                                            }
                                            if (d == (dr.Length - 1))
                                            {
                                                intAmt += balance * (toDate.Date.Subtract(Convert.ToDateTime(dr[d]["date"]).Date).Days + 1) * CummulativeIntAmt / 36500;
                                            }
                                            else
                                            {
                                                // For example, with rows on the 1st and 11th and
                                                // toDate on the 31st, the first balance earns 10
                                                // days and the last earns 21, which covers all 31
                                                // days.
                                                intAmt += (balance * (Convert.ToDateTime(dr[d + 1]["date"]).Date).Date.Subtract(Convert.ToDateTime(dr[d]["date"]).Date).Days * CummulativeIntAmt / 36500);
                                            }
                                        }
                                        else
                                        {
                                            // If the month's first movement comes after the period
                                            // start, the gap before it is charged on the previous
                                            // pair's balance column. For q=7, that is column 4.
                                            if (d == 0 && fromDate < Convert.ToDateTime(dr[d]["date"]).Date)
                                            {
                                                // Reads the previous month's balance cell, so the
                                                // earlier pair must already be filled in this pass
                                                // or hold a value.
                                                balance = Convert.ToDecimal(dgvIC.GetRowCellValue(i, dgvIC.Columns[q - 3].FieldName));

                                                // With only one row, both the gap and the row's own
                                                // segment up to toDate are charged here.
                                                if (d == dr.Length - 1)
                                                {
                                                    intAmt += (balance * (Convert.ToDateTime(dr[d]["date"]).Date).Date.Subtract(fromDate.Date).Days * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI")) / 36500);

                                                    intAmt += ((Convert.ToDecimal(dr[d]["Balance"]) * (toDate.Date.Subtract(Convert.ToDateTime(dr[d]["date"]).Date).Days + 1) * CummulativeIntAmt / 36500));
                                                }
                                                else
                                                {
                                                    intAmt += balance * (Convert.ToDateTime(dr[d]["date"]).Date).Date.Subtract(fromDate.Date).Days * CummulativeIntAmt / 36500;
                                                    intAmt += (Convert.ToDecimal(dr[d]["Balance"]) * (Convert.ToDateTime(dr[d + 1]["date"]).Date).Date.Subtract(Convert.ToDateTime(dr[d]["date"]).Date).Days * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI")) / 36500);
                                                }
                                                // Row 0 is fully handled above. Later rows fall
                                                // through to the normal segment rule.
                                                continue;
                                            }
                                            if (subType == 1)
                                            {
                                                balance = Convert.ToDecimal(dr[d]["Balance"]) + intAmt;
                                            }
                                            else
                                            {
                                                balance = Convert.ToDecimal(dr[d]["Balance"]);
                                            }
                                            // Same day-count rule as the first pair: the last row
                                            // runs to toDate inclusive, and earlier rows run to
                                            // the next row's date.
                                            if (d == (dr.Length - 1))
                                            {
                                                intAmt += (balance * (toDate.Date.Subtract(Convert.ToDateTime(dr[d]["date"]).Date).Days + 1) * CummulativeIntAmt / 36500);
                                            }
                                            else
                                            {
                                                intAmt += (balance * (Convert.ToDateTime(dr[d + 1]["date"]).Date).Date.Subtract(Convert.ToDateTime(dr[d]["date"]).Date).Days * CummulativeIntAmt / 36500);
                                            }
                                        }
                                    }
                                    // The month's summed segment interest overwrites the interest
                                    // cell.
                                    dgvIC.SetRowCellValue(i, dgvIC.Columns[q].FieldName, intAmt);
                                }
                                else
                                {
                                    // A month without ledger rows carries the previous pair's
                                    // balance forward. The first pair has nothing to carry, so its
                                    // cells are left unchanged.
                                    if (q != 5)
                                    {
                                        decimal val = Convert.ToDecimal(dgvIC.GetRowCellValue(i, dgvIC.Columns[q - 3].FieldName));

                                        dgvIC.SetRowCellValue(i, dgvIC.Columns[q - 1].FieldName, val);

                                        // Under "3", a month with no movement is charged a flat 30
                                        // days, whatever its length.
                                        if (CalculationType == "3")  // 365/30
                                        {
                                            dgvIC.SetRowCellValue(i, dgvIC.Columns[q].FieldName, val * 30 * CummulativeIntAmt / 36500);
                                        }
                                        else if (dt > dtDate && dtDate == toDate)
                                        {
                                            // Days are counted from the month start (fromDate)
                                            // through toDate inclusive.
                                            dgvIC.SetRowCellValue(i, dgvIC.Columns[q].FieldName, val * (toDate.Subtract(fromDate).Days + 1) * CummulativeIntAmt / 36500);
                                        }
                                        else
                                        {
                                            dgvIC.SetRowCellValue(i, dgvIC.Columns[q].FieldName, val * (toDate.Subtract(fromDate).Days + 1) * CummulativeIntAmt / 36500);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Months before LICD are cleared to zero, so they add nothing to
                                // the total.
                                dgvIC.SetRowCellValue(i, dgvIC.Columns[q - 1].FieldName, 0.00m);
                                dgvIC.SetRowCellValue(i, dgvIC.Columns[q].FieldName, 0.00m);
                            }
                        }
                    }
                }
                decimal interest = (Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I1"))
                    + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I2"))
                    + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I3"))
                    + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I4"))
                    + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I5"))
                    + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I6"))
                    + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I7"))
                    + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I8"))
                    + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I9"))
                    + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I10"))
                    + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I11"))
                    + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I12"))
                    + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "Addint") == null || dgvIC.GetRowCellValue(i, "Addint") == DBNull.Value ? 0 : dgvIC.GetRowCellValue(i, "Addint")));
                // The row's "int" cell receives the yearly total, which includes any additional
                // interest.
                dgvIC.SetRowCellValue(i, "int", interest);
            }
        }

    }
}
