/*
 * Computes simple interest on thrift deposit accounts from ledger balances, either as one summary
 * row appended to a caller's DataTable or month by month into the cells of a grid. Each method
 * builds a T-SQL batch that returns the account's ledger movements from a start date to an end
 * date, each with a running balance, and runs it through objTC.GetDataTableUsingQry. The result is
 * filtered by date in memory, and interest is charged as balance × days × rate / 36500. The
 * subType flag chooses between a plain ledger query and one that treats transtype '230013' entries
 * as yearly totals placed on financial-year anniversaries.
 */
using System;
using System.Data;
using System.Text;
using TestWebApi;

namespace BRAROLIO
{
    public partial class TransactionController
    {

        /// <summary>
        /// Appends at most one row to dtDetails, which must already have the columns Amount,
        /// FromDate, ToDate, NoOfDays, InterestRate and Interest. It charges interest on the
        /// closing balance of the period from DtSDate to dtDate, or from dtLastPaidDate when that
        /// is later. Nothing is added when dtLastPaidDate is after dtDate or when the query returns
        /// no rows in the period.
        /// </summary>
        public void CalInterestforThifDeposit(DataTable dtDetails, string Branch, string AccountType, string AccountNo, decimal IntRate, DateTime dtLastPaidDate, DateTime dtDate, DateTime DtSDate, string Type, string CalculationType, Int32 subType)
        {
            StringBuilder strb = new StringBuilder();
            // subType 1 uses the financial-year-aware batch. Every other value uses the plain
            // ledger batch in the else branch.
            if (subType == 1)
            {
                // The dates are written into the SQL text as MM-dd-yyyy literals, so the server
                // reads them month-first.
                strb.AppendLine(" declare @fromDate date='" + DtSDate.ToString("MM-dd-yyyy") + "' ");
                strb.AppendLine(" declare @toDate date='" + dtDate.ToString("MM-dd-yyyy") + "' ");
                // Start of the financial year that contains DtSDate. If FinancialYearDetails has
                // no such year, FrmLogin.StartDate is used instead.
                strb.AppendLine(" declare @FYFromdateDate date= isnull((select StartDate from FinancialYearDetails where '" + DtSDate.ToString("MM-dd-yyyy") + "' between startdate and enddate),'" + FrmLogin.StartDate.ToString() + "') ");
                // Opening row, dated @fromDate, for every non-230013 movement before the period.
                // Its balance is the net credit. Its Debit shows the net debit only when that is
                // positive, otherwise 0.
                strb.AppendLine(" select cast( @fromDate as datetime) date,AccountNo,Account,case when sum(Debit-Credit)>0 then sum(Debit-Credit) else 0 end Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                strb.AppendLine(" into #tt from [13001_AccountLedgerDetails] a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                strb.AppendLine(" where t.transtype<>'230013' and AccountNo='" + SqlText(AccountNo) + "' and date<@fromDate  and a.Account='" + SqlText(AccountType) + "'");
                strb.AppendLine(" group by AccountNo, Account ");
                strb.AppendLine(" union all ");
                // Second opening row for 230013 movements dated before the year boundary reached
                // at @fromDate. That boundary is @FYFromdateDate moved forward by whole years, the
                // month count divided by 12. For 30 months the boundary is two years after the
                // financial-year start, because DATEADD drops any fraction.
                strb.AppendLine(" select cast( @fromDate as datetime) date,a.AccountNo,a.Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                strb.AppendLine(" from [13001_AccountLedgerDetails] a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                strb.AppendLine(" inner join [13001_DepositGeneralDetails] c on  a.AccountNo = c.AccountNo");
                strb.AppendLine(" where t.transtype='230013' and a.AccountNo='" + SqlText(AccountNo) + "' and a.date <   DateAdd(YY,dbo.[FullMonthsSeparation](@FYFromdateDate,@Fromdate)/12,@FYFromdateDate)" +
                              "   and a.Account='" + SqlText(AccountType) + "'");
                strb.AppendLine(" group by a.AccountNo, a.Account ");
                strb.AppendLine(" union all ");
                // Non-230013 movements inside the period, one row each. These keep their own debit
                // and credit, while both opening rows carry rnk 0.
                strb.AppendLine(" select a.date, AccountNo, Account, Debit, Credit, (Credit-Debit)balance, ROW_NUMBER() over(order by a.Date) as rnk from" +
                                "[13001_AccountLedgerDetails]  a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                strb.AppendLine(" where t.transtype<>'230013' and AccountNo = '" + SqlText(AccountNo) + "' and date between @fromDate and @toDate" +
                                "  and Account='" + SqlText(AccountType) + "'");
                strb.AppendLine(" union all ");
                // The 230013 total inside the period is dated at the year boundary counted from
                // @FYFromdateDate when that boundary falls after @fromDate. Otherwise it is
                // dated @fromDate.
                strb.AppendLine(" select case when( DateAdd(YY,dbo.[FullMonthsSeparation](@FYFromdateDate,@toDate)/12,@FYFromdateDate)>" +
                                "cast( @fromDate as datetime)) then DateAdd(YY,dbo.[FullMonthsSeparation](@FYFromdateDate,@toDate)/12,@FYFromdateDate) else cast( @fromDate as datetime) end date,a.AccountNo,a.Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                strb.AppendLine(" from [13001_AccountLedgerDetails] a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                strb.AppendLine(" inner join [13001_DepositGeneralDetails] c on  a.AccountNo = c.AccountNo");
                strb.AppendLine(" where t.transtype='230013' and a.AccountNo='" + SqlText(AccountNo) + "'  and a.date between " +
                                "   DateAdd(YY,dbo.[FullMonthsSeparation](@FYFromdateDate,@FromDate)/12,@FYFromdateDate)" +
                                "  and DateAdd(YY,dbo.[FullMonthsSeparation](@FYFromdateDate,@toDate)/12,@FYFromdateDate)" +
                                "  and a.Account='" + SqlText(AccountType) + "'");
                // opendate is grouped as well; an account has one open date, so it adds no rows.
                strb.AppendLine(" group by a.AccountNo, a.Account ,c.opendate ");
                // Rows that share a date, such as the two opening rows, are merged into one row
                // per date. rnk is then renumbered by date, so the running sum on the next
                // statement adds exactly one row per day.
                strb.AppendLine(" select date, AccountNo, Account,sum(Debit) Debit, sum(Credit)Credit, SUM(balance) balance, ROW_NUMBER() over(order by Date) as rnk  into #ttt from #tt");
                strb.AppendLine(" group by date, AccountNo, Account");
                // Running balance: each row's balance is the sum of all merged balances up to and
                // including its rnk. The last row in any date range therefore holds the closing
                // balance for that range.
                strb.AppendLine(" select date, AccountNo, Account, Debit, Credit, SUM(balance) OVER (ORDER BY rnk) balance, rnk from #ttt ");
                strb.AppendLine(" order by rnk ");
                strb.AppendLine(" drop table #tt drop table #ttt ");
            }
            else
            {
                // Plain variant: one opening row holding the net credit of all movements before
                // DtSDate, of any transtype, with Debit and Credit set to 0. When the account has
                // no earlier movements the group-by yields no opening row.
                strb.AppendLine("  select cast( '" + DtSDate.ToString("MM-dd-yyyy") + "' as datetime) date,AccountNo,Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                strb.AppendLine(" into #tt from [13001_AccountLedgerDetails] where AccountNo='" + SqlText(AccountNo) + "' and date<'" + DtSDate.ToString("MM-dd-yyyy") + "'  and Account='" + SqlText(AccountType) + "' ");
                strb.AppendLine(" group by AccountNo, Account ");
                strb.AppendLine(" union all ");
                // Movements from DtSDate to dtDate inclusive. They are numbered by date from 1, so
                // the opening row with rnk 0 stays first in the running sum.
                strb.AppendLine(" select date, AccountNo, Account, Debit, Credit, (Credit-Debit)balance, ROW_NUMBER() over(order by Date) as rnk from" +
                                "[13001_AccountLedgerDetails] ");
                strb.AppendLine(" where AccountNo = '" + SqlText(AccountNo) + "' and date between '" + DtSDate.ToString("MM-dd-yyyy") + "' and '" + dtDate.ToString("MM-dd-yyyy") + "'" +
                                "  and Account='" + SqlText(AccountType) + "'  ");
                // Running balance ordered by rnk, so each row shows the balance after that
                // movement.
                strb.AppendLine(" select date, AccountNo, Account, Debit, Credit, (sum(balance) over(order by rnk)) balance, rnk from #tt    ");
                strb.AppendLine(" order by rnk ");
                strb.AppendLine(" drop table #tt ");
            }
            // dt1 holds rows ordered by rnk, each with date, Debit, Credit and the running
            // balance.
            DataTable dt1 = objTC.GetDataTableUsingQry(strb.ToString());
            DateTime dtFrom = DtSDate.Date;
            var dtTo = dtDate;
            if (dtDate <= dtTo)
            {
                dtTo = dtDate;
            }
            if (dtLastPaidDate.Date <= dtTo)
            {
                // Selected rows keep the query's order, so the last match carries the closing
                // balance at or before dtTo.
                DataRow[] fDataTable = dt1.Select("( date >= '" + dtFrom.ToString() + "' and date <= '" + dtTo.ToString() + "' )");
                if (fDataTable.Length != 0)
                {

                    DataRow dr = dtDetails.NewRow();
                    // The period starts on the last paid date when that is later than DtSDate, so
                    // days already paid are not charged again.
                    if (dtLastPaidDate.Date > dtFrom)
                    {
                        dtFrom = dtLastPaidDate;
                    }
                    // Only the closing balance is used. Movements inside the period do not change
                    // the amount that interest is charged on.
                    decimal dBalance = Convert.ToDecimal(fDataTable[fDataTable.Length - 1]["Balance"]);
                    dr["Amount"] = dBalance;
                    dr["FromDate"] = dtFrom;
                    dr["ToDate"] = dtTo;
                    // Both ends are counted. From the 1st to the 30th of a month gives 29 + 1 = 30
                    // days.
                    dr["NoOfDays"] = dtTo.Date.Subtract(dtFrom).Days + 1;
                    dr["InterestRate"] = IntRate;

                    // Simple interest with a 365-day year and IntRate as a percentage. A balance
                    // of 10000 at 6 for 30 days gives 10000 × 30 × 6 / 36500 ≈ 49.32.
                    decimal dIntr = dBalance * (dtTo.Date.Subtract(dtFrom).Days + 1) * IntRate / 36500;
                    dr["Interest"] = dIntr;
                    dtDetails.Rows.Add(dr);
                }
            }

        }
        /// <summary>
        /// For each row of dgvIC, fills month-by-month balance and interest cells and then writes
        /// their total into the "int" cell. Each row supplies the account number in "ANo", the last
        /// interest date in "LICD" and the rate in "ROI". Odd grid columns 5 to 27 hold a month's
        /// interest and carry that month's date in Tag. The column just before each one holds the
        /// month's balance.
        /// </summary>
        public void CalInterestforDepositTheirft(DevExpress.XtraGrid.Views.Grid.GridView dgvIC, string AccountType, string Branch, DateTime dtDate, DateTime DtSDate, string Type, string CalculationType, Int32 subType)
        {
            DateTime dtActual = dtDate;

            for (int i = 0; i < dgvIC.DataRowCount; i++)
            {
                dtDate = dtActual;

                DateTime dt = dtDate;
                // LeDay is the row's last interest date. Months ending before it are zeroed, and
                // it can move a month's start later.
                DateTime LeDay = Convert.ToDateTime(dgvIC.GetRowCellValue(i, "LICD"));
                StringBuilder strb = new StringBuilder();
                // Here subType 3 selects the financial-year-aware batch, the same text as subType
                // 1 in the method above. It is built per account from the row's "ANo".
                if (subType == 3)
                {
                    strb.AppendLine(" declare @fromDate date='" + DtSDate.ToString("MM-dd-yyyy") + "' ");
                    strb.AppendLine(" declare @toDate date='" + dtDate.ToString("MM-dd-yyyy") + "' ");
                    strb.AppendLine(" declare @FYFromdateDate date= isnull((select StartDate from FinancialYearDetails where '" + DtSDate.ToString("MM-dd-yyyy") + "' between startdate and enddate),'" + FrmLogin.StartDate.ToString() + "') ");
                    strb.AppendLine(" select cast( @fromDate as datetime) date,AccountNo,Account,case when sum(Debit-Credit)>0 then sum(Debit-Credit) else 0 end Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                    strb.AppendLine(" into #tt from [13001_AccountLedgerDetails] a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                    strb.AppendLine(" where t.transtype<>'230013' and AccountNo='" + SqlText(Convert.ToString(dgvIC.GetRowCellValue(i, "ANo"))) + "' and date<@fromDate" +
                                    "  and a.Account='" + SqlText(AccountType) + "'");
                    strb.AppendLine(" group by AccountNo, Account ");
                    strb.AppendLine(" union all ");
                    strb.AppendLine(" select cast( @fromDate as datetime) date,a.AccountNo,a.Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                    strb.AppendLine(" from [13001_AccountLedgerDetails] a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                    strb.AppendLine(" inner join [13001_DepositGeneralDetails] c on  a.AccountNo = c.AccountNo");
                    strb.AppendLine(" where t.transtype='230013' and a.AccountNo='" + SqlText(Convert.ToString(dgvIC.GetRowCellValue(i, "ANo"))) + "' " +
                                    "and a.date <   DateAdd(YY,dbo.[FullMonthsSeparation](@FYFromdateDate,@Fromdate)/12,@FYFromdateDate)" +
                                    "   and a.Account='" + SqlText(AccountType) + "'");
                    strb.AppendLine(" group by a.AccountNo, a.Account ");
                    strb.AppendLine(" union all ");
                    strb.AppendLine(" select a.date, AccountNo, Account, Debit, Credit, (Credit-Debit)balance, ROW_NUMBER() over(order by a.Date) as rnk from" +
                                    "[13001_AccountLedgerDetails]  a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                    strb.AppendLine(" where t.transtype<>'230013' and AccountNo = '" + SqlText(Convert.ToString(dgvIC.GetRowCellValue(i, "ANo"))) + "' and " +
                                    "date between @fromDate and @toDate  and Account='" + SqlText(AccountType) + "'");
                    strb.AppendLine(" union all ");
                    strb.AppendLine(" select case when( DateAdd(YY,dbo.[FullMonthsSeparation](@FYFromdateDate,@toDate)/12,@FYFromdateDate)>" +
                                    "cast( @fromDate as datetime)) then DateAdd(YY,dbo.[FullMonthsSeparation](@FYFromdateDate,@toDate)/12,@FYFromdateDate)" +
                                    " else cast( @fromDate as datetime) end date,a.AccountNo,a.Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                    strb.AppendLine(" from [13001_AccountLedgerDetails] a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                    strb.AppendLine(" inner join [13001_DepositGeneralDetails] c on  a.AccountNo = c.AccountNo");
                    strb.AppendLine(" where t.transtype='230013' and a.AccountNo='" + SqlText(Convert.ToString(dgvIC.GetRowCellValue(i, "ANo"))) + "'  and a.date between " +
                                    "   DateAdd(YY,dbo.[FullMonthsSeparation](@FYFromdateDate,@FromDate)/12,@FYFromdateDate)" +
                                    "  and DateAdd(YY,dbo.[FullMonthsSeparation](@FYFromdateDate,@toDate)/12,@FYFromdateDate)" +
                                    "  and a.Account='" + SqlText(AccountType) + "'");
                    strb.AppendLine(" group by a.AccountNo, a.Account ,c.opendate ");
                    strb.AppendLine(" select date, AccountNo, Account,sum(Debit) Debit, sum(Credit)Credit, SUM(balance) balance, ROW_NUMBER() over(order by Date) as rnk  into #ttt from #tt");
                    strb.AppendLine(" group by date, AccountNo, Account");
                    strb.AppendLine(" select date, AccountNo, Account, Debit, Credit, SUM(balance) OVER (ORDER BY rnk) balance, rnk from #ttt ");
                    strb.AppendLine(" order by rnk ");
                    strb.AppendLine(" drop table #tt drop table #ttt ");
                }
                else
                {
                    strb.AppendLine("  select cast( '" + DtSDate.ToString("MM-dd-yyyy") + "' as datetime) date,AccountNo,Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                    strb.AppendLine(" into #tt from [13001_AccountLedgerDetails] where AccountNo='" + SqlText(Convert.ToString(dgvIC.GetRowCellValue(i, "ANo"))) + "' and date<'" + DtSDate.ToString("MM-dd-yyyy") + "'  and Account='" + SqlText(AccountType) + "' ");
                    strb.AppendLine(" group by AccountNo, Account ");
                    strb.AppendLine(" union all ");
                    strb.AppendLine(" select date, AccountNo, Account, Debit, Credit, (Credit-Debit)balance, ROW_NUMBER() over(order by Date) as rnk from" +
                                    "[13001_AccountLedgerDetails] ");
                    strb.AppendLine(" where AccountNo = '" + SqlText(Convert.ToString(dgvIC.GetRowCellValue(i, "ANo"))) + "' and date between '" + DtSDate.ToString("MM-dd-yyyy") + "' and '" + dtDate.ToString("MM-dd-yyyy") + "'  and Account='" + SqlText(AccountType) + "'  ");
                    strb.AppendLine(" select date, AccountNo, Account, Debit, Credit, (sum(balance) over(order by rnk)) balance, rnk from #tt    ");
                    strb.AppendLine(" order by rnk ");
                    strb.AppendLine(" drop table #tt ");
                }
                // One query runs per grid row, and all twelve months of that row are worked out
                // from this single result.
                DataTable dt1 = objTC.GetDataTableUsingQry(strb.ToString());
                decimal dIntrstRate = 0;
                // Only the twelve odd indices 5, 7, …, 27 are interest columns. Even indices fall
                // through the switch untouched.
                for (int j = 5; j < 28; j++)
                {
                    switch (j)
                    {
                        case 5:
                        case 7:
                        case 9:
                        case 11:
                        case 13:
                        case 15:
                        case 17:
                        case 19:
                        case 21:
                        case 23:
                        case 25:
                        case 27:
                            {
                                // Hidden month columns are skipped, and their cells keep whatever
                                // they held.
                                if (dgvIC.Columns[j].Visible)
                                {
                                    dIntrstRate = Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI"));
                                    DateTime dtFrom = Convert.ToDateTime(dgvIC.Columns[j].Tag);
                                    // Column 5 starts on its Tag date itself. Every later column
                                    // starts on the first day of its Tag month: a Tag on the 17th
                                    // moves back 16 days.
                                    if (j != 5)
                                    {
                                        dtFrom = Convert.ToDateTime(dgvIC.Columns[j].Tag).AddDays(-(Convert.ToDateTime(dgvIC.Columns[j].Tag).Day - 1));
                                    }
                                    // Last day of the Tag month: the Tag date plus the days left
                                    // in that month. The next step caps it at dtDate.
                                    var dtTo = Convert.ToDateTime(dgvIC.Columns[j].Tag).AddDays(DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[j].Tag).Year, Convert.ToDateTime(dgvIC.Columns[j].Tag).Month) - Convert.ToDateTime(dgvIC.Columns[j].Tag).Day);
                                    if (dtDate <= dtTo)
                                    {
                                        dtTo = dtDate;
                                    }
                                    // Months that end before the last interest date are zeroed in
                                    // the else branch below.
                                    if (LeDay.Date <= dtTo)
                                    {
                                        // fDataTable holds the ledger rows inside this month.
                                        // prevIntRate holds the rows dated on or before the
                                        // month's first day, taken before dtFrom can move to
                                        // LeDay.
                                        DataRow[] fDataTable = dt1.Select("( date >= '" + dtFrom.ToString() + "' and date <= '" + dtTo.ToString() + "' )");
                                        DataRow[] prevIntRate = dt1.Select("( date <= '" + dtFrom.ToString() + "')");
                                        if (fDataTable.Length != 0)
                                        {
                                            if (LeDay.Date > dtFrom)
                                            {
                                                dtFrom = LeDay;
                                            }
                                            // The month's closing balance is written into the
                                            // balance column, which is always the one just before
                                            // the interest column.
                                            decimal dBalance = Convert.ToDecimal(fDataTable[fDataTable.Length - 1]["Balance"]);
                                            dgvIC.SetRowCellValue(i, dgvIC.Columns[j - 1].FieldName, dBalance);
                                            decimal dIntr = 0;
                                            // Shortcut for a month whose only movement falls
                                            // exactly on its start date. The balance is constant
                                            // for the month, so a flat charge is used and the
                                            // day-by-day loop is skipped.
                                            if (prevIntRate.Length > 0 && fDataTable.Length == 1)
                                            {
                                                if (dtFrom.Date == Convert.ToDateTime(fDataTable[0]["Date"]).Date)
                                                {
                                                    dgvIC.SetRowCellValue(i, dgvIC.Columns[j - 1].FieldName, dBalance);
                                                    // CalculationType "3" charges a spans of 28 days or
                                                    // more as 30 days. Shorter spans are charged by
                                                    // their actual days, both ends counted.
                                                    if (CalculationType == "3")
                                                    {
                                                        if (dtTo.Date.Subtract(dtFrom.Date).Days < 28)
                                                        {
                                                            dgvIC.SetRowCellValue(i, dgvIC.Columns[j].FieldName, dBalance * (dtTo.Date.Subtract(dtFrom.Date).Days + 1) * dIntrstRate / 36500);

                                                        }
                                                        else
                                                        {
                                                            dgvIC.SetRowCellValue(i, dgvIC.Columns[j].FieldName, dBalance * 30 * dIntrstRate / 36500);
                                                        }

                                                    }
                                                    else
                                                    {
                                                        // Other types charge the days in the Tag month,
                                                        // except a period ending on 28 February, which is
                                                        // charged 28 days. In a leap year the end is only
                                                        // the 28th when dtDate caps it there.
                                                        dgvIC.SetRowCellValue(i, dgvIC.Columns[j].FieldName, dBalance * (dtTo.Month == 2 && dtTo.Day == 28 ? 28 : DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[j].Tag).Year, Convert.ToDateTime(dgvIC.Columns[j].Tag).Month)) * dIntrstRate / 36500);
                                                    }
                                                    // Goes straight on to the next month column, so the
                                                    // interest written above is not overwritten at the
                                                    // end.
                                                    continue;
                                                }
                                            }
                                            // Piecewise interest: each row's balance is charged
                                            // for the days until the next row's date, not counting
                                            // that day. The last row is charged up to dtTo with
                                            // both ends counted.
                                            for (int k = 0; k < fDataTable.Length; k++)
                                            {
                                                // For the first column no earlier month exists to
                                                // carry a balance from. Days between dtFrom and the
                                                // first movement are therefore not charged here.
                                                if (j == 5)
                                                {
                                                    dBalance = Convert.ToDecimal(fDataTable[k]["Balance"]);
                                                    if (k == fDataTable.Length - 1)
                                                    {
                                                        dIntr = dIntr + dBalance * (dtTo.Date.Subtract(Convert.ToDateTime(fDataTable[k]["date"]).Date).Days + 1) * dIntrstRate / 36500;
                                                    }
                                                    else
                                                    {
                                                        dIntr = dIntr + dBalance * (Convert.ToDateTime(fDataTable[k + 1]["date"]).Date.Subtract(Convert.ToDateTime(fDataTable[k]["date"]).Date).Days) * dIntrstRate / 36500;
                                                    }
                                                }
                                                else
                                                {
                                                    // When the first movement comes after the month
                                                    // start, the days before it are charged at the
                                                    // previous month's closing balance. That balance is
                                                    // read from column j-3, the balance column of the
                                                    // previous interest column.
                                                    if (k == 0 && dtFrom < Convert.ToDateTime(fDataTable[k]["date"]).Date)
                                                    {
                                                        dBalance = Convert.ToDecimal(dgvIC.GetRowCellValue(i, dgvIC.Columns[j - 3].FieldName));

                                                        if (k == fDataTable.Length - 1)
                                                        {
                                                            // Worked case for a 30-day month at 6: the previous
                                                            // balance is 1000, a row on the 11th has 2000 and a
                                                            // row on the 21st has 3000. The days are 1000×10 +
                                                            // 2000×10 + 3000×10, giving 60000 × 6 / 36500 ≈
                                                            // 9.86.
                                                            dIntr = dIntr + dBalance * (Convert.ToDateTime(fDataTable[k]["date"]).Date.Subtract(dtFrom.Date).Days) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI")) / 36500;
                                                            dIntr = dIntr + Convert.ToDecimal(fDataTable[k]["Balance"]) * (dtTo.Date.Subtract(Convert.ToDateTime(fDataTable[k]["date"]).Date).Days + 1) * dIntrstRate / 36500;
                                                        }
                                                        else
                                                        {
                                                            dIntr = dIntr + dBalance * (Convert.ToDateTime(fDataTable[k]["date"]).Date.Subtract(dtFrom.Date).Days) * dIntrstRate / 36500;
                                                            dIntr = dIntr + Convert.ToDecimal(fDataTable[k]["Balance"]) * (Convert.ToDateTime(fDataTable[k + 1]["date"]).Date.Subtract(Convert.ToDateTime(fDataTable[k]["date"]).Date).Days) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI")) / 36500;
                                                        }
                                                        // The first row's own span has already been charged
                                                        // here, so the common code below is skipped for k =
                                                        // 0.
                                                        continue;
                                                    }
                                                    // Every later row, or a first row on or before
                                                    // dtFrom, is charged at its own running balance.
                                                    dBalance = Convert.ToDecimal(fDataTable[k]["Balance"]);

                                                    if (k == fDataTable.Length - 1)
                                                    {
                                                        dIntr = dIntr + dBalance * (dtTo.Date.Subtract(Convert.ToDateTime(fDataTable[k]["date"]).Date).Days + 1) * dIntrstRate / 36500;
                                                    }
                                                    else
                                                    {
                                                        dIntr = dIntr + dBalance * (Convert.ToDateTime(fDataTable[k + 1]["date"]).Date.Subtract(Convert.ToDateTime(fDataTable[k]["date"]).Date).Days) * dIntrstRate / 36500;
                                                    }

                                                }
                                            }
                                            dgvIC.SetRowCellValue(i, dgvIC.Columns[j].FieldName, dIntr);
                                        }
                                        else
                                        {
                                            // A month with no movements carries the previous
                                            // month's balance forward from column j-3. Column 5
                                            // has nothing to carry from and is left unchanged.
                                            if (j != 5)
                                            {
                                                decimal dB = Convert.ToDecimal(dgvIC.GetRowCellValue(i, dgvIC.Columns[j - 3].FieldName));
                                                dgvIC.SetRowCellValue(i, dgvIC.Columns[j - 1].FieldName, dB);
                                                if (CalculationType == "3")
                                                {
                                                    // CalculationType "3" charges every month with no
                                                    // movements as 30 days, whatever its length.
                                                    dgvIC.SetRowCellValue(i, dgvIC.Columns[j].FieldName, dB * 30 * dIntrstRate / 36500);
                                                }
                                                else if (Convert.ToDateTime(dgvIC.Columns[j].Tag).AddDays(DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[j].Tag).Year, Convert.ToDateTime(dgvIC.Columns[j].Tag).Month) - Convert.ToDateTime(dgvIC.Columns[j].Tag).Day) > dtDate && dtDate == dtTo)
                                                {
                                                    // When dtDate falls inside this month and caps dtTo,
                                                    // only the days from the month start up to dtDate
                                                    // are charged, both ends counted. Otherwise the
                                                    // whole calendar month is charged.
                                                    dgvIC.SetRowCellValue(i, dgvIC.Columns[j].FieldName, dB * (dtTo.Subtract(dtFrom).Days + 1) * dIntrstRate / 36500);
                                                }
                                                else
                                                {
                                                    dgvIC.SetRowCellValue(i, dgvIC.Columns[j].FieldName, dB * (DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[j].Tag).Year, Convert.ToDateTime(dgvIC.Columns[j].Tag).Month)) * dIntrstRate / 36500);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A month that ends before the last interest date gets a
                                        // zero balance and zero interest.
                                        dgvIC.SetRowCellValue(i, dgvIC.Columns[j - 1].FieldName, 0m);
                                        dgvIC.SetRowCellValue(i, dgvIC.Columns[j].FieldName, 0m);
                                    }
                                }
                                break;
                            }
                    }
                }
                decimal CutAmt = 0;
                // Sums the cells I1 to I12 and adds "Addint", where a null or DBNull "Addint"
                // counts as 0. These cells must already be filled when the row's months are done,
                // because the sum reads them straight from the grid.
                CutAmt = Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I1")) +
                Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I2")) +
                                            Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I3")) +
                                            Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I4")) +
                                        Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I5")) +
                                        Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I6")) +
                                        Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I7")) +
                                        Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I8")) +
                                        Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I9")) +
                                        Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I10")) +
                                        Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I11")) +
                                        Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I12")) +
                                        Convert.ToDecimal(dgvIC.GetRowCellValue(i, "Addint") == null || dgvIC.GetRowCellValue(i, "Addint") == DBNull.Value ? 0 : dgvIC.GetRowCellValue(i, "Addint"));

                // The total goes into the row's "int" cell. The next grid row then starts again
                // from the original dtDate.
                dgvIC.SetRowCellValue(i, "int", CutAmt);
            }
        }
    }
}
