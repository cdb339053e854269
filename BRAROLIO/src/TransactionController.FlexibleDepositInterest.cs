/*
 * Builds interest detail rows for one flexible deposit account over a date window and appends them
 * to the DataTable passed in by the caller. The end date is first capped at the account's maturity
 * date unless the sub-module or Type exempts it. Two SQL queries then run through
 * objTC.GetDataTableUsingQry: one gives the deposit amount limited by the ledger balance, and the
 * other gives running ledger balances from the start date. If ledger entries fall in the window,
 * interest is charged per balance segment, or as a single row when only one entry falls at the
 * start; otherwise one row is built from the limited deposit amount. Each row's interest is amount
 * × days × rate / 36500, and every text parameter placed into the SQL first passes through
 * EscapeInterestSqlLiteral.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using TestWebApi;
using System.Text;


namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// DtDetails must already have the columns Amount, FromDate, ToDate, NoOfDays, InterestRate
        /// and Interest, because the DataRow indexer throws on an unknown column name. IntRate is a
        /// yearly percentage over a 365-day year: 10000 at rate 6 for 10 days gives 10000 × 10 × 6
        /// / 36500 ≈ 16.44. A CalculationType of "3" switches long spans to a flat 30 days.
        /// </summary>
        public void CalInterestforICFlaxble(System.Data.DataTable DtDetails, string Branch, string AccountType, string AccountNo, DateTime dtLastPaidDate, DateTime dttooDate, DateTime DtSDate, decimal IntRate, string Type,string CalculationType)
        {
            DateTime maturityDate;
            // _to_Date is the working end date, which may be lowered to the maturity date.
            // _to_Date1 keeps the requested end for the last branch.
            DateTime _to_Date = dttooDate;
            DateTime _to_Date1 = _to_Date;


            // The cap is skipped for sub-modules 104 and 102 and for Type "3" or "5". Otherwise a
            // maturity date earlier than the requested end becomes the end.
            if (FrmLogin.SubModuleId != 104 && FrmLogin.SubModuleId != 102 && Type != "3" && Type != "5")
            {
                maturityDate = GetMaturityDateOfDeposits(AccountNo);
                if (maturityDate < _to_Date)
                {
                    _to_Date = maturityDate;
                }
            }
            StringBuilder sBuilder = new StringBuilder();

            // Each row pairs a deposit's date and amount with the account's net ledger total
            // (credits minus debits). The balance is the smaller of the two, so 5000 deposited
            // against a ledger total of 7000 yields 5000. Only rows with an active status and a
            // positive ledger total are kept.
            sBuilder.AppendLine("   select g.date[Date],g.AccountId [Account],c.AccountNo [AccountNo], 0 [debit],a.Amount [Credit],   ");
            sBuilder.AppendLine(" (case when sum(Credit - al.Debit)>(a.Amount) then a.Amount else sum(Credit - al.Debit) end) [balance] from  ");
            sBuilder.AppendLine(" [13001_DepositNumberDetails]  a  ");
            sBuilder.AppendLine(" inner join[10001_GeneralInfoDetails] g on a.TransId = g.TransId  ");
            sBuilder.AppendLine(" inner join[13001_DepositGeneralDetails] c on a.TransId = c.TransId  ");
            sBuilder.AppendLine(" left join[13001_AccountStatusDetails] ac on ac.TransId = g.TransId and ac.AccountNo = c.AccountNo  ");
            sBuilder.AppendLine(" inner join[13001_AccountLedgerDetails] al on al.AccountNo = c.AccountNo  ");
            sBuilder.AppendLine(" where  g.AccountId = '" + EscapeInterestSqlLiteral(AccountType) + "'  ");
            sBuilder.AppendLine(" and c.AccountNo = '" + EscapeInterestSqlLiteral(AccountNo) + "' and g.Branch = '" + EscapeInterestSqlLiteral(Branch) + "'  ");
            // Dates are embedded as MM-dd-yyyy text literals.
            sBuilder.AppendLine(" and a.lastintcaldate <= '" + _to_Date.ToString("MM-dd-yyyy") + "'  ");
            sBuilder.AppendLine(" and ac.Status = 1    ");
            sBuilder.AppendLine(" group by  g.date,g.AccountId ,c.AccountNo , a.Amount ");
            sBuilder.AppendLine(" having sum(Credit - al.Debit) > 0 ");

            // Later code reads only Rows[0]["balance"] from this table, and only after checking
            // Rows.Count. The query has no ORDER BY, so it does not fix which group comes first.
            DataTable _dtMaxAmountDt = objTC.GetDataTableUsingQry(sBuilder.ToString());
            StringBuilder sBuilder2 = new StringBuilder();
            // The first part is an opening row dated at the start, with rank 0, holding the net of
            // all entries before the start. It appears only when earlier entries exist, because a
            // GROUP BY over no rows returns nothing.
            sBuilder2.AppendLine("  select cast( '" + DtSDate.ToString("MM-dd-yyyy") + "' as datetime) date,AccountNo,Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
            sBuilder2.AppendLine(" into #tt from [13001_AccountLedgerDetails] where AccountNo='" + EscapeInterestSqlLiteral(AccountNo) + "' and date<'" + DtSDate.ToString("MM-dd-yyyy") + "'  and Account='" + EscapeInterestSqlLiteral(AccountType) + "' ");
            sBuilder2.AppendLine(" group by AccountNo, Account ");
            sBuilder2.AppendLine(" union all ");
            // In-window entries, with both ends inclusive through BETWEEN, are numbered from 1 by
            // date. The opening row's rank 0 therefore keeps it first.
            sBuilder2.AppendLine(" select date, AccountNo, Account, Debit, Credit, (Credit-Debit)balance, ROW_NUMBER() over(order by Date) as rnk from[13001_AccountLedgerDetails] ");
            sBuilder2.AppendLine(" where AccountNo = '" + EscapeInterestSqlLiteral(AccountNo) + "' and date between '" + DtSDate.ToString("MM-dd-yyyy") + "' and '" + _to_Date.ToString("MM-dd-yyyy") + "'  and Account='" + EscapeInterestSqlLiteral(AccountType) + "'  ");
            // A running sum over rank turns each entry's net into the balance after that entry.
            // For example, an opening 1000 followed by +500 and -200 gives 1000, 1500 and 1300.
            sBuilder2.AppendLine(" select date, AccountNo, Account, Debit, Credit, (sum(balance) over(order by rnk)) balance, rnk from #tt    ");
            sBuilder2.AppendLine(" order by rnk ");
            sBuilder2.AppendLine(" drop table #tt ");

            DateTime _frmDate = DtSDate;
            DateTime _tooDate = _to_Date;

            DataTable dt = objTC.GetDataTableUsingQry(sBuilder2.ToString());

            // This branch runs when any ledger row, including the opening row dated at the start,
            // falls inside the window.
            if (dt.Select("( date >= '" + _frmDate.ToString() + "' and date <= '" + _tooDate.ToString() + "' )").Length > 0)
            {
                if (_to_Date <= _tooDate)
                {
                    _tooDate = _to_Date;
                }
                // If the last paid date is after the end, no row is added and the method ends.
                if (dtLastPaidDate.Date <= _tooDate)
                {

                    DataRow[] dr = dt.Select("( date >= '" + _frmDate.ToString() + "' and date <= '" + _tooDate.ToString() + "' )");
                    // These rows are dated on or before the original start. They are selected
                    // before the start is moved forward at the next steps.
                    DataRow[] drs = dt.Select("( date <= '" + _frmDate.ToString() + "')");
                    // A 29 February end becomes the 28th after the rows are selected. In the
                    // non-"3" rule, day 28 is then not the last day of a leap-year February, so
                    // that case counts inclusive days instead of the full month.
                    if (_tooDate.Month == 2 && _tooDate.Day == 29)
                    {
                        _tooDate = _tooDate.AddDays(-1);
                    }
                    if (dr.Length > 0)
                    {
                        // Interest starts no earlier than the last paid date. The selected rows
                        // still come from the original start, so the loop below skips or clamps
                        // any that begin earlier.
                        if (dtLastPaidDate.Date > _frmDate)
                        {
                            _frmDate = dtLastPaidDate;
                        }

                        // The last row in the window holds the closing running balance. The
                        // single-row case charges this amount.
                        decimal _amt = Convert.ToDecimal(dr[dr.Length - 1]["Balance"]);
                        decimal sum = 0;

                        // This case applies when exactly one row lies in the window and it falls
                        // on the start date, so one balance covers the whole period and the loop
                        // is skipped.
                        if (drs.Length > 0 && dr.Length == 1 && _frmDate.Date == Convert.ToDateTime(dr[0]["Date"]).Date)
                        {

                            DataRow drInterestDetails1 = DtDetails.NewRow();
                            drInterestDetails1["Amount"] = _amt;
                            drInterestDetails1["FromDate"] = _frmDate.Date;
                            drInterestDetails1["ToDate"] = _tooDate.Date;
                            drInterestDetails1["InterestRate"] = IntRate;
                            if (CalculationType == "3")
                            {
                                // Here a day difference under 28 (at most 28 days inclusive) is
                                // charged by actual days, and anything longer is charged as 30
                                // days. For example, 10 Jan–31 Jan gives 22 days, while 1 Jan–31
                                // Jan gives 30.
                                if (_tooDate.Date.Subtract(_frmDate.Date).Days < 28)
                                {
                                    decimal _int = _amt * (_tooDate.Date.Subtract(_frmDate.Date).Days + 1) * IntRate / 36500;
                                    drInterestDetails1["NoOfDays"] = (_tooDate.Date.Subtract(_frmDate.Date).Days + 1);
                                    drInterestDetails1["Interest"] = _int;
                                }
                                else
                                {
                                    decimal _int = _amt * 30 * IntRate / 36500;
                                    drInterestDetails1["NoOfDays"] = 30;
                                    drInterestDetails1["Interest"] = _int;
                                }
                            }
                            else
                            {
                                // When the end is the month's last day, the month's full length is
                                // charged whatever the start is; 31 March gives 31 days. Any other
                                // end counts inclusive days from the start.
                                int day = _tooDate.Day;
                                if (day == System.DateTime.DaysInMonth(Convert.ToDateTime(_tooDate).Year, Convert.ToDateTime(_tooDate).Month))
                                {
                                    decimal _int = _amt * (_tooDate.Month == 2 && _tooDate.Day == 28 ? 28 : System.DateTime.DaysInMonth(Convert.ToDateTime(_tooDate).Year, Convert.ToDateTime(_tooDate).Month)) * IntRate / 36500;
                                    drInterestDetails1["NoOfDays"] = (_tooDate.Month == 2 && _tooDate.Day == 28 ? 28 : System.DateTime.DaysInMonth(Convert.ToDateTime(_tooDate).Year, Convert.ToDateTime(_tooDate).Month));
                                    drInterestDetails1["Interest"] = _int;
                                }
                                else
                                {
                                    decimal _int = _amt * (_tooDate.Date.Subtract(_frmDate.Date).Days + 1) * IntRate / 36500;
                                    drInterestDetails1["NoOfDays"] = (_tooDate.Date.Subtract(_frmDate.Date).Days + 1);
                                    drInterestDetails1["Interest"] = _int;
                                }
                            }
                            DtDetails.Rows.Add(drInterestDetails1);
                            return;
                        }
                        // Each row's balance runs from its own date up to, but not including, the
                        // next row's date, and the last row runs to the end inclusive. Rows of
                        // 1000 on 1 Jan and 1500 on 11 Jan with an end of 31 Jan give 10 and 21
                        // days. Two rows on the same date give the earlier one 0 days.
                        for (int i = 0; i < dr.Length; i++)
                        {
                            DataRow drInterestDetails = DtDetails.NewRow();
                            _amt = Convert.ToDecimal(dr[i]["Balance"]);
                            // Rows whose span ends before the start are skipped, and a row that
                            // began before the start is charged from the start.
                            if (i < dr.Length - 1 && Convert.ToDateTime(dr[i + 1]["date"]).Date <= _frmDate.Date)
                            {
                                continue;
                            }
                            if (Convert.ToDateTime(dr[i]["date"]).Date < _frmDate.Date)
                            {
                                dr[i]["date"] = _frmDate.Date;
                            }
                            // This handles a first row dated after the start. If it is also the
                            // last row, it is charged from its date to the end date inclusive.
                            // Otherwise the row covers its own
                            // date to the next row's date.
                            if (i == 0 && _frmDate < Convert.ToDateTime(dr[i]["date"]).Date)
                            {
                                _amt = Convert.ToDecimal(dr[i]["Balance"]);
                                drInterestDetails["Amount"] = _amt;
                                if (i == dr.Length - 1)
                                {
                                    decimal _int = _amt * (_tooDate.Date.Subtract(Convert.ToDateTime(dr[i]["date"]).Date).Days + 1) * IntRate / 36500;
                                    drInterestDetails["FromDate"] = Convert.ToDateTime(dr[i]["date"]).Date;
                                    drInterestDetails["ToDate"] = _tooDate.Date;
                                    drInterestDetails["NoOfDays"] = (_tooDate.Date.Subtract(Convert.ToDateTime(dr[i]["date"]).Date).Days + 1);
                                    drInterestDetails["InterestRate"] = IntRate;
                                    drInterestDetails["Interest"] = _int;
                                    sum += _int;

                                }
                                else
                                {
                                    decimal _int = _amt * Convert.ToDateTime(dr[i + 1]["date"]).Date.Subtract(Convert.ToDateTime(dr[i]["date"]).Date).Days * IntRate / 36500;
                                    drInterestDetails["FromDate"] = Convert.ToDateTime(dr[i]["date"]).Date;
                                    drInterestDetails["ToDate"] = Convert.ToDateTime(dr[i + 1]["date"]).Date;
                                    drInterestDetails["NoOfDays"] = Convert.ToDateTime(dr[i + 1]["date"]).Date.Subtract(Convert.ToDateTime(dr[i]["date"]).Date).Days;
                                    drInterestDetails["InterestRate"] = IntRate;
                                    drInterestDetails["Interest"] = _int;
                                    sum += _int;

                                }
                                DtDetails.Rows.Add(drInterestDetails);
                                continue;
                            }
                            _amt = Convert.ToDecimal(dr[i]["Balance"]);
                            drInterestDetails["Amount"] = _amt;
                            // Only the last row adds the extra day, so each boundary date is
                            // counted exactly once, in the row that starts on it.
                            if (i == dr.Length - 1)
                            {
                                decimal _int = _amt * (_tooDate.Date.Subtract(Convert.ToDateTime(dr[i]["date"]).Date).Days + 1) * IntRate / 36500;
                                drInterestDetails["FromDate"] = Convert.ToDateTime(dr[i]["date"]).Date;
                                drInterestDetails["ToDate"] = _tooDate.Date;
                                drInterestDetails["NoOfDays"] = (_tooDate.Date.Subtract(Convert.ToDateTime(dr[i]["date"]).Date).Days + 1);
                                drInterestDetails["InterestRate"] = IntRate;
                                drInterestDetails["Interest"] = _int;
                                sum += _int;
                            }
                            else
                            {
                                decimal _int = _amt * Convert.ToDateTime(dr[i + 1]["date"]).Date.Subtract(Convert.ToDateTime(dr[i]["date"]).Date).Days * IntRate / 36500;
                                drInterestDetails["FromDate"] = Convert.ToDateTime(dr[i]["date"]).Date;
                                drInterestDetails["ToDate"] = Convert.ToDateTime(dr[i + 1]["date"]).Date;
                                drInterestDetails["NoOfDays"] = Convert.ToDateTime(dr[i + 1]["date"]).Date.Subtract(Convert.ToDateTime(dr[i]["date"]).Date).Days;
                                drInterestDetails["InterestRate"] = IntRate;
                                drInterestDetails["Interest"] = _int;
                                sum += _int;
                            }
                            DtDetails.Rows.Add(drInterestDetails);
                        }
                    }

                    // After the ledger-based branch, the method ends whether or not the loop added
                    // rows.
                    return;
                }
            }
           else if (_tooDate <= _to_Date1)
            {
                // With no ledger rows in the window, a single row is built from the limited
                // deposit balance. This happens only if interest was last paid before the end and
                // the deposit query returned a row.
                if (dtLastPaidDate.Date < _tooDate && _dtMaxAmountDt.Rows.Count > 0)
                {

                    DataRow dr = DtDetails.NewRow();
                    // The amount is the smaller of the deposit query's first balance and the
                    // latest ledger balance on or before the start. When no such ledger row
                    // exists, the deposit balance alone is used.
                    DataRow[] drws = dt.Select("( date <= '" + _frmDate.ToString() + "')");
                    decimal _amt = 0;
                    if (drws.Length > 0)
                    {
                        if (Convert.ToDecimal(_dtMaxAmountDt.Rows[0]["balance"]) > Convert.ToDecimal(drws[drws.Length - 1]["balance"]))
                        {
                            _amt = Convert.ToDecimal(drws[drws.Length - 1]["balance"]);
                        }
                        else
                        {
                            _amt = Convert.ToDecimal(_dtMaxAmountDt.Rows[0]["balance"]);
                        }
                    }
                    else
                    {
                        _amt = Convert.ToDecimal(_dtMaxAmountDt.Rows[0]["balance"]);
                    }
                    dr["Amount"] = _amt;

                    // Days defaults to 30. It becomes an exclusive count from a later last paid
                    // date, or an inclusive count from a start that is after the last paid date.
                    // When the two dates are equal, Days stays 30 and FromDate is left unset.
                    int Days = 30;
                    if (dtLastPaidDate.Date > _frmDate.Date)
                    {
                        Days = _tooDate.Date.Subtract(dtLastPaidDate.Date).Days;
                        dr["FromDate"] = dtLastPaidDate.Date;
                    }
                    if (_frmDate.Date > dtLastPaidDate.Date)
                    {
                        Days = _tooDate.Date.Subtract(_frmDate.Date).Days + 1;
                        dr["FromDate"] = _frmDate.Date;
                    }
                    dr["ToDate"] = _tooDate.Date;
                    dr["InterestRate"] = IntRate;

                    if (CalculationType == "3")
                    {
                        // This threshold counts inclusive days, so 1 Feb–28 Feb (28 days) is not
                        // under 28 and falls through to the later cases.
                        if (_tooDate.Date.Subtract(_frmDate.Date).Days + 1 < 28)
                        {
                            decimal _int = _amt * (_tooDate.Date.Subtract(_frmDate.Date).Days + 1) * IntRate / 36500;
                            dr["NoOfDays"] = (_tooDate.Date.Subtract(_frmDate.Date).Days + 1);
                            dr["Interest"] = _int;
                        }
                        else if (dtLastPaidDate.Date > _frmDate.Date)
                        {
                            // Starting from a later last paid date, a Days value under 28 gets one
                            // extra day to make the count inclusive. A longer span keeps its
                            // exclusive count.
                            decimal _int = _amt * (Days + (Days < 28 ? 1 : 0)) * IntRate / 36500;
                            dr["NoOfDays"] = (Days + (Days < 28 ? 1 : 0));
                            dr["Interest"] = _int;
                        }
                        else
                        {
                            // A long span starting on or before the last paid date is charged a
                            // flat 30 days. For example, 1 Jan–31 Jan after a last paid date of 31
                            // Dec gives 30.
                            decimal _int = _amt * 30 * IntRate / 36500;
                            dr["NoOfDays"] = 30;
                            dr["Interest"] = _int;
                        }
                    }
                    else
                    {
                        // Non-"3" calculation types charge the Days value worked out above,
                        // including the default of 30 when the start equals the last paid date.
                        decimal _int = _amt * Days * IntRate / 36500;
                        dr["NoOfDays"] = Days;
                        dr["Interest"] = _int;
                    }
                    DtDetails.Rows.Add(dr);
                }


                return;
            }
            else
            {
                // This branch measures to the requested end rather than the maturity-capped end.
                // It takes its amount straight from the deposit query's first row.
                _tooDate = _to_Date1;

                if (dtLastPaidDate.Date < _tooDate && _dtMaxAmountDt.Rows.Count > 0)
                {
                    DataRow dr = DtDetails.NewRow();
                    decimal _amt = Convert.ToDecimal(_dtMaxAmountDt.Rows[0]["balance"]);
                    dr["Amount"] = _amt;
                    int Days = 30;
                    if (dtLastPaidDate.Date > _frmDate.Date)
                    {
                        Days = _tooDate.Date.Subtract(dtLastPaidDate.Date).Days;
                        dr["FromDate"] = dtLastPaidDate.Date;
                    }
                    else
                    {
                        dr["FromDate"] = _frmDate.Date;
                    }
                    // A start after the last paid date replaces Days with an inclusive count, or
                    // with 0 if the end falls before the start. A zero count gives zero interest.
                    if (_frmDate.Date > dtLastPaidDate.Date)
                    {
                        if (_tooDate.Date < _frmDate.Date)
                        {
                            Days = 0;
                        }
                        else
                        {

                            Days = _tooDate.Date.Subtract(_frmDate.Date).Days + 1;
                        }
                    }
                    dr["ToDate"] = _tooDate.Date;
                    dr["InterestRate"] = IntRate;
                    if (CalculationType == "3")
                    {
                        // This uses the same rule as the single-row case above: a day difference
                        // under 28 is charged by inclusive days, and anything longer is charged as
                        // a flat 30.
                        if (_tooDate.Date.Subtract(_frmDate.Date).Days < 28)
                        {
                            decimal _int = _amt * (_tooDate.Date.Subtract(_frmDate.Date).Days + 1) * IntRate / 36500;
                            dr["NoOfDays"] = (_tooDate.Date.Subtract(_frmDate.Date).Days + 1);
                            dr["Interest"] = _int;
                        }
                        else
                        {
                            decimal _int = _amt * 30 * IntRate / 36500;
                            dr["NoOfDays"] = 30;
                            dr["Interest"] = _int;
                        }
                    }
                    else
                    {
                        decimal _int = _amt * Days * IntRate / 36500;
                        dr["NoOfDays"] = Days;
                        dr["Interest"] = _int;
                    }
                    DtDetails.Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL string literal, turning
        /// O'Neil into O''Neil. A null input returns null, and string concatenation then inserts it
        /// as empty text.
        /// </summary>
        private static string EscapeInterestSqlLiteral(string value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Replace("'", "''");
        }
    }
}
