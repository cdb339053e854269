/*
 * Works out interest on deposit accounts from the account ledger. Each method builds a SQL batch
 * that turns an account's ledger entries into dated running balances and fetches it through
 * objTC.GetDataTableUsingQry. It then splits the interest window wherever the balance changes.
 * CalInterestforDeposit appends one row per balance period (amount, dates, day count, rate,
 * interest) to a DataTable the caller supplies. CalInterestforThifDeposit fills month-by-month
 * amount and interest cells of a DevExpress grid for every account row and totals them. Interest
 * is always amount times days times rate divided by 36500, the rate being an annual percentage
 * over a 365-day year.
 */
namespace BRAROLIO
{
    using System;
    using System.Data;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using TestWebApi;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors;
    using System.Transactions;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    public partial class TransactionController
    {

                 /// <summary>
                 /// Adds interest rows to DtDetails for one account between DtSDate and dtDate, at
                 /// IntRate percent a year. DtDetails must already have Amount, FromDate, ToDate,
                 /// NoOfDays, InterestRate and Interest columns. Nothing is added when
                 /// dtLastPaidDate is after the end date or when the ledger yields no row inside
                 /// the window, and existing rows are never removed.
                 /// </summary>
                 public void CalInterestforDeposit(DataTable DtDetails, string Branch, string AccountType,string AccountNo,decimal IntRate, DateTime dtLastPaidDate, DateTime dtDate, DateTime DtSDate, string Type, string CalculationType, int subType)
                {
                        dtDate = dtDate;
                        StringBuilder sb3 = new StringBuilder();
                        DataTable DtbDate;
                        // Outside sub-module 104, and for types other than "2" and "6", the end
                        // date is pulled back to the deposit's maturity date when maturity comes
                        // first, so no interest runs past it.
                        if (FrmLogin.SubModuleId != 104 && Type != "2" && Type != "6")
                        {
                            DateTime DtMatDate = GetMaturityDateOfDeposits(AccountNo);
                            if (DtMatDate < dtDate)
                            {
                                dtDate = DtMatDate;
                            }
                        }
                        // Both values are spliced straight into the SQL text below, so they go
                        // through EscapeSqlValue first; the dates are written as MM-dd-yyyy
                        // literals.
                        AccountNo = EscapeSqlValue(AccountNo);
                        AccountType = EscapeSqlValue(AccountType);
                       
                        sb3 = new StringBuilder();
                        // For subType 1 the batch separates ledger entries of transaction type
                        // 230013 from all others. Ordinary entries count on their own dates, while
                        // 230013 entries are grouped by yearly cutoffs measured from the deposit's
                        // open date.
                        if (subType == 1)
                        {
                            sb3.AppendLine(" declare @fromDate date='" + DtSDate.ToString("MM-dd-yyyy") + "' ");
                            sb3.AppendLine(" declare @toDate date='" + dtDate.ToString("MM-dd-yyyy") + "' ");
                            // Opening row dated @fromDate: the net balance of all non-230013
                            // entries before the start. Debit shows only a positive net debit, and
                            // rnk 0 sorts the row ahead of every dated entry.
                            sb3.AppendLine(" select cast( @fromDate as datetime) date,AccountNo,Account,case when sum(Debit-Credit)>0 then sum(Debit-Credit) else 0 end Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                            sb3.AppendLine(" into #tt from [13001_AccountLedgerDetails] a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                            sb3.AppendLine(" where t.transtype<>'230013' and AccountNo='" + AccountNo + "' and date<@fromDate  and a.Account='" + AccountType + "'");
                            sb3.AppendLine(" group by AccountNo, Account ");
                            sb3.AppendLine(" union all ");
                            // Adds to the opening balance the 230013 entries dated before the
                            // cutoff, which is the open date moved forward by
                            // dbo.FullMonthsSeparation(opendate, @fromDate)/12 years.
                            sb3.AppendLine(" select cast( @fromDate as datetime) date,a.AccountNo,a.Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                            sb3.AppendLine(" from [13001_AccountLedgerDetails] a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                            sb3.AppendLine(" inner join [13001_DepositGeneralDetails] c on  a.AccountNo = c.AccountNo");
                            sb3.AppendLine(" where t.transtype='230013' and a.AccountNo='" + AccountNo + "' and a.date <   DateAdd(YY,dbo.[FullMonthsSeparation](c.opendate,@fromDate)/12,c.opendate)   and a.Account='" + AccountType + "'");
                            sb3.AppendLine(" group by a.AccountNo, a.Account ");
                            sb3.AppendLine(" union all ");
                            // Every non-230013 entry inside the window keeps its own row, and its
                            // balance is only its own Credit minus Debit.
                            sb3.AppendLine(" select a.date, AccountNo, Account, Debit, Credit, (Credit-Debit)balance, ROW_NUMBER() over(order by a.Date) as rnk from[13001_AccountLedgerDetails]  a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                            sb3.AppendLine(" where t.transtype<>'230013' and AccountNo = '" + AccountNo + "' and date between @fromDate and @toDate  and Account='" + AccountType + "'");
                            sb3.AppendLine(" union all ");
                            // The 230013 entries between the from-date cutoff and the to-date
                            // cutoff are summed into one row. That row is dated at the to-date
                            // cutoff, or at @fromDate when that cutoff is not later, so they enter
                            // the running balance at a single point.
                            sb3.AppendLine(" select case when( DateAdd(YY,dbo.[FullMonthsSeparation](c.opendate,@toDate)/12,c.opendate)>cast( @fromDate as datetime)) then DateAdd(YY,dbo.[FullMonthsSeparation](c.opendate,@toDate)/12,c.opendate) else cast( @fromDate as datetime) end date,a.AccountNo,a.Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                            sb3.AppendLine(" from [13001_AccountLedgerDetails] a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                            sb3.AppendLine(" inner join [13001_DepositGeneralDetails] c on  a.AccountNo = c.AccountNo");
                            sb3.AppendLine(" where t.transtype='230013' and a.AccountNo='" + AccountNo + "'  and a.date between   DateAdd(YY,dbo.[FullMonthsSeparation](c.opendate,@fromDate)/12,c.opendate)  and DateAdd(YY,dbo.[FullMonthsSeparation](c.opendate,@toDate)/12,c.opendate)  and a.Account='" + AccountType + "'");
                            sb3.AppendLine(" group by a.AccountNo, a.Account ,c.opendate ");
                            // Rows sharing a date are merged and re-ranked by date, so each date
                            // appears once; for example the opening row and a 230013 row both
                            // dated @fromDate collapse together.
                            sb3.AppendLine(" select date, AccountNo, Account,sum(Debit) Debit, sum(Credit)Credit, SUM(balance) balance, ROW_NUMBER() over(order by Date) as rnk  into #ttt from #tt");
                            sb3.AppendLine(" group by date, AccountNo, Account");
                            // The windowed sum turns per-date movements into the running balance
                            // after each date; for example, an opening 10000 followed by +5000
                            // gives 10000 and then 15000.
                            sb3.AppendLine(" select date, AccountNo, Account, Debit, Credit, SUM(balance) OVER (ORDER BY rnk) balance, rnk from #ttt ");
                            sb3.AppendLine(" order by rnk ");
                            sb3.AppendLine(" drop table #tt drop table #ttt ");
                        }
                        else
                        {
                            // Other subTypes have no transaction-type split: one opening row at
                            // DtSDate carries the net of every entry before it, then each entry in
                            // the window gets its own rank.
                            sb3.AppendLine("  select cast( '" + DtSDate.ToString("MM-dd-yyyy") + "' as datetime) date,AccountNo,Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                            sb3.AppendLine(" into #tt from [13001_AccountLedgerDetails] where AccountNo='" + AccountNo + "' and date<'" + DtSDate.ToString("MM-dd-yyyy") + "'  and Account='" + AccountType + "' ");
                            sb3.AppendLine(" group by AccountNo, Account ");
                            sb3.AppendLine(" union all ");
                            sb3.AppendLine(" select date, AccountNo, Account, Debit, Credit, (Credit-Debit)balance, ROW_NUMBER() over(order by Date) as rnk from[13001_AccountLedgerDetails] ");
                            sb3.AppendLine(" where AccountNo = '" + AccountNo + "' and date between '" + DtSDate.ToString("MM-dd-yyyy") + "' and '" + dtDate.ToString("MM-dd-yyyy") + "'  and Account='" + AccountType + "'  ");
                            // Running balance by rank. Unlike subType 1, entries on the same date
                            // stay separate rows, each showing the balance after it.
                            sb3.AppendLine(" select date, AccountNo, Account, Debit, Credit, (sum(balance) over(order by rnk)) balance, rnk from #tt    ");
                            sb3.AppendLine(" order by rnk ");
                            sb3.AppendLine(" drop table #tt ");
                        }
                        // DtbDate holds date, Balance and rank columns in date order. When the
                        // account has no entries before the start, the grouped opening select
                        // yields no row at all.
                        DtbDate = objTC.GetDataTableUsingQry(Convert.ToString(sb3));
                        DateTime dtN = DtSDate;
                        DateTime dt1 = dtDate; 
                        if (dtDate <= dt1)
                        { dt1 = dtDate; }
                        // Interest is worked out only when the last paid date falls on or before
                        // the end of the window; otherwise DtDetails is left unchanged.
                        if (dtLastPaidDate.Date <= dt1)
                        {
                            // rm holds the ledger rows inside [dtN, dt1] and r1 those on or before
                            // dtN. The filters compare against dtN and dt1 as formatted by the
                            // current culture's DateTime.ToString().
                            DataRow[] rm = DtbDate.Select("( date >= '" + dtN.ToString() + "' and date <= '" + dt1.ToString() + "' )");
                            DataRow[] r1 = DtbDate.Select("( date <= '" + dtN.ToString() + "')");
                            if (rm.Length != 0)
                            {
                                decimal previousamt = 0;
                                // When interest was already paid past the window start, accrual
                                // restarts at the last paid date, and rows before that date only
                                // set the balance carried forward.
                                if (dtLastPaidDate.Date > dtN)
                                {
                                    dtN = dtLastPaidDate;
                                }
                                // Starts as the closing balance of the window, which the
                                // single-row case uses; the loop below overwrites it for each row.
                                decimal Amt = Convert.ToDecimal(rm[rm.Length - 1]["Balance"]);
                                // Single-row shortcut: an opening balance exists and the window's
                                // only row falls exactly on the start date. One flat period from
                                // dtN to dt1 at that balance is then written, and the method
                                // returns.
                                if (r1.Length != 0 && rm.Length == 1)
                                {
                                    if (dtN.Date == Convert.ToDateTime(rm[0]["Date"]).Date)
                                    {
                                        // The shortcut row covers dtN to dt1 at the closing
                                        // balance Amt.
                                        DataRow DRow = DtDetails.NewRow();
                                        DRow["Amount"] = Amt;
                                        DRow["FromDate"] = dtN.Date;
                                        DRow["ToDate"] = dt1.Date;
                                        DRow["InterestRate"] = IntRate;
                                        // For CalculationType "3", a span whose date difference is
                                        // under 28 days is counted day by day including both ends.
                                        // Any longer span is treated as a fixed 30-day month.
                                        if (CalculationType == "3")
                                        {
                                            if (dt1.Date.Subtract(dtN.Date).Days < 28)
                                            {
                                                // Example: 10000 at 7.3 from 1 Apr to 20 Apr is 20
                                                // days, so 10000 × 20 × 7.3 / 36500 = 40.
                                                decimal Intt1 = Amt * (dt1.Date.Subtract(dtN.Date).Days + 1) * IntRate;
                                                decimal Interestt = Intt1 / 36500;
                                                DRow["NoOfDays"] = (dt1.Date.Subtract(dtN.Date).Days) + 1;
                                                DRow["Interest"] = Interestt;
                                            }
                                            else
                                            {
                                                // For example, 10000 at 7.3 gives 10000 × 30 × 7.3 /
                                                // 36500 = 60, whatever the real length of the span.
                                                decimal Intt1 = (Amt * 30 * IntRate);
                                                decimal Interestt = Intt1 / 36500;
                                                DRow["NoOfDays"] = 30;
                                                DRow["Interest"] = Interestt;
                                            }
                                        }
                                        else
                                        {
                                            // When dt1 is the last day of its month, the day count
                                            // is that month's length taken from dt1 alone.
                                            // February gives 28 or 29, and a 31-day month gives 31
                                            // even if dtN falls mid-month.
                                            if (dt1.Day == DateTime.DaysInMonth(Convert.ToDateTime(dt1).Year, Convert.ToDateTime(dt1).Month))
                                            {
                                                decimal Amtt = Amt;
                                                decimal Intt1 = (Amtt * (dt1.Month == 2 && dt1.Day == 28 ? 28 : DateTime.DaysInMonth(Convert.ToDateTime(dt1).Year, Convert.ToDateTime(dt1).Month)) * IntRate);
                                                decimal Interestt = Intt1 / 36500;
                                                DRow["NoOfDays"] = (dt1.Month == 2 && dt1.Day == 28 ? 28 : DateTime.DaysInMonth(Convert.ToDateTime(dt1).Year, Convert.ToDateTime(dt1).Month));
                                                DRow["Interest"] = Interestt;
                                            }
                                            else
                                            {
                                                decimal Amtt = Amt;
                                                // Otherwise days are counted inclusively, so 1 Apr
                                                // to 15 Apr is 15 days.
                                                decimal Intt1 = (Amtt * (dt1.Date.Subtract(dtN.Date).Days + 1) * IntRate);
                                                decimal Interestt = Intt1 / 36500;
                                                DRow["NoOfDays"] = (dt1.Date.Subtract(dtN.Date).Days) + 1;
                                                DRow["Interest"] = Interestt;
                                            }
                                        }
                                        DtDetails.Rows.Add(DRow);
                                        // Returning here keeps the loop below from adding a second
                                        // row for the same period.
                                        return;
                                    }
                                }
                                
                                // One output row per ledger row: each balance earns interest from
                                // its own date (or from dtN) until the next row's date, and the
                                // last balance earns up to the end date.
                                for (int k = 0; k < rm.Length; k++)
                                {
                                    DataRow DRow = DtDetails.NewRow();

                                    // For subType 1, interest already accrued in earlier rows is
                                    // added to the balance, so it compounds from row to row; other
                                    // subTypes use the plain running balance.
                                    if (subType == 1)
                                    {
                                        Amt = Convert.ToDecimal(rm[k]["Balance"]) + previousamt;
                                    }
                                    else
                                    {
                                        Amt = Convert.ToDecimal(rm[k]["Balance"]);
                                    }

                                    // Case where the first row in the window is dated after the
                                    // start date dtN.
                                    if (k == 0 && dtN < Convert.ToDateTime(rm[k]["date"]).Date)
                                    {
                                        if (subType == 1)
                                        {
                                            Amt = Convert.ToDecimal(rm[k]["Balance"]) + previousamt;
                                        }
                                        else
                                        {
                                            Amt = Convert.ToDecimal(rm[k]["Balance"]);
                                        }
                                        DRow["Amount"] = Amt;
                                        decimal Interest;
                                        if (k == rm.Length - 1)
                                        {
                                            // Only one row, and it lies after dtN: interest covers
                                            // dtN up to that row's date, excluding the end day, so
                                            // dtN 1 Apr and a row on 11 Apr give 10 days.
                                            Interest = (Amt * (Convert.ToDateTime(rm[k]["date"]).Date.Subtract(dtN.Date).Days) * IntRate) / 36500;
                                            DRow["FromDate"] = dtN;
                                            DRow["ToDate"] = Convert.ToDateTime(rm[k]["date"]).Date;
                                            DRow["NoOfDays"] = (Convert.ToDateTime(rm[k]["date"]).Date.Subtract(dtN.Date).Days);
                                            DRow["InterestRate"] = IntRate;
                                            DRow["Interest"] = Interest;
                                            previousamt = previousamt + Interest;
                                        }
                                        else
                                        {
                                            // The period runs from this row's date to the next
                                            // row's date, excluding the next date because it
                                            // starts the following period.
                                            decimal Interest1 = Amt * ((Convert.ToDateTime(rm[k + 1]["date"]).Date.Subtract(Convert.ToDateTime(rm[k]["date"]).Date).Days)) * IntRate;
                                            Interest1 = Interest = Interest1 / 36500;
                                            DRow["FromDate"] = Convert.ToDateTime(rm[k]["date"]).Date;
                                            DRow["ToDate"] = Convert.ToDateTime(rm[k + 1]["date"]).Date;
                                            DRow["NoOfDays"] = (Convert.ToDateTime(rm[k + 1]["date"]).Date.Subtract(Convert.ToDateTime(rm[k]["date"]).Date).Days);
                                            DRow["InterestRate"] = IntRate;
                                            DRow["Interest"] = Interest;
                                            previousamt = previousamt + Interest;
                                        }
                                    }
                                    else
                                    {
                                        // A row before the restart date dtN only carries its
                                        // balance forward: a span that ends by dtN is skipped,
                                        // and one that runs past it starts at dtN.
                                        if (k < rm.Length - 1 && Convert.ToDateTime(rm[k + 1]["date"]).Date <= dtN.Date)
                                        {
                                            continue;
                                        }
                                        // A row dated before dtN starts its period at dtN; a later
                                        // row starts at its own date.
                                        DateTime dFrom = Convert.ToDateTime(rm[k]["date"]).Date < dtN.Date ? dtN.Date : Convert.ToDateTime(rm[k]["date"]).Date;
                                        if (subType == 1)
                                        {
                                            Amt = Convert.ToDecimal(rm[k]["Balance"]) + previousamt;
                                        }
                                        else
                                        {
                                            Amt = Convert.ToDecimal(rm[k]["Balance"]);
                                        }
                                        DRow["Amount"] = Amt;
                                        if (k == rm.Length - 1)
                                        {
                                            // The last period runs to the end date inclusive.
                                            // Example: rows on 1 Apr (10000) and 11 Apr (15000),
                                            // end 30 Apr, rate 7.3. The first span gives 10 days
                                            // and 20 interest, and this one 20 days and 60. Under
                                            // subType 1 the base here becomes 15020, giving 60.08.
                                            decimal Interest = (Amt * (dtDate.Date.Subtract(dFrom).Days + 1) * IntRate) / 36500;
                                            DRow["FromDate"] = dFrom;
                                            DRow["ToDate"] = dtDate.Date;
                                            DRow["NoOfDays"] = (dtDate.Date.Subtract(dFrom).Days + 1);
                                            DRow["InterestRate"] = IntRate;
                                            DRow["Interest"] = Interest;
                                            previousamt = previousamt + Interest;
                                        }
                                        else
                                        {
                                            // A middle period excludes its end date, so 10000 from
                                            // 1 Apr to 11 Apr gives 10 days.
                                            decimal Interest1 = (Amt * (Convert.ToDateTime(rm[k + 1]["date"]).Date.Subtract(dFrom).Days) * IntRate);
                                            decimal Interest = Interest1 / 36500;
                                            DRow["FromDate"] = dFrom;
                                            DRow["ToDate"] = Convert.ToDateTime(rm[k + 1]["date"]).Date;
                                            DRow["NoOfDays"] = (Convert.ToDateTime(rm[k + 1]["date"]).Date.Subtract(dFrom).Days);
                                            DRow["InterestRate"] = IntRate;
                                            DRow["Interest"] = Interest;
                                            // Running total of interest, read only by the subType
                                            // 1 compounding above.
                                            previousamt = previousamt + Interest;
                                        }
                                    }
                                    DtDetails.Rows.Add(DRow);
                                }
                            }
                        }
                        
                }

                 /// <summary>
                 /// For each data row of dgvIC, fills monthly amount and interest cells and the row
                 /// total. Each row is one account, given by ANo, with last paid date LICD and rate
                 /// ROI. The grid must have amount/interest column pairs at indexes 4 and 5, 6 and
                 /// 7, and so on up to 26 and 27. Each interest column's Tag holds a date within
                 /// its month.
                 /// </summary>
                 public void CalInterestforThifDeposit(DevExpress.XtraGrid.Views.Grid.GridView dgvIC, string AccountType, string Branch, DateTime dtDate, DateTime DtSDate, string Type, string CalculationType, int subType)
                 {
                     // dtDat keeps the caller's end date so that every account starts from the
                     // same value.
                     DateTime dtDat = dtDate;
                     AccountType = EscapeSqlValue(AccountType);
                     for (int i = 0; i < dgvIC.DataRowCount; i++)
                     {
                        dtDate = dtDat;
                       
                         // Per-account inputs are read from the current grid row; the account
                         // number is escaped before it goes into the SQL text.
                         DateTime dtLastPaidDate = Convert.ToDateTime(dgvIC.GetRowCellValue(i, "LICD"));
                         string accountNo = EscapeSqlValue(Convert.ToString(dgvIC.GetRowCellValue(i, "ANo")));

                         StringBuilder sb3 = new StringBuilder();
                         DataTable DtbDate;
                         sb3 = new StringBuilder();
                         if (subType == 1)
                         {
                             sb3.AppendLine(" declare @fromDate date='" + DtSDate.ToString("MM-dd-yyyy") + "' ");
                             sb3.AppendLine(" declare @toDate date='" + dtDate.ToString("MM-dd-yyyy") + "' ");
                             // Start of the financial year containing DtSDate, taken from
                             // FinancialYearDetails, falling back to FrmLogin.StartDate when no
                             // year matches. It replaces the open date as the anchor for the
                             // 230013 cutoffs.
                             sb3.AppendLine(" declare @FYFromdateDate date= isnull((select StartDate from FinancialYearDetails where '" + DtSDate.ToString("MM-dd-yyyy") + "' between startdate and enddate),'" + FrmLogin.StartDate.ToString() + "') ");
                             sb3.AppendLine(" select cast( @fromDate as datetime) date,AccountNo,Account,case when sum(Debit-Credit)>0 then sum(Debit-Credit) else 0 end Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                             sb3.AppendLine(" into #tt from [13001_AccountLedgerDetails] a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                             sb3.AppendLine(" where t.transtype<>'230013' and AccountNo='" + accountNo + "' and date<@fromDate  and a.Account='" + AccountType + "'");
                             sb3.AppendLine(" group by AccountNo, Account ");
                             sb3.AppendLine(" union all ");
                             sb3.AppendLine(" select cast( @fromDate as datetime) date,a.AccountNo,a.Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                             sb3.AppendLine(" from [13001_AccountLedgerDetails] a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                             sb3.AppendLine(" inner join [13001_DepositGeneralDetails] c on  a.AccountNo = c.AccountNo");
                             // Same layout as in CalInterestforDeposit, except that cutoffs are
                             // measured in years from @FYFromdateDate rather than from the
                             // deposit's open date.
                             sb3.AppendLine(" where t.transtype='230013' and a.AccountNo='" + accountNo + "' and a.date <   DateAdd(YY,dbo.[FullMonthsSeparation](@FYFromdateDate,@Fromdate)/12,@FYFromdateDate)   and a.Account='" + AccountType + "'");
                             sb3.AppendLine(" group by a.AccountNo, a.Account ");
                             sb3.AppendLine(" union all ");
                             sb3.AppendLine(" select a.date, AccountNo, Account, Debit, Credit, (Credit-Debit)balance, ROW_NUMBER() over(order by a.Date) as rnk from[13001_AccountLedgerDetails]  a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                             sb3.AppendLine(" where t.transtype<>'230013' and AccountNo = '" + accountNo + "' and date between @fromDate and @toDate  and Account='" + AccountType + "'");
                             sb3.AppendLine(" union all ");
                             sb3.AppendLine(" select case when( DateAdd(YY,dbo.[FullMonthsSeparation](@FYFromdateDate,@toDate)/12,@FYFromdateDate)>cast( @fromDate as datetime)) then DateAdd(YY,dbo.[FullMonthsSeparation](@FYFromdateDate,@toDate)/12,@FYFromdateDate) else cast( @fromDate as datetime) end date,a.AccountNo,a.Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                             sb3.AppendLine(" from [13001_AccountLedgerDetails] a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                             sb3.AppendLine(" inner join [13001_DepositGeneralDetails] c on  a.AccountNo = c.AccountNo");
                             sb3.AppendLine(" where t.transtype='230013' and a.AccountNo='" + accountNo + "'  and a.date between   DateAdd(YY,dbo.[FullMonthsSeparation](@FYFromdateDate,@FromDate)/12,@FYFromdateDate)  and DateAdd(YY,dbo.[FullMonthsSeparation](@FYFromdateDate,@toDate)/12,@FYFromdateDate)  and a.Account='" + AccountType + "'");
                             sb3.AppendLine(" group by a.AccountNo, a.Account ,c.opendate ");
                             sb3.AppendLine(" select date, AccountNo, Account,sum(Debit) Debit, sum(Credit)Credit, SUM(balance) balance, ROW_NUMBER() over(order by Date) as rnk  into #ttt from #tt");
                             sb3.AppendLine(" group by date, AccountNo, Account");
                             sb3.AppendLine(" select date, AccountNo, Account, Debit, Credit, SUM(balance) OVER (ORDER BY rnk) balance, rnk from #ttt ");
                             sb3.AppendLine(" order by rnk ");
                             sb3.AppendLine(" drop table #tt drop table #ttt ");
                         }
                         else
                         {
                             sb3.AppendLine("  select cast( '" + DtSDate.ToString("MM-dd-yyyy") + "' as datetime) date,AccountNo,Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                             sb3.AppendLine(" into #tt from [13001_AccountLedgerDetails] where AccountNo='" + accountNo + "' and date<'" + DtSDate.ToString("MM-dd-yyyy") + "'  and Account='" + AccountType + "' ");
                             sb3.AppendLine(" group by AccountNo, Account ");
                             sb3.AppendLine(" union all ");
                             sb3.AppendLine(" select date, AccountNo, Account, Debit, Credit, (Credit-Debit)balance, ROW_NUMBER() over(order by Date) as rnk from[13001_AccountLedgerDetails] ");
                             sb3.AppendLine(" where AccountNo = '" + accountNo + "' and date between '" + DtSDate.ToString("MM-dd-yyyy") + "' and '" + dtDate.ToString("MM-dd-yyyy") + "'  and Account='" + AccountType + "'  ");
                             sb3.AppendLine(" select date, AccountNo, Account, Debit, Credit, (sum(balance) over(order by rnk)) balance, rnk from #tt    ");
                             sb3.AppendLine(" order by rnk ");
                             sb3.AppendLine(" drop table #tt ");
                         }
                         // Fetched once per account and then sliced by month below.
                         DtbDate = objTC.GetDataTableUsingQry(Convert.ToString(sb3));
                         decimal ROI = 0;
                         // k runs over the odd indexes 5 to 27, which is twelve interest columns;
                         // hidden columns are skipped and keep their values. Order matters,
                         // because a month with no ledger row reads the amount written for the
                         // month before.
                         for (int k = 5; k < 28; k += 2)
                         {
                             if (dgvIC.Columns[k].Visible)
                             {
                                 // The account's annual rate in percent, read from the row's ROI
                                 // cell.
                                 ROI = Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI"));
                                 DateTime dtN = Convert.ToDateTime(dgvIC.Columns[k].Tag);
                                 // Every month except the first starts on day 1. The first column
                                 // starts on its Tag date itself, so the window can open
                                 // mid-month.
                                 if (k != 5)
                                 {
                                     dtN = Convert.ToDateTime(dgvIC.Columns[k].Tag).AddDays(-(Convert.ToDateTime(dgvIC.Columns[k].Tag).Day - 1));
                                 }
                                 // Last day of the Tag's month: a Tag of 15 Apr adds 30 − 15 days,
                                 // giving 30 Apr.
                                 DateTime dt1 = Convert.ToDateTime(dgvIC.Columns[k].Tag).AddDays(DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[k].Tag).Year, Convert.ToDateTime(dgvIC.Columns[k].Tag).Month) - Convert.ToDateTime(dgvIC.Columns[k].Tag).Day);

                                 // A month running past the overall end date is cut off at dtDate.
                                 if (dtDate <= dt1)
                                 { dt1 = dtDate; }

                                 // If interest is already paid beyond this month's end, both cells
                                 // of the pair are set to zero.
                                 if (dtLastPaidDate.Date <= dt1)
                                 {
                                     // Ledger rows dated inside this month's window, compared
                                     // through DateTime.ToString() text as in the method above.
                                     DataRow[] rm = DtbDate.Select("( date >= '" + dtN.ToString() + "' and date <= '" + dt1.ToString() + "' )");
                                     DataRow[] r1 = DtbDate.Select("( date <= '" + dtN.ToString() + "')");
                                     if (rm.Length != 0)
                                     {
                                         // Accrual restarts at the last paid date when that date
                                         // falls inside the month.
                                         if (dtLastPaidDate.Date > dtN)
                                         {
                                             dtN = dtLastPaidDate;
                                         }
                                         // The whole month is charged at the last running balance
                                         // inside it, without splitting at each balance change.
                                         decimal Amt = Convert.ToDecimal(rm[rm.Length - 1]["Balance"]);

                                         // Column k−1 holds the month's amount.
                                         dgvIC.SetRowCellValue(i, dgvIC.Columns[k - 1].FieldName, Amt);
                                         decimal interest = 0;
                                         decimal rate = (ROI);
                                         // The day count is inclusive: 20000 at 6% from 1 Apr to
                                         // 30 Apr gives 20000 × 30 × 6 / 36500 ≈ 98.63.
                                         interest = interest + (Amt * (dt1.Date.Subtract(dtN).Days + 1) * rate) / 36500;
                                         dgvIC.SetRowCellValue(i, dgvIC.Columns[k].FieldName, interest);
                                     }
                                     else
                                     {
                                         // No ledger row in the month: the amount carries over
                                         // from column k−3, which is the previous month's amount
                                         // cell, and earns a full month's interest. The first
                                         // month has no predecessor and is left as it stands.
                                         if (k != 5)
                                         {
                                             dgvIC.SetRowCellValue(i, dgvIC.Columns[k - 1].FieldName, Convert.ToDecimal(dgvIC.GetRowCellValue(i, dgvIC.Columns[k - 3].FieldName)));
                                             // Days are the full length of the Tag's month, for
                                             // example 31 for a Tag in May.
                                             dgvIC.SetRowCellValue(i, dgvIC.Columns[k].FieldName, (Convert.ToDecimal(dgvIC.GetRowCellValue(i, dgvIC.Columns[k - 3].FieldName)) * DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[k].Tag).Year, Convert.ToDateTime(dgvIC.Columns[k].Tag).Month) * ROI) / 36500);
                                         }
                                     }
                                 }
                                 else
                                 {
                                     // Already paid past this month, so nothing is due for it.
                                     dgvIC.SetRowCellValue(i, dgvIC.Columns[k - 1].FieldName, 0m);
                                     dgvIC.SetRowCellValue(i, dgvIC.Columns[k].FieldName, 0m);
                                     
                                 }
                             }
                         }
                         decimal Int1 = 0;
                         // Row total: the twelve cells I1 to I12 plus Addint, which counts as 0
                         // when null or DBNull, stored in the int cell.
                         Int1 = Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I1")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I2")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I3")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I4")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I5")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I6")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I7")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I8")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I9")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I10")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I11")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I12")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "Addint") == null || dgvIC.GetRowCellValue(i, "Addint") == DBNull.Value ? 0 : dgvIC.GetRowCellValue(i, "Addint"));
                         dgvIC.SetRowCellValue(i, "int", Int1);
                     }
                }
    }
}
