/*
 * Works out day-based simple interest on deposit accounts from their ledger rows. Both methods
 * build SQL that returns the account's balance history: an opening row holding the balance before
 * the start date, then the postings in the range, each with the running balance after it.
 * CalInterestforDepositTheirft turns that history into period rows added to a table supplied by
 * the caller. CalInterestforDeposit fills monthly amount and interest cells of one grid row and
 * totals them. Every interest figure is amount × days × rate / 36500, a yearly percentage rate
 * over a 365-day year.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using System;
using System.Data;
using System.Linq;
using System.Text;
using TestWebApi;

namespace BRAROLIO
{
    public partial class TransactionController
    {

        /// <summary>
        /// Adds interest periods for one account to DtDetails, which must already have Amount,
        /// FromDate, ToDate, NoOfDays, InterestRate and Interest columns. Only the span from the
        /// later of DtSDate and dtLastPaidDate up to dtDate is charged. Nothing is added when
        /// dtLastPaidDate is after dtDate or the ledger has no rows in the window. Branch and Type
        /// are not read.
        /// </summary>
        public void CalInterestforDepositTheirft(DataTable DtDetails, string Branch, string AccountType, string AccountNo, DateTime dtLastPaidDate, DateTime dtDate, DateTime DtSDate, decimal IntRate, string Type, string CalculationType, int subType)
        {
            StringBuilder strqry = new StringBuilder();

            // subType 3 handles ledger rows of transaction type '230013' on their own. They count
            // only up to year anniversaries of the start of the financial year that holds DtSDate,
            // or of FrmLogin.StartDate when no year matches.
            if (subType == 3)
            {
                strqry.AppendLine(" declare @fromDate date='" + DtSDate.ToString("MM-dd-yyyy") + "' ");
                strqry.AppendLine(" declare @toDate date='" + dtDate.ToString("MM-dd-yyyy") + "' ");
                strqry.AppendLine(" declare @FYFromdateDate date= isnull((select StartDate from FinancialYearDetails where '" + DtSDate.ToString("MM-dd-yyyy") + "' between startdate and enddate),'" + FrmLogin.StartDate.ToString() + "') ");

                // Opening row: the net of all non-'230013' postings before @fromDate. Its Debit
                // shows a net debit if there is one, and rank 0 keeps it ahead of the dated rows.
                strqry.AppendLine(" select cast( @fromDate as datetime) date,AccountNo,Account,case when sum(Debit-Credit)>0 then sum(Debit-Credit) else 0 end Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                strqry.AppendLine(" into #tt from [13001_AccountLedgerDetails] a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                strqry.AppendLine(" where t.transtype<>'230013' and AccountNo='" + EscapeSqlLiteral(AccountNo) + "' and date<@fromDate  and a.Account='" + EscapeSqlLiteral(AccountType) + "'");
                strqry.AppendLine(" group by AccountNo, Account ");
                strqry.AppendLine(" union all ");
                strqry.AppendLine(" select cast( @fromDate as datetime) date,a.AccountNo,a.Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                strqry.AppendLine(" from [13001_AccountLedgerDetails] a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                strqry.AppendLine(" inner join [13001_DepositGeneralDetails] c on  a.AccountNo = c.AccountNo");
                // The result of dbo.FullMonthsSeparation is divided by 12 and added as years to
                // @FYFromdateDate. '230013' postings dated before that point also go into the
                // opening balance.
                strqry.AppendLine(" where t.transtype='230013' and a.AccountNo='" + EscapeSqlLiteral(AccountNo) + "' and a.date <   DateAdd(YY,dbo.[FullMonthsSeparation](@FYFromdateDate,@Fromdate)/12,@FYFromdateDate)   and a.Account='" + EscapeSqlLiteral(AccountType) + "'");
                strqry.AppendLine(" group by a.AccountNo, a.Account ");
                strqry.AppendLine(" union all ");

                // Each non-'230013' posting in the range keeps its own date and gets a rank in
                // date order.
                strqry.AppendLine(" select a.date, AccountNo, Account, Debit, Credit, (Credit-Debit)balance, ROW_NUMBER() over(order by a.Date) as rnk from[13001_AccountLedgerDetails]  a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                strqry.AppendLine(" where t.transtype<>'230013' and AccountNo = '" + EscapeSqlLiteral(AccountNo) + "' and date between @fromDate and @toDate  and Account='" + EscapeSqlLiteral(AccountType) + "'");
                strqry.AppendLine(" union all ");

                // '230013' rows inside the year window are dated at the year count added to
                // @FYFromdateDate when that anniversary is after @fromDate. Otherwise they are
                // dated at @fromDate.
                strqry.AppendLine(" select case when( DateAdd(YY,dbo.[FullMonthsSeparation](@FYFromdateDate,@toDate)/12,@FYFromdateDate)>cast( @fromDate as datetime)) then DateAdd(YY,dbo.[FullMonthsSeparation](@FYFromdateDate,@toDate)/12,@FYFromdateDate) else cast( @fromDate as datetime) end date,a.AccountNo,a.Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                strqry.AppendLine(" from [13001_AccountLedgerDetails] a inner join [10001_TransidDetails] t on a.transid=t.transid ");
                strqry.AppendLine(" inner join [13001_DepositGeneralDetails] c on  a.AccountNo = c.AccountNo");
                strqry.AppendLine(" where t.transtype='230013' and a.AccountNo='" + EscapeSqlLiteral(AccountNo) + "'  and a.date between   DateAdd(YY,dbo.[FullMonthsSeparation](@FYFromdateDate,@FromDate)/12,@FYFromdateDate)  and DateAdd(YY,dbo.[FullMonthsSeparation](@FYFromdateDate,@toDate)/12,@FYFromdateDate)  and a.Account='" + EscapeSqlLiteral(AccountType) + "'");
                strqry.AppendLine(" group by a.AccountNo, a.Account ,c.opendate ");
                // Rows are merged so each date appears once, and ranks are renumbered in date
                // order. This folds postings made on @fromDate into the opening row.
                strqry.AppendLine(" select date, AccountNo, Account,sum(Debit) Debit, sum(Credit)Credit, SUM(balance) balance, ROW_NUMBER() over(order by Date) as rnk  into #ttt from #tt");
                strqry.AppendLine(" group by date, AccountNo, Account");
                // A running sum over rank turns the net amount of each date into the balance after
                // that date.
                strqry.AppendLine(" select date, AccountNo, Account, Debit, Credit, SUM(balance) OVER (ORDER BY rnk) balance, rnk from #ttt ");
                strqry.AppendLine(" order by rnk ");
                strqry.AppendLine(" drop table #tt drop table #ttt ");
            }
            else
            {
                // Every posting type counts on this path. The opening row is dated DtSDate with
                // rank 0, so it leads the running sum.
                strqry.AppendLine("  select cast( '" + DtSDate.ToString("MM-dd-yyyy") + "' as datetime) date,AccountNo,Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                strqry.AppendLine(" into #tt from [13001_AccountLedgerDetails] where AccountNo='" + EscapeSqlLiteral(AccountNo) + "' and date<'" + DtSDate.ToString("MM-dd-yyyy") + "'  and Account='" + EscapeSqlLiteral(AccountType) + "' ");
                strqry.AppendLine(" group by AccountNo, Account ");
                strqry.AppendLine(" union all ");
                strqry.AppendLine(" select date, AccountNo, Account, Debit, Credit, (Credit-Debit)balance, ROW_NUMBER() over(order by Date) as rnk from[13001_AccountLedgerDetails] ");
                strqry.AppendLine(" where AccountNo = '" + EscapeSqlLiteral(AccountNo) + "' and date between '" + DtSDate.ToString("MM-dd-yyyy") + "' and '" + dtDate.ToString("MM-dd-yyyy") + "'  and Account='" + EscapeSqlLiteral(AccountType) + "'  ");
                // The running total by rank gives the balance after each posting. For example, an
                // opening 1000 followed by deposits of 500 and 200 yields 1000, 1500 and 1700.
                strqry.AppendLine(" select date, AccountNo, Account, Debit, Credit, (sum(balance) over(order by rnk)) balance, rnk from #tt    ");
                strqry.AppendLine(" order by rnk ");
                strqry.AppendLine(" drop table #tt ");
            }
            DataTable ICDetails = objTC.GetDataTableUsingQry(strqry.ToString());

            DateTime fromdate = DtSDate;
            DateTime todate = dtDate;


            if (dtDate <= todate)
            {
                todate = dtDate;
            }
            // Periods are built only when the last paid date is not after the end date.
            if (dtLastPaidDate.Date <= todate)
            {
                // drr holds the balance rows inside the window. drrss shows whether any row lies
                // on or before the start, such as the opening row.
                DataRow[] drr = ICDetails.Select("( date >= '" + fromdate.ToString() + "' and date <= '" + todate.ToString() + "' )");
                DataRow[] drrss = ICDetails.Select("( date <= '" + fromdate.ToString() + "')");
                if (drr.Length > 0)
                {
                    // When the last paid date is later than DtSDate, interest starts from the last
                    // paid date instead.
                    if (dtLastPaidDate.Date > fromdate)
                    {
                        fromdate = dtLastPaidDate;
                    }
                    // This is the closing balance of the window, used by the single-period case
                    // below.
                    decimal dAmt = Convert.ToDecimal(drr[drr.Length - 1]["Balance"]);
                    // An opening row plus exactly one row in the window, with the window starting
                    // on that row's date, means no posting changed the balance. One period is then
                    // written for the whole window.
                    if (drrss.Length > 0 && drr.Length == 1)
                    {
                        if (fromdate.Date == Convert.ToDateTime(drr[0]["Date"]).Date)
                        {
                            DataRow dr = DtDetails.NewRow();
                            dr["Amount"] = dAmt;
                            dr["FromDate"] = fromdate.Date;
                            dr["ToDate"] = todate.Date;
                            dr["InterestRate"] = IntRate;
                            // CalculationType "3" charges the actual days, counted inclusively,
                            // for spans under 28 days, and a flat 30 days otherwise. Example:
                            // 10000 at 6 from 1 to 31 March is 30 days apart, so 10000 × 30 × 6 /
                            // 36500 = 49.32.
                            if (CalculationType == "3")
                            {
                                if (todate.Date.Subtract(fromdate.Date).Days < 28)
                                {
                                    decimal dint = dAmt * ((todate.Date.Subtract(fromdate.Date).Days) + 1) * System.Convert.ToDecimal(IntRate) / 36500;
                                    dr["NoOfDays"] = (todate.Date.Subtract(fromdate.Date).Days) + 1;
                                    dr["Interest"] = dint;
                                }
                                else
                                {
                                    Decimal decint = dAmt * 30 * IntRate / 36500;
                                    dr["NoOfDays"] = 30;
                                    dr["Interest"] = decint;
                                }
                            }
                            else
                            {
                                // Other types charge the length of todate's month, so a todate of
                                // 30 April gives 30 days. A todate of 28 February uses 28 days
                                // even in a leap year.
                                decimal dint = dAmt * ((todate.Month != 2 || todate.Day != 28) ? DateTime.DaysInMonth(Convert.ToDateTime(todate).Year, Convert.ToDateTime(todate).Month) : 28) * IntRate / 36500;
                                dr["NoOfDays"] = ((todate.Month != 2 || todate.Day != 28) ? DateTime.DaysInMonth(Convert.ToDateTime(todate).Year, Convert.ToDateTime(todate).Month) : 28);
                                dr["Interest"] = dint;
                            }
                            DtDetails.Rows.Add(dr);
                            // Returning here skips the per-row loop, so the window is not charged
                            // twice.
                            return;
                        }
                    }
                    // Each balance row becomes one period, running to the next row's date (end
                    // excluded) or, for the last row, through todate. Example: 1000 from 1 April
                    // and 1500 from 10 April, todate 30 April, rate 7, gives 1000 × 9 × 7 / 36500
                    // = 1.73 and 1500 × 21 × 7 / 36500 = 6.04, 30 days in all.
                    for (int ia = 0; ia < drr.Length; ia++)
                    {
                        DataRow dr = DtDetails.NewRow();
                        dAmt = Convert.ToDecimal(drr[ia]["Balance"]);
                        // Rows whose span ends before the start are skipped, and a row that
                        // began before the start is charged from the start.
                        if (ia < drr.Length - 1 && Convert.ToDateTime(drr[ia + 1]["date"]).Date <= fromdate.Date)
                        {
                            continue;
                        }
                        if (Convert.ToDateTime(drr[ia]["date"]).Date < fromdate.Date)
                        {
                            // The clamped date is written into the ICDetails row itself, and the
                            // period below starts from it.
                            drr[ia]["date"] = fromdate.Date;
                        }
                        // If the first row falls after fromdate, its period still begins on the
                        // row's own date. The days between fromdate and that date get no interest
                        // here.
                        if (ia == 0)
                        {
                            if (fromdate < Convert.ToDateTime(drr[ia]["date"]).Date)
                            {
                                dAmt = Convert.ToDecimal(drr[ia]["Balance"]);
                                dr["Amount"] = dAmt;
                                if (ia == (drr.Length - 1))
                                {
                                    decimal bint = (dAmt * (todate.Date.Subtract(Convert.ToDateTime(drr[ia]["date"]).Date).Days + 1) * IntRate) / 36500;
                                    dr["FromDate"] = Convert.ToDateTime(drr[ia]["date"]).Date;
                                    dr["ToDate"] = todate.Date;
                                    dr["NoOfDays"] = (todate.Date.Subtract(Convert.ToDateTime(drr[ia]["date"]).Date).Days + 1);
                                    dr["InterestRate"] = IntRate;
                                    dr["Interest"] = bint;
                                }
                                else
                                {
                                    decimal bint = (dAmt * Convert.ToDateTime(drr[ia + 1]["date"]).Date.Subtract(Convert.ToDateTime(drr[ia]["date"]).Date).Days * IntRate) / 36500;
                                    dr["FromDate"] = Convert.ToDateTime(drr[ia]["date"]).Date;
                                    dr["ToDate"] = Convert.ToDateTime(drr[ia + 1]["date"]).Date;
                                    dr["NoOfDays"] = Convert.ToDateTime(drr[ia + 1]["date"]).Date.Subtract(Convert.ToDateTime(drr[ia]["date"]).Date).Days;
                                    dr["InterestRate"] = IntRate;
                                    dr["Interest"] = bint;
                                }
                                DtDetails.Rows.Add(dr);
                                continue;
                            }
                        }
                        dAmt = Convert.ToDecimal(drr[ia]["Balance"]);
                        dr["Amount"] = dAmt;
                        if (ia == (drr.Length - 1))
                        {
                            decimal bint = (Convert.ToDecimal(drr[ia]["Balance"]) * (todate.Date.Subtract(Convert.ToDateTime(drr[ia]["date"]).Date).Days + 1) * IntRate) / 36500;
                            dr["FromDate"] = (Convert.ToDateTime(drr[ia]["date"]).Date);
                            dr["ToDate"] = (todate.Date);
                            dr["NoOfDays"] = (todate.Date.Subtract(Convert.ToDateTime(drr[ia]["date"]).Date).Days + 1);
                            dr["InterestRate"] = IntRate;
                            dr["Interest"] = bint;
                        }
                        else
                        {
                            decimal bint = (Convert.ToDecimal(drr[ia]["Balance"]) * Convert.ToDateTime(drr[ia + 1]["date"]).Date.Subtract(Convert.ToDateTime(drr[ia]["date"]).Date).Days * IntRate) / 36500;
                            dr["FromDate"] = Convert.ToDateTime(drr[ia]["date"]).Date;
                            dr["ToDate"] = Convert.ToDateTime(drr[ia + 1]["date"]).Date;
                            dr["NoOfDays"] = Convert.ToDateTime(drr[ia + 1]["date"]).Date.Subtract(Convert.ToDateTime(drr[ia]["date"]).Date).Days;
                            dr["InterestRate"] = IntRate;
                            dr["Interest"] = bint;
                        }
                        DtDetails.Rows.Add(dr);
                    }
                }
            }
        }


        /// <summary>
        /// Fills the amount and interest cells of grid row i for each visible month column, then
        /// writes their total to the "int" cell. The account number comes from cell ANo, the last
        /// interest date from LICD and the rate from ROI. Branch and Type are not read.
        /// </summary>
        public void CalInterestforDeposit(GridView dgvIC, string AccountType, String Branch, DateTime dtDate, DateTime DtSDate, string Type, string CalculationType, int subType, int i)
        {
            DateTime dtActualDate = dtDate;
            // Interest stops at maturity, so dtDate is pulled back to the maturity date when that
            // comes first. dtActualDate keeps the requested date for the short-final-month case
            // below.
            DateTime dtMaturityDate = GetMaturityDateOfDeposits(Convert.ToString(dgvIC.GetRowCellValue(i, "ANo")));
            if (dtMaturityDate < dtDate)
            {
                dtDate = dtMaturityDate;
            }

            DateTime lastdate = Convert.ToDateTime(dgvIC.GetRowCellValue(i, "LICD"));
            StringBuilder strqry = new StringBuilder();

            // This is the same opening-row-plus-postings query as the non-subType-3 path above,
            // but it matches on account number alone, with no Account filter.
            strqry.AppendLine("  select cast( '" + DtSDate.ToString("MM-dd-yyyy") + "' as datetime) date,AccountNo,Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
            strqry.AppendLine(" into #tt from [13001_AccountLedgerDetails] where AccountNo='" + EscapeSqlLiteral(Convert.ToString(dgvIC.GetRowCellValue(i, "ANo"))) + "' and date<'" + DtSDate.ToString("MM-dd-yyyy") + "'  ");
            strqry.AppendLine(" group by AccountNo, Account ");
            strqry.AppendLine(" union all ");
            strqry.AppendLine(" select date, AccountNo, Account, Debit, Credit, (Credit-Debit)balance, ROW_NUMBER() over(order by Date) as rnk from[13001_AccountLedgerDetails] ");
            strqry.AppendLine(" where AccountNo = '" + EscapeSqlLiteral(Convert.ToString(dgvIC.GetRowCellValue(i, "ANo"))) + "' and date between '" + DtSDate.ToString("MM-dd-yyyy") + "' and '" + dtDate.ToString("MM-dd-yyyy") + "' ");

            strqry.AppendLine(" select date, AccountNo, Account, Debit, Credit, (sum(balance) over(order by rnk)) balance, rnk from #tt    ");
            strqry.AppendLine(" order by rnk ");
            strqry.AppendLine(" drop table #tt ");

            DataTable ICDetails = objTC.GetDataTableUsingQry(strqry.ToString());

            decimal ROI = 0;
            // Visits columns 5, 7, …, 27: twelve interest columns, each with its amount column
            // just before it at j - 1. Each column's Tag holds a date inside its month.
            for (int j = 5; j < 28; j = j + 2)
            {
                if (dgvIC.Columns[j].Visible == true)
                {
                    ROI = Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI"));
                    DateTime Fromdate = Convert.ToDateTime(dgvIC.Columns[j].Tag);
                    // The first column starts on its Tag date, and later ones start on the first
                    // of their month. A Tag of 15 March gives 1 March, and todate becomes the
                    // month's last day, 31 March.
                    if (j != 5)
                    {
                        Fromdate = Convert.ToDateTime(dgvIC.Columns[j].Tag).AddDays(-(Convert.ToDateTime(dgvIC.Columns[j].Tag).Day - 1));
                    }
                    DateTime todate = Convert.ToDateTime(dgvIC.Columns[j].Tag).AddDays((DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[j].Tag).Year, Convert.ToDateTime(dgvIC.Columns[j].Tag).Month) - Convert.ToDateTime(dgvIC.Columns[j].Tag).Day));

                    if (dtDate <= todate)
                    {
                        todate = dtDate;
                    }
                    // Months ending before the last interest date go to the else branch and are
                    // set to zero.
                    if (lastdate.Date <= todate)
                    {
                        // This is the same window selection as in the other method, with Fromdate
                        // as the month start.
                        DataRow[] drr = ICDetails.Select("( date >= '" + Fromdate.ToString() + "' and date <= '" + todate.ToString() + "' )");
                        DataRow[] drrss = ICDetails.Select("( date <= '" + Fromdate.ToString() + "')");
                        if (drr.Length > 0)
                        {
                            if (lastdate.Date > Fromdate)
                            {
                                Fromdate = lastdate;
                            }
                            decimal dAmt = Convert.ToDecimal(drr[drr.Length - 1]["Balance"]);
                            // The amount cell gets the month's closing balance.
                            dgvIC.SetRowCellValue(i, dgvIC.Columns[j - 1].FieldName, dAmt);
                            decimal dInt = 0;
                            if (drrss.Length > 0 && drr.Length == 1)
                            {
                                if (Fromdate.Date == Convert.ToDateTime(drr[0]["Date"]).Date)
                                {
                                    dgvIC.SetRowCellValue(i, dgvIC.Columns[j - 1].FieldName, dAmt);
                                    if (CalculationType == "3")
                                    {
                                        if (todate.Date.Subtract(Fromdate.Date).Days < 28)
                                        {

                                            dgvIC.SetRowCellValue(i, dgvIC.Columns[j].FieldName, (dAmt * ((todate.Date.Subtract(Fromdate.Date).Days) + 1) * ROI / 36500));
                                        }
                                        else
                                        {
                                            dgvIC.SetRowCellValue(i, dgvIC.Columns[j].FieldName, (dAmt * 30 * ROI / 36500));
                                        }
                                    }
                                    else
                                    {
                                        // This uses the full month of the Tag date, without the 28
                                        // February rule of the other method.
                                        dgvIC.SetRowCellValue(i, dgvIC.Columns[j].FieldName, (dAmt * (DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[j].Tag).Year, Convert.ToDateTime(dgvIC.Columns[j].Tag).Month)) * ROI / 36500));
                                    }
                                    // continue moves on to the next month column and keeps the
                                    // interest already written.
                                    continue;
                                }
                            }
                            for (int ia = 0; ia < drr.Length; ia++)
                            {

                                // In the first column each row is charged from its own date, the
                                // last row through todate inclusive. The parts are added up in
                                // dInt.
                                if (j == 5)
                                {
                                    dAmt = Convert.ToDecimal(drr[ia]["Balance"]);
                                    if (ia == (drr.Length - 1))
                                    {
                                        dInt = dInt + (Convert.ToDecimal(dAmt) * ((todate.Date.Subtract(Convert.ToDateTime(drr[ia]["date"]).Date).Days) + 1) * ROI) / 36500;
                                    }
                                    else
                                    {
                                        dInt = dInt + (Convert.ToDecimal(dAmt) * (Convert.ToDateTime(drr[ia + 1]["date"]).Date.Subtract(Convert.ToDateTime(drr[ia]["date"]).Date).Days) * ROI) / 36500;
                                    }
                                }
                                else
                                {
                                    if (ia == 0)
                                    {
                                        // In later months, the days from the month start to the
                                        // first posting are charged at the previous month's
                                        // amount, read from column j - 3, the amount column of the
                                        // prior pair. The first row's balance then runs on.
                                        // Example: 1000 carried in and 1500 from 10 March, to 31
                                        // March at 6, gives 1000 × 9 × 6 / 36500 + 1500 × 22 × 6 /
                                        // 36500 = 1.48 + 5.42.
                                        if (Fromdate < Convert.ToDateTime(drr[ia]["date"]).Date)
                                        {
                                            dAmt = Convert.ToDecimal(dgvIC.GetRowCellValue(i, dgvIC.Columns[j - 3].FieldName));
                                            if (ia == (drr.Length - 1))
                                            {
                                                dInt = dInt + (dAmt * Convert.ToDateTime(drr[ia]["date"]).Date.Subtract(Fromdate.Date).Days) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI")) / 36500;
                                                dInt = dInt + (Convert.ToDecimal(drr[ia]["Balance"]) * ((todate.Date.Subtract(Convert.ToDateTime(drr[ia]["date"]).Date).Days) + 1) * ROI) / 36500;
                                            }
                                            else
                                            {
                                                dInt = dInt + (dAmt * (Convert.ToDateTime(drr[ia]["date"]).Date.Subtract(Fromdate.Date).Days) * ROI) / 36500;
                                                dInt = dInt + (Convert.ToDecimal(drr[ia]["Balance"]) * Convert.ToDateTime(drr[ia + 1]["date"]).Date.Subtract(Convert.ToDateTime(drr[ia]["date"]).Date).Days) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI")) / 36500;
                                            }
                                            continue;
                                        }
                                    }
                                    dAmt = Convert.ToDecimal(drr[ia]["Balance"]);
                                    if (ia == (drr.Length - 1))
                                    {
                                        dInt = dInt + (Convert.ToDecimal(drr[ia]["Balance"]) * ((todate.Date.Subtract(Convert.ToDateTime(drr[ia]["date"]).Date).Days) + 1) * ROI) / 36500;
                                    }
                                    else
                                    {
                                        dInt = dInt + (Convert.ToDecimal(drr[ia]["Balance"]) * Convert.ToDateTime(drr[ia + 1]["date"]).Date.Subtract(Convert.ToDateTime(drr[ia]["date"]).Date).Days) * ROI / 36500;
                                    }
                                }
                            }
                            // dInt gathers every row of the month before this single write to the
                            // interest cell.
                            dgvIC.SetRowCellValue(i, dgvIC.Columns[j].FieldName, dInt);
                        }
                        else if (j != 5)
                        {
                            // A month with no ledger rows carries the previous month's amount
                            // forward. The first column has no earlier amount, so its cells are
                            // left unchanged.
                            decimal dAmt = Convert.ToDecimal(dgvIC.GetRowCellValue(i, dgvIC.Columns[j - 3].FieldName));
                            dgvIC.SetRowCellValue(i, dgvIC.Columns[j - 1].FieldName, dAmt);
                            // Type "3" charges a flat 30 days. When maturity cut this month short,
                            // only the days from its start to maturity count, inclusively, so
                            // maturity on 12 May gives 12 days. Otherwise the full length of the
                            // Tag month is used.
                            if (CalculationType == "3")
                            {
                                dgvIC.SetRowCellValue(i, dgvIC.Columns[j].FieldName, (dAmt * 30 * ROI / 36500));
                            }
                            else if (dtActualDate > dtDate && dtDate == todate)
                            {

                                dgvIC.SetRowCellValue(i, dgvIC.Columns[j].FieldName, (dAmt * (todate.Subtract(Fromdate).Days + 1) * ROI / 36500));
                            }
                            else
                            {

                                dgvIC.SetRowCellValue(i, dgvIC.Columns[j].FieldName, (dAmt * (DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[j].Tag).Year, Convert.ToDateTime(dgvIC.Columns[j].Tag).Month)) * ROI / 36500));
                            }
                        }
                    }
                    else
                    {
                        // Months that end before the last interest date get zero amount and zero
                        // interest.
                        dgvIC.SetRowCellValue(i, dgvIC.Columns[j - 1].FieldName, Decimal.Zero);
                        dgvIC.SetRowCellValue(i, dgvIC.Columns[j].FieldName, Decimal.Zero);
                    }
                }
            }
            // The total is the sum of cells I1 to I12 plus Addint, where Addint counts as 0 when
            // it is null or DBNull.
            decimal amt = (Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I1")) +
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
                      Convert.ToDecimal(dgvIC.GetRowCellValue(i, "Addint") == null || dgvIC.GetRowCellValue(i, "Addint") == System.DBNull.Value ? 0 : dgvIC.GetRowCellValue(i, "Addint")));
            dgvIC.SetRowCellValue(i, "int", amt);
        }
    }
}
