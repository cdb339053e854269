/*
 * Works out simple daily interest on a loan account, both as itemised rows for a single date
 * window and as month-by-month balances and interest in a grid row. Both methods take the same
 * path: they build one T-SQL batch whose temporary tables turn ledger entries into an opening
 * balance plus dated rows with a running balance, run it through objTC.GetDataTableUsingQry, and
 * filter the returned DataTable with DataTable.Select. Each method then walks the selected rows as
 * segments, each running from its own date to the next row's date. The last segment runs to the
 * window end, counting that day too. Interest per segment is balance × days × rate / 36500, a
 * percentage rate over a 365-day year.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Transactions;
using System.Windows.Forms;
using TestWebApi;
using System.Net.Http;
using System.Net.Http.Headers;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using BRAROLIO;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        #region Calculating InterestforLoan
        /// <summary>
        /// Appends one row per balance segment to dtDetails, which must already have Amount,
        /// FromDate, ToDate, InterestRate, NoOfDays and Interest columns; existing rows are kept.
        /// The window runs from DtSDate to dtDate. Its start moves forward to dtLastPaidDate when
        /// that is later, and nothing is added when dtLastPaidDate falls after dtDate. Each
        /// segment's rate is IntRate plus the band rate returned by the query.
        /// </summary>
        public void CalInterestforLoanForOneTime(DataTable dtDetails, string Branch, string AccountType, string AccountNo, DateTime dtLastPaidDate, DateTime dtDate, DateTime DtSDate, decimal IntRate)
        {
            // Single quotes are doubled because the account number is spliced into SQL string
            // literals. A null account number becomes an empty string.
            string safeAccountNo = (AccountNo ?? string.Empty).Replace("'", "''");
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Opening row: everything posted before DtSDate, summed as Debit−Credit and dated
            // DtSDate, with rnk 0 so it comes first in the running balance.
            sb.AppendLine(" select cast( '" + DtSDate.ToString("MM-dd-yyyy") + "' as datetime) date,AccountNo,0 as  IsCumilate,Account,0 as Debit,0 as Credit,sum(Debit-Credit)balance ,0 as rnk  ");
            sb.AppendLine(" into #tt from [13001_AccountLedgerDetails] where AccountNo='" + safeAccountNo + "' and date<'" + DtSDate.ToString("MM-dd-yyyy") + "'   ");
            sb.AppendLine(" group by AccountNo, Account  ");
            sb.AppendLine(" union all  ");
            sb.AppendLine(" select date, AccountNo,0 as  IsCumilate, Account, Debit, Credit, (Debit-Credit)balance, ROW_NUMBER() over(order by Date) as rnk  ");
            sb.AppendLine(" from [13001_AccountLedgerDetails]  ");
            sb.AppendLine(" where AccountNo = '" + safeAccountNo + "' and date between '" + DtSDate.ToString("MM-dd-yyyy") + "' and '" + dtDate.ToString("MM-dd-yyyy") + "'  ");
            sb.AppendLine(" union all  ");
            // Adds a zero-amount row with IsCumilate 1, dated the loan date plus the integer part
            // of FullMonthsSeparation/period, times period, in months. The row is added only when
            // that quotient is above zero. The loop below uses this row to fold accrued interest
            // into the balance.
            sb.AppendLine(" select dateadd(M,([dbo].[FullMonthsSeparation](a.Loandate,'" + dtDate.ToString("MM-dd-yyyy") + "' )/at.period)*at.period,a.Loandate) date, AccountNo,1 as  IsCumilate,a.LoanType Account,0 Debit, ");
            sb.AppendLine(" 0 Credit,0 Balance, ROW_NUMBER() over(order by Date) as rnk  ");
            sb.AppendLine(" from [13001_LoanGeneralDetails] a inner join [10001_generalinfodetails] g on a.transid=g.TransId ");
            sb.AppendLine(" inner join [13001_AccountTypeDetails] at on at.MasterId = a.loantype  ");
            sb.AppendLine(" where a.AccountNo = '" + safeAccountNo + "' and [dbo].[FullMonthsSeparation](a.Loandate,'" + dtDate.ToString("MM-dd-yyyy") + "' )/at.period>0   ");
            // #ttt adds FromDate, the latest ledger credit on or before the row's date, or the
            // loan date when there is none. It also renumbers rnk across all rows by date, because
            // each branch of #tt numbered its rows separately: 0, then 1..n, then 1..m.
            sb.AppendLine(" select isnull((select Max(al.Date) from [13001_AccountLedgerdetails] al where al.credit>0   ");
            sb.AppendLine(" and al.accountNo=Accountno and al.date<=a.date),g.loandate)[FromDate] ,  ");
            sb.AppendLine(" date, a.AccountNo,a.IsCumilate, Account, Debit, Credit, balance,ROW_NUMBER() over(order by Date) as rnk   ");
            sb.AppendLine(" into #ttt  from #tt a  inner join [13001_LoanGeneralDetails] g    on a.AccountNo=g.AccountNo ");
            sb.AppendLine(" order by rnk   ");
            // The balance becomes a running total in rnk order. IntRate is 0 when no rate band
            // matches.
            sb.AppendLine(" select isnull(dd.Percentage,0)[IntRate],[FromDate] ,  ");
            sb.AppendLine(" date, a.AccountNo,a.IsCumilate, Account, Debit, Credit, (sum(balance) over(order by rnk) ) balance, rnk   ");
            sb.AppendLine(" from #ttt a  inner join [13001_LoanGeneralDetails] g    on a.AccountNo=g.AccountNo  ");
            // A band matches when its FromDays..ToDays range holds the days from the latest
            // credit, or the loan date, to the next row's date. For the last row the range end is
            // dtDate instead.
            sb.AppendLine(" left join [13001_InterestRateDetails] ir on ir.Masterid=g.loantype and  datediff(D,isnull((select Max(al.Date) from [13001_AccountLedgerdetails] al   ");
            sb.AppendLine(" where al.credit>0 and al.accountNo=a.Accountno and al.date<=a.date ),g.loandate),case when (select count(*) from #ttt)=a.rnk then '" + dtDate.ToString("MM-dd-yyyy") + "' else (select aa.date from #ttt aa where aa.rnk=a.rnk+1) end  )  between FromDays and ToDays   ");
            sb.AppendLine(" left join[10001_PercentageDetails] dd on dd.MasterId = ir.InterestRate  ");
            sb.AppendLine(" order by rnk   ");
            sb.AppendLine(" drop table #tt   ");
            sb.AppendLine(" drop table #ttt  ");

            // Returned columns are IntRate, FromDate, date, AccountNo, IsCumilate, Account, Debit,
            // Credit, balance and rnk.
            DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
            
            // totInt holds accrued interest that has been added to principal. It stays 0 until the
            // loop meets an IsCumilate row.
            DateTime tFDate = DtSDate;
            DateTime tTDate = dtDate;
            decimal totInt = 0;
            if (dtLastPaidDate.Date <= tTDate)
            {
                // drr holds the rows inside the window. The loop treats them as chronological
                // segments in the order Select returns them.
                DataRow[] drr = dt.Select("( date >= '" + tFDate.ToString() + "' and date <= '" + tTDate.ToString() + "' )");
                // drr1 is taken against the original DtSDate, before the start can move to the
                // last paid date.
                DataRow[] drr1 = dt.Select("( date <= '" + tFDate.ToString() + "')");
                if (drr.Length > 0)
                {
                    if (dtLastPaidDate.Date > tFDate)
                    {
                        tFDate = dtLastPaidDate;
                        // The balance in force on the last paid date is charged from that date.
                        DataRow[] drrPaid = dt.Select("( date <= '" + tFDate.ToString() + "')");
                        if (drrPaid.Length > 0)
                        {
                            // The change applies only to the in-memory table. Without it, the row
                            // holding the balance in force would stay dated before the new start.
                            // The reselect below would then drop it, and the days from the last
                            // paid date to the next entry would go uncharged.
                            drrPaid[drrPaid.Length - 1]["date"] = tFDate;
                        }
                        drr = dt.Select("( date >= '" + tFDate.ToString() + "' and date <= '" + tTDate.ToString() + "' )");
                    }
                    // At this point totInt is still 0, so rBal is just the last in-window balance.
                    decimal rBal = Convert.ToDecimal(drr[drr.Length - 1]["Balance"]) + totInt;
                    decimal rTI = 0;
                    decimal Int = 0;

                    // Shortcut when the window holds exactly one row, that row sits on the start
                    // date, and an earlier-or-equal row exists. The whole calendar month of the
                    // start date is charged, whatever tTDate is, and the method returns.
                    if (drr1.Length > 0 && drr.Length == 1)
                    {
                        if (tFDate.Date == Convert.ToDateTime(drr[0]["Date"]).Date)
                        {
                            DataRow Row = dtDetails.NewRow();
                            Row["Amount"] = rBal;
                            Row["FromDate"] = tFDate.Date;
                            Row["ToDate"] = tTDate.Date;
                            Row["InterestRate"] = IntRate + Convert.ToDecimal(drr[drr.Length - 1]["IntRate"]);
                            // Example: balance 10000, a 30-day month, IntRate 12 and band 2 give
                            // 10000 × 30 × 14 / 36500 ≈ 115.07.
                            decimal intamt = rBal * DateTime.DaysInMonth(Convert.ToDateTime(tFDate).Year, Convert.ToDateTime(tFDate).Month) * (IntRate + Convert.ToDecimal(drr[drr.Length - 1]["IntRate"])) / 36500;
                            Row["NoOfDays"] = DateTime.DaysInMonth(Convert.ToDateTime(tFDate).Year, Convert.ToDateTime(tFDate).Month);
                            Row["Interest"] = intamt;
                            dtDetails.Rows.Add(Row);
                            return;
                        }
                    }
                    // rTI collects every segment's interest as the loop goes. totInt only changes
                    // when an IsCumilate row is reached.
                    for (int i = 0; i < drr.Length; i++)
                    {
                        // At a capitalisation row, all interest accrued so far is added to this
                        // and every later segment's balance. This gives compounding at each period
                        // point.
                        if (Convert.ToString(drr[i]["IsCumilate"]) == "1")
                        {
                            totInt = rTI;
                        }
                        DataRow Row = dtDetails.NewRow();
                        rBal = Convert.ToDecimal(drr[i]["Balance"]) + totInt;
                        Row["Amount"] = rBal;
                        if (i == 0)
                        {
                            // When the first row falls after the start, this branch produces the
                            // same figures as the general path below and then skips it with
                            // continue. The days between the start and the first row are not
                            // charged.
                            if (tFDate < Convert.ToDateTime(drr[i]["date"]).Date)
                            {
                                if (i == drr.Length - 1)
                                {
                                    rBal = Convert.ToDecimal(drr[i]["Balance"]) + totInt;
                                    // Last segment, counting both ends: 20 Mar to 31 Mar gives 11
                                    // + 1 = 12 days.
                                    Int = rBal * (tTDate.Date.Subtract(Convert.ToDateTime(drr[i]["date"]).Date).Days + 1) * (IntRate + Convert.ToDecimal(drr[i]["IntRate"])) / 36500;
                                    rTI = rTI + Int;
                                    Row["FromDate"] = Convert.ToDateTime(drr[i]["date"]).Date;
                                    Row["ToDate"] = tTDate.Date;
                                    Row["InterestRate"] = IntRate + Convert.ToDecimal(drr[i]["IntRate"]);
                                    Row["NoOfDays"] = (tTDate.Date.Subtract(Convert.ToDateTime(drr[i]["date"]).Date).Days + 1);
                                    Row["Interest"] = Int;
                                    dtDetails.Rows.Add(Row);
                                    continue;
                                }
                                else
                                {
                                    rBal = Convert.ToDecimal(drr[i]["Balance"]) + totInt;
                                    // A middle segment charges the plain day difference up to the
                                    // next row's date. That next date is charged again as the
                                    // start of the following segment.
                                    Int = rBal * (Convert.ToDateTime(drr[i + 1]["date"]).Date.Subtract(Convert.ToDateTime(drr[i]["date"]).Date).Days) * (IntRate + Convert.ToDecimal(drr[i]["IntRate"])) / 36500;
                                    rTI = rTI + Int;
                                    Row["FromDate"] = Convert.ToDateTime(drr[i]["date"]).Date;
                                    Row["ToDate"] = Convert.ToDateTime(drr[i + 1]["date"]).Date;
                                    Row["InterestRate"] = IntRate + Convert.ToDecimal(drr[i]["IntRate"]);
                                    // NoOfDays counts both end dates while the charge uses the
                                    // plain difference. Example: 1 Mar to 11 Mar charges 10 days
                                    // and shows 11.
                                    Row["NoOfDays"] = (Convert.ToDateTime(drr[i + 1]["date"]).Date.Subtract(Convert.ToDateTime(drr[i]["date"]).Date).Days + 1);
                                    Row["Interest"] = Int;
                                    dtDetails.Rows.Add(Row);
                                    continue;
                                }
                            }
                        }
                        rBal = Convert.ToDecimal(drr[i]["Balance"]) + totInt;
                        Row["Amount"] = rBal;
                        // The last row's segment ends at tTDate. Every other row's segment ends at
                        // the next row's date.
                        if (i == drr.Length - 1)
                        {
                            rBal = Convert.ToDecimal(drr[i]["Balance"]) + totInt;
                            // Same inclusive count as above: rBal × (tTDate − row date + 1) ×
                            // combined rate / 36500.
                            Int = rBal * (tTDate.Date.Subtract(Convert.ToDateTime(drr[i]["date"]).Date).Days + 1) * (IntRate + Convert.ToDecimal(drr[i]["IntRate"])) / 36500;
                            rTI = rTI + Int;
                            Row["FromDate"] = Convert.ToDateTime(drr[i]["date"]).Date;
                            Row["ToDate"] = tTDate.Date;
                            Row["InterestRate"] = IntRate + Convert.ToDecimal(drr[i]["IntRate"]);
                            Row["NoOfDays"] = (tTDate.Date.Subtract(Convert.ToDateTime(drr[i]["date"]).Date).Days + 1);
                            Row["Interest"] = Int;
                            dtDetails.Rows.Add(Row);
                        }
                        else
                        {
                            rBal = Convert.ToDecimal(drr[i]["Balance"]) + totInt;
                            // Charges the plain day difference to the next row. The rate is this
                            // row's band rate plus IntRate.
                            Int = rBal * (Convert.ToDateTime(drr[i + 1]["date"]).Date.Subtract(Convert.ToDateTime(drr[i]["date"]).Date).Days) * (IntRate + Convert.ToDecimal(drr[i]["IntRate"])) / 36500;
                            rTI = rTI + Int;
                            Row["FromDate"] = Convert.ToDateTime(drr[i]["date"]).Date;
                            Row["ToDate"] = Convert.ToDateTime(drr[i + 1]["date"]).Date;
                            Row["InterestRate"] = IntRate + Convert.ToDecimal(drr[i]["IntRate"]);
                            // As above, NoOfDays here is one more than the days used in Interest.
                            Row["NoOfDays"] = (Convert.ToDateTime(drr[i + 1]["date"]).Date.Subtract(Convert.ToDateTime(drr[i]["date"]).Date).Days + 1);
                            Row["Interest"] = Int;
                            dtDetails.Rows.Add(Row);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills grid row i month by month. It reads the LICD, ANo and ROI cells and relies on
        /// column positions: interest columns sit at odd indexes 5..27 and each has its balance
        /// column just before it. Results go into those cells and into "int". LICD plays the same
        /// role as the last paid date in the one-time method, but no ledger row date is moved.
        /// </summary>
        public void CalInterestforLoan(DevExpress.XtraGrid.Views.Grid.GridView dgvIC, string AccountType, string Branch, DateTime dtDate, DateTime DtSDate, int i)
        {
            DateTime LICD = Convert.ToDateTime(dgvIC.GetRowCellValue(i, "LICD"));
            // Convert.ToString turns a null cell into an empty string. Quotes are doubled for the
            // SQL literals.
            string safeAccountNo = Convert.ToString(dgvIC.GetRowCellValue(i, "ANo")).Replace("'", "''");
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The sign here is Credit−Debit, the opposite of the one-time method. The opening row
            // is again dated DtSDate with rnk 0.
            sb.AppendLine("  select cast( '" + DtSDate.ToString("MM-dd-yyyy") + "' as datetime) date,AccountNo,Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
            sb.AppendLine(" into #tt from [13001_AccountLedgerDetails] where AccountNo='" + safeAccountNo + "' and date<'" + DtSDate.ToString("MM-dd-yyyy") + "'  ");
            sb.AppendLine(" group by AccountNo, Account ");
            sb.AppendLine(" union all ");
            sb.AppendLine(" select date, AccountNo, Account, Debit, Credit, (Credit-Debit)balance, ROW_NUMBER() over(order by Date) as rnk from[13001_AccountLedgerDetails] ");
            sb.AppendLine(" where AccountNo = '" + safeAccountNo + "' and date between '" + DtSDate.ToString("MM-dd-yyyy") + "' and '" + dtDate.ToString("MM-dd-yyyy") + "' ");
            // The running balance in rnk order gives the balance in force after each entry. There
            // are no rate bands here; the grid's ROI is the only rate.
            sb.AppendLine(" select date, AccountNo, Account, Debit, Credit, (sum(balance) over(order by rnk))balance, rnk from #tt    ");
            sb.AppendLine(" order by rnk ");
            sb.AppendLine(" drop table #tt ");

            DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
            decimal totInt;

            // Only the odd indexes 5, 7, …, 27 are handled, which is 12 month columns. Each
            // column's Tag holds a date inside its month.
            for (int j = 5; j < 28; j++)
            {
                if (j == 5 || j == 7 || j == 9 || j == 11 || j == 13 || j == 15 || j == 17 || j == 19 || j == 21 || j == 23 || j == 25 || j == 27)
                {
                    if (dgvIC.Columns[j].Visible)
                    {
                        // Hidden columns are skipped, and their cells keep whatever values they
                        // already hold.
                        DateTime tFDate = Convert.ToDateTime(dgvIC.Columns[j].Tag);

                        if (j != 5)
                        {
                            // Later columns start on the first of the Tag's month: a Tag of 15 Mar
                            // gives 1 Mar. The first column starts on the Tag date itself.
                            tFDate = Convert.ToDateTime(dgvIC.Columns[j].Tag).AddDays(-(Convert.ToDateTime(dgvIC.Columns[j].Tag).Day - 1));
                        }
                        // Month end is the Tag date plus the days left in its month: 15 Mar + (31
                        // − 15) = 31 Mar.
                        DateTime tTDate = Convert.ToDateTime(dgvIC.Columns[j].Tag).AddDays(DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[j].Tag).Year, Convert.ToDateTime(dgvIC.Columns[j].Tag).Month) - Convert.ToDateTime(dgvIC.Columns[j].Tag).Day);
                        // When LICD is after this month, both cells of the pair are set to 0.
                        if (LICD.Date <= tTDate)
                        {
                            DataRow[] drr = dt.Select("( date >= '" + tFDate.ToString() + "' and date <= '" + tTDate.ToString() + "' )");
                            DataRow[] drr1 = dt.Select("( date <= '" + tFDate.ToString() + "')");
                            if (drr.Length > 0)
                            {
                                // Only the start moves to LICD here. No row's date is changed.
                                if (LICD.Date > tFDate)
                                {
                                    tFDate = LICD;
                                }
                                // The balance cell shows the last balance within the month.
                                decimal rBal = Convert.ToDecimal(drr[drr.Length - 1]["Balance"]);
                                dgvIC.SetRowCellValue(i, dgvIC.Columns[j - 1].FieldName, rBal);
                                decimal Int = 0;

                                // Shortcut: a single in-window row on the start date charges the
                                // whole calendar month at ROI. The loop then moves to the next
                                // column.
                                if (drr1.Length > 0 && drr.Length == 1)
                                {
                                    if (tFDate.Date == Convert.ToDateTime(drr[0]["Date"]).Date)
                                    {
                                        dgvIC.SetRowCellValue(i, dgvIC.Columns[j - 1].FieldName, rBal);
                                        dgvIC.SetRowCellValue(i, dgvIC.Columns[j].FieldName, rBal * DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[j].Tag).Year, Convert.ToDateTime(dgvIC.Columns[j].Tag).Month) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI")) / 36500);
                                        continue;
                                    }
                                }
                                for (int k = 0; k < drr.Length; k++)
                                {
                                    // The first column charges only from each row's own date. No
                                    // days before its first row are charged.
                                    if (j == 5)
                                    {
                                        rBal = Convert.ToDecimal(drr[k]["Balance"]);
                                        if (k == drr.Length - 1)
                                        {
                                            Int = Int + rBal * (tTDate.Date.Subtract(Convert.ToDateTime(drr[k]["date"]).Date).Days + 1) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI")) / 36500;
                                        }
                                        else
                                        {
                                            Int = Int + rBal * (Convert.ToDateTime(drr[k + 1]["date"]).Date.Subtract(Convert.ToDateTime(drr[k]["date"]).Date).Days) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI")) / 36500;
                                        }
                                    }
                                    else
                                    {
                                        if (k == 0)
                                        {
                                            if (tFDate < Convert.ToDateTime(drr[k]["date"]).Date)
                                            {

                                                // Column j−3 is the previous month's balance cell,
                                                // filled earlier in this loop, or holding its old
                                                // value if that column is hidden. It is charged from
                                                // the start up to the first row's date, and then the
                                                // first row's own segment is added.
                                                rBal = Convert.ToDecimal(dgvIC.GetRowCellValue(i, dgvIC.Columns[j - 3].FieldName));
                                                if (k == drr.Length - 1)
                                                {
                                                    // Month with a single row after the start: the
                                                    // earlier balance runs up to the row's date, and the
                                                    // row's balance runs to month end, counting that day
                                                    // too.
                                                    Int = Int + rBal * (Convert.ToDateTime(drr[k]["date"]).Date.Subtract(tFDate.Date).Days) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI")) / 36500;
                                                    Int = Int + Convert.ToDecimal(drr[k]["Balance"]) * (tTDate.Date.Subtract(Convert.ToDateTime(drr[k]["date"]).Date).Days + 1) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI")) / 36500;
                                                    continue;
                                                }
                                                else
                                                {
                                                    // Same split, except the first row's segment ends at
                                                    // the next row's date.
                                                    Int = Int + rBal * (Convert.ToDateTime(drr[k]["date"]).Date.Subtract(tFDate.Date).Days) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI")) / 36500;
                                                    Int = Int + Convert.ToDecimal(drr[k]["Balance"]) * (Convert.ToDateTime(drr[k + 1]["date"]).Date.Subtract(Convert.ToDateTime(drr[k]["date"]).Date).Days) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI")) / 36500;
                                                    continue;
                                                }

                                            }
                                        }
                                        rBal = Convert.ToDecimal(drr[k]["Balance"]);
                                        if (k == drr.Length - 1)
                                        {
                                            // The month's last segment counts both ends: tTDate −
                                            // row date + 1.
                                            Int = Int + Convert.ToDecimal(drr[k]["Balance"]) * (tTDate.Date.Subtract(Convert.ToDateTime(drr[k]["date"]).Date).Days + 1) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI")) / 36500;
                                        }
                                        else
                                        {
                                            Int = Int + Convert.ToDecimal(drr[k]["Balance"]) * (Convert.ToDateTime(drr[k + 1]["date"]).Date.Subtract(Convert.ToDateTime(drr[k]["date"]).Date).Days) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI")) / 36500;
                                        }
                                    }
                                }
                                dgvIC.SetRowCellValue(i, dgvIC.Columns[j].FieldName, Int);
                            }
                            else
                            {
                                // A month with no entries repeats the previous month's balance for
                                // the whole month. If that balance is 0, it falls back to the
                                // last row dated on or before the start, or 0 when there is none.
                                // The first visible column (j == 5) is left as it stands.
                                if (j != 5)
                                {
                                    decimal amt1 = Convert.ToDecimal(dgvIC.GetRowCellValue(i, dgvIC.Columns[j - 3].FieldName)) == 0 ? (drr1.Length > 0 ? Convert.ToDecimal(drr1[drr1.Length - 1]["Balance"]) : 0) : Convert.ToDecimal(dgvIC.GetRowCellValue(i, dgvIC.Columns[j - 3].FieldName));
                                    dgvIC.SetRowCellValue(i, dgvIC.Columns[j - 1].FieldName, amt1);
                                    // A whole month of days at ROI is charged on the carried
                                    // balance. Example: 5000 over 31 days at 10 gives 5000 × 31 ×
                                    // 10 / 36500 ≈ 42.47.
                                    dgvIC.SetRowCellValue(i, dgvIC.Columns[j].FieldName, amt1 * DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[j].Tag).Year, Convert.ToDateTime(dgvIC.Columns[j].Tag).Month) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI")) / 36500);
                                }
                            }
                        }
                        else
                        {
                            // Zeros are written as decimals, matching the values written
                            // elsewhere.
                            dgvIC.SetRowCellValue(i, dgvIC.Columns[j - 1].FieldName, 0m);
                            dgvIC.SetRowCellValue(i, dgvIC.Columns[j].FieldName, 0m);
                        }
                    }
                }
            }
            // The total is the sum of the cells named I1 to I12 plus Addint. A missing or DBNull
            // Addint counts as 0. Cells in hidden columns were not refreshed above but are still
            // included.
            totInt = Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I1"))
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
                + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "Addint") == null || dgvIC.GetRowCellValue(i, "Addint") == DBNull.Value ? 0 : dgvIC.GetRowCellValue(i, "Addint"));

            // The total is written to the row's "int" cell after every month column has been
            // processed.
            dgvIC.SetRowCellValue(i, "int", totInt);
        }
        #endregion
    }
}
