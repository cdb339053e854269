/*
 * Computes interest on the lowest balance an account holds in each period of its ledger. Each
 * overload builds one SQL batch that returns an opening balance dated at the span start, followed
 * by the entries in the span with running totals. It runs the batch through
 * objTC.GetDataTableUsingQry and filters the result by date with DataTable.Select. The two grid
 * overloads walk twelve column pairs whose Tag holds a month date; they write each month's minimum
 * balance and interest into the row, then total I1 to I12 plus Addint into "int". The DataTable
 * overload treats the whole span as one period and adds at most one detail row.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// Walks every data row of the grid. Each row must carry "LICD" as a date, "ANo" as the
        /// account number, "ROI", the interest cells I1 to I12 and optionally "Addint". Results are
        /// written back into the same row with SetRowCellValue, so a later month can read an
        /// earlier month's cell from it.
        /// </summary>
        public void CalInterestforIC(GridView dgvIC ,string Branch, DateTime dtDate, DateTime DtSDate)
        {
            for (int i = 0; i < dgvIC.DataRowCount; i++)
            {
                // LICD is the cutoff date: months ending on or before it are set to zero, and a
                // month it falls inside is charged only for the days after it.
                DateTime LictionDate = Convert.ToDateTime(dgvIC.GetRowCellValue(i, "LICD"));

                StringBuilder sbBal = new StringBuilder();
                // The first select yields one opening row with rnk 0, dated DtSDate, holding the
                // sum of all entries before DtSDate. If the account has no such entries, the group
                // by yields no row and the running totals start from zero.
                sbBal.AppendLine("  select cast( '" + DtSDate.ToString("MM-dd-yyyy") + "' as datetime) date,AccountNo,Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                // Apostrophes in the account number are doubled so the value stays inside its SQL
                // literal; dates are written as MM-dd-yyyy text.
                sbBal.AppendLine(" into #tt from [13001_AccountLedgerDetails] where AccountNo='" + Convert.ToString(dgvIC.GetRowCellValue(i, "ANo")).Replace("'", "''") + "' and date<'" + DtSDate.ToString("MM-dd-yyyy") + "'  ");
                sbBal.AppendLine(" group by AccountNo, Account ");
                sbBal.AppendLine(" union all ");
                // ROW_NUMBER numbers the entries in the span by date from 1, so the opening row
                // with rnk 0 always comes first in the running sum.
                sbBal.AppendLine(" select date, AccountNo, Account, Debit, Credit, (Credit-Debit)balance, ROW_NUMBER() over(order by Date) as rnk from[13001_AccountLedgerDetails] ");
                sbBal.AppendLine(" where AccountNo = '" + Convert.ToString(dgvIC.GetRowCellValue(i, "ANo")).Replace("'", "''") + "' and date between '" + DtSDate.ToString("MM-dd-yyyy") + "' and '" + dtDate.ToString("MM-dd-yyyy") + "' ");
                // Each output balance is the running total of the amounts up to that row in rnk
                // order. Balance is Credit minus Debit.
                sbBal.AppendLine(" select date, AccountNo, Account, Debit, Credit, (sum(balance) over(order by rnk))balance, rnk from #tt    ");
                sbBal.AppendLine(" order by rnk ");
                // The temporary table is dropped in the same batch, so the next row's query can
                // create #tt again.
                sbBal.AppendLine(" drop table #tt ");
                // The rows come back in rnk order, and the code below relies on that when it takes
                // the last matching row as the latest balance.
                DataTable dtbalance = objTC.GetDataTableUsingQry(sbBal.ToString());

                // Visits columns 5, 7 and so on up to 27, which are twelve interest columns; the
                // column just before each one holds that month's minimum balance. Hidden columns
                // are skipped and keep whatever values they already had.
                for (int icolumn = 5; icolumn < 28; icolumn += 2)
                {
                    if (dgvIC.Columns[icolumn].Visible)
                    {
                        DateTime dtMonthStart = Convert.ToDateTime(dgvIC.Columns[icolumn].Tag);
                        // Moves Tag to the last day of its month: a Tag on day 10 of a 30-day
                        // month gets 30 - 10 = 20 days added, giving day 30. Any time part of Tag
                        // is kept.
                        DateTime dtMonthEnd = Convert.ToDateTime(dgvIC.Columns[icolumn].Tag).AddDays((DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[icolumn].Tag).Year, Convert.ToDateTime(dgvIC.Columns[icolumn].Tag).Month)) - Convert.ToDateTime(dgvIC.Columns[icolumn].Tag).Day);
                        DataRow[] aMonthBalanceRows = dtbalance.Select("( date >= '" + dtMonthStart +
                            "' and date <= '" + dtMonthEnd + "' )");
                        // These rows are dated on or before the month start; the last of them in
                        // rnk order is the running balance carried into the month.
                        DataRow[] aLedRowspre = dtbalance.Select("( date <= '" + dtMonthStart +
                            "')");
                        DataRow[] aLedRowsupto = dtbalance.Select("( date <= '" + LictionDate.Date +
                            "')");

                        // A month is charged only when the cutoff date falls before its last day;
                        // otherwise the else branch clears both cells of the pair.
                        if (LictionDate.Date < dtMonthEnd)
                        {
                            decimal dcMinVal = 0;
                            // Starts from the balance carried into the month, or from 0 when no
                            // row precedes the month start.
                            if (aLedRowspre.Length != 0)
                            {
                                dcMinVal = Convert.ToDecimal(aLedRowspre[aLedRowspre.Length - 1]["Balance"]);
                            }

                            if (aMonthBalanceRows.Length != 0)
                            {
                                if (aLedRowspre.Length == 0)
                                {
                                    // With nothing before the month, the month's first running
                                    // balance is the starting point.
                                    dcMinVal = Convert.ToDecimal(aMonthBalanceRows[0]["Balance"]);
                                }

                                // Keeps the lowest running balance seen in the month. For example,
                                // a carried balance of 5000 with month balances of 7000 and 4500
                                // gives 4500.
                                for (int j = 0; j < aMonthBalanceRows.Length; j++)
                                {
                                    if (dcMinVal >= Convert.ToDecimal(aMonthBalanceRows[j]["Balance"]))
                                    { dcMinVal = Convert.ToDecimal(aMonthBalanceRows[j]["Balance"]); }
                                }
                            }
                            else if (icolumn != 5)
                            {
                                // When the month and the time before it have no ledger rows, the
                                // minimum is copied from column icolumn - 3, which is the previous
                                // pair's balance cell. The first pair, at column 5, has no
                                // previous pair and keeps 0.
                                if (aLedRowspre.Length == 0)
                                {
                                    dcMinVal = Convert.ToDecimal(dgvIC.GetRowCellValue(i, dgvIC.Columns[icolumn - 3].FieldName));
                                }
                            }

                            // The minimum goes into the balance column just before the interest
                            // column.
                            dgvIC.SetRowCellValue(i, dgvIC.Columns[icolumn - 1].FieldName, dcMinVal);
                            int NoOfDays = 30;

                            // A cutoff inside the month limits the count to the days after it, so
                            // a cutoff on day 12 with the month ending on day 31 gives 19 days.
                            // Otherwise every month counts as 30 days, whatever its length.
                            if (LictionDate.Date > dtMonthStart.Date)
                            {
                                NoOfDays = dtMonthEnd.Date.Subtract(LictionDate.Date).Days;
                            }
                            if (icolumn == 0 && aLedRowsupto.Length == 0)
                            {
                                if (dtMonthStart.Date > LictionDate.Date)
                                {
                                    NoOfDays = (dtMonthEnd.Date).Subtract(LictionDate.Date).Days + 1;
                                }
                            }
                            // ROI is used as a yearly percentage over 365 days. A minimum of 10000
                            // for 30 days at ROI 4 gives 10000 × 30 × 4 / 36500 ≈ 32.88, kept
                            // unrounded in decimal.
                            dgvIC.SetRowCellValue(i, dgvIC.Columns[icolumn].FieldName, (dcMinVal * NoOfDays * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI"))) / 36500);
                            // A negative minimum gives negative interest, which is replaced by 0;
                            // the negative minimum itself stays in the balance cell.
                            if (Convert.ToDecimal(dgvIC.GetRowCellValue(i, dgvIC.Columns[icolumn].FieldName)) < 0)
                                dgvIC.SetRowCellValue(i, dgvIC.Columns[icolumn].FieldName, 0);

                        }
                        else
                        {
                            dgvIC.SetRowCellValue(i, dgvIC.Columns[icolumn - 1].FieldName, 0);
                            dgvIC.SetRowCellValue(i, dgvIC.Columns[icolumn].FieldName, 0);
                        }
                    }
                }
                // Adds all twelve interest cells, including hidden ones not recomputed above, plus
                // Addint, which counts as 0 when it is null or DBNull.
                decimal intamt = Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I1"))
                    + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I2")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I3")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I4")) +
                    Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I5")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I6")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I7")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I8")) +
                    Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I9")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I10")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I11")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I12")) +
                    Convert.ToDecimal(dgvIC.GetRowCellValue(i, "Addint") == null || dgvIC.GetRowCellValue(i, "Addint") == System.DBNull.Value ? 0 : dgvIC.GetRowCellValue(i, "Addint"));
                dgvIC.SetRowCellValue(i, "int", intamt);
            }

        }

        /// <summary>
        /// Handles one account over the single span from DtSDate to dtDate instead of monthly
        /// columns and appends at most one row to dtDetails. dtDetails must already have the
        /// columns FromDate, ToDate, NoOfDays, InterestRate, Interest and Amount. IntRate is a
        /// yearly percentage.
        /// </summary>
        public void CalInterestforIC(DataTable dtDetails, string Branch,string AccountType,string AccountNo, DateTime dtLastPaidDate, DateTime dtDate, DateTime DtSDate,decimal IntRate)
        {
                // The query has the same shape as the grid version: an opening balance row, then
                // entries in the span, each carrying the running total up to it.
                StringBuilder sbBal = new StringBuilder();
             
                sbBal.AppendLine("  select cast( '" + DtSDate.ToString("MM-dd-yyyy") + "' as datetime) date,AccountNo,Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
                // A null AccountNo is treated as an empty string before its apostrophes are
                // doubled.
                sbBal.AppendLine(" into #tt from [13001_AccountLedgerDetails] where AccountNo='" + (AccountNo ?? "").Replace("'", "''") + "' and date<'" + DtSDate.ToString("MM-dd-yyyy") + "'  ");
                sbBal.AppendLine(" group by AccountNo, Account ");
                sbBal.AppendLine(" union all ");
                sbBal.AppendLine(" select date, AccountNo, Account, Debit, Credit, (Credit-Debit)balance, ROW_NUMBER() over(order by Date) as rnk from[13001_AccountLedgerDetails] ");
                sbBal.AppendLine(" where AccountNo = '" + (AccountNo ?? "").Replace("'", "''") + "' and date between '" + DtSDate.ToString("MM-dd-yyyy") + "' and '" + dtDate.ToString("MM-dd-yyyy") + "' ");
                sbBal.AppendLine(" select date, AccountNo, Account, Debit, Credit, (sum(balance) over(order by rnk))balance, rnk from #tt    ");
                sbBal.AppendLine(" order by rnk ");
                sbBal.AppendLine(" drop table #tt ");
                DataTable dtbalance = objTC.GetDataTableUsingQry(sbBal.ToString());

                // The whole span is one period, and its end is dtDate as given, with no move to a
                // month end.
                DateTime dtMonthStart = DtSDate;
                DateTime dtMonthEnd = dtDate;
                DataRow[] aMonthBalanceRows = dtbalance.Select("( date >= '" + dtMonthStart +
                    "' and date <= '" + dtMonthEnd + "' )");
                DataRow[] aLedRowspre = dtbalance.Select("( date <= '" + dtMonthStart +
                    "')");
                DataRow[] aLedRowsupto = dtbalance.Select("( date <= '" + dtLastPaidDate.Date +
                    "')");
                // No row is added when the result has nothing dated in the span, so an account
                // with neither an opening balance nor entries yields nothing.
                if (aMonthBalanceRows.Length != 0)
                {
                    DataRow r1 = dtDetails.NewRow();
                    // The row is also skipped when the last paid date is on or after the span end.
                    if (dtLastPaidDate.Date < dtMonthEnd)
                    {
                        decimal dcMinVal = 0;
                        if (aLedRowspre.Length != 0)
                        {
                            dcMinVal = Convert.ToDecimal(aLedRowspre[aLedRowspre.Length - 1]["Balance"]);
                        }

                        if (aMonthBalanceRows.Length != 0)
                        {
                            if (aLedRowspre.Length == 0)
                            {
                                dcMinVal = Convert.ToDecimal(aMonthBalanceRows[0]["Balance"]);
                            }

                            for (int j = 0; j < aMonthBalanceRows.Length; j++)
                            {
                                if (dcMinVal >= Convert.ToDecimal(aMonthBalanceRows[j]["Balance"]))
                                { dcMinVal = Convert.ToDecimal(aMonthBalanceRows[j]["Balance"]); }
                            }
                        }
                        int NoOfDays = 30;

                        // A last paid date inside the span limits the count to the days after it;
                        // otherwise the count stays 30, whatever the span's length.
                        if (dtLastPaidDate.Date > dtMonthStart.Date)
                        {
                            NoOfDays = dtMonthEnd.Date.Subtract(dtLastPaidDate.Date).Days;
                        }
                        // When no ledger row lies on or before the last paid date and the span
                        // starts after it, the days run inclusively from that date to the span
                        // end. For example, a last paid date 40 days before the end gives 41 days.
                        if (aLedRowsupto.Length == 0)
                    {
                        if (dtMonthStart.Date > dtLastPaidDate.Date)
                        {
                            NoOfDays = (dtMonthEnd.Date).Subtract(dtLastPaidDate.Date).Days + 1;
                        }
                    }
                    // FromDate is the last paid date, not the span start, even when NoOfDays is
                    // the fixed 30.
                    r1["FromDate"] = dtLastPaidDate.Date;
                    r1["ToDate"] = dtMonthEnd.Date;
                    r1["NoOfDays"] = NoOfDays;
                        r1["InterestRate"] = IntRate;
                        // Unlike the grid overloads, this overload stores negative interest as
                        // computed and does not replace it with 0.
                        decimal Interest = (dcMinVal * NoOfDays * IntRate) / 36500; 
                        r1["Interest"] = Interest;
                        r1["Amount"] = dcMinVal;
                        dtDetails.Rows.Add(r1);
                    }               
                } 
        }

         /// <summary>
         /// Recomputes the single grid row with handle i using the same monthly steps as the
         /// all-rows overload. The balance here is Debit minus Credit, so for the same ledger its
         /// minimums and interest have the opposite sign.
         /// </summary>
         public void CalInterestforIC(GridView dgvIC, string Branch, DateTime dtDate, DateTime DtSDate,int i)
         {
            DateTime LictionDate = Convert.ToDateTime(dgvIC.GetRowCellValue(i, "LICD"));

                StringBuilder sbBal = new StringBuilder();
                // The opening balance and each entry amount both use Debit minus Credit, so the
                // running totals stay in one sign convention.
                sbBal.AppendLine("  select cast( '" + DtSDate.ToString("MM-dd-yyyy") + "' as datetime) date,AccountNo,Account,0 as Debit,0 as Credit,sum(Debit-Credit)balance ,0 as rnk ");
                sbBal.AppendLine(" into #tt from [13001_AccountLedgerDetails] where AccountNo='" + Convert.ToString(dgvIC.GetRowCellValue(i, "ANo")).Replace("'", "''") + "' and date<'" + DtSDate.ToString("MM-dd-yyyy") + "'  ");
                sbBal.AppendLine(" group by AccountNo, Account ");
                sbBal.AppendLine(" union all ");
                sbBal.AppendLine(" select date, AccountNo, Account, Debit, Credit, (Debit - Credit)balance, ROW_NUMBER() over(order by Date) as rnk from[13001_AccountLedgerDetails] ");
                sbBal.AppendLine(" where AccountNo = '" + Convert.ToString(dgvIC.GetRowCellValue(i, "ANo")).Replace("'", "''") + "' and date between '" + DtSDate.ToString("MM-dd-yyyy") + "' and '" + dtDate.ToString("MM-dd-yyyy") + "' ");
                sbBal.AppendLine(" select date, AccountNo, Account, Debit, Credit, (sum(balance) over(order by rnk))balance, rnk from #tt    ");
                sbBal.AppendLine(" order by rnk ");
                sbBal.AppendLine(" drop table #tt ");
                DataTable dtbalance = objTC.GetDataTableUsingQry(sbBal.ToString());

                // Uses the same twelve column pairs, from 5 to 27, as the all-rows overload.
                for (int icolumn = 5; icolumn < 28; icolumn += 2)
                {
                    if (dgvIC.Columns[icolumn].Visible)
                    {
                        DateTime dtMonthStart = Convert.ToDateTime(dgvIC.Columns[icolumn].Tag);
                        // As in the all-rows overload, this moves Tag to the last day of its
                        // month.
                        DateTime dtMonthEnd = Convert.ToDateTime(dgvIC.Columns[icolumn].Tag).AddDays((DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[icolumn].Tag).Year, Convert.ToDateTime(dgvIC.Columns[icolumn].Tag).Month)) - Convert.ToDateTime(dgvIC.Columns[icolumn].Tag).Day);
                        DataRow[] aMonthBalanceRows = dtbalance.Select("( date >= '" + dtMonthStart +
                            "' and date <= '" + dtMonthEnd + "' )");
                        DataRow[] aLedRowspre = dtbalance.Select("( date <= '" + dtMonthStart +
                            "')");
                        DataRow[] aLedRowsupto = dtbalance.Select("( date <= '" + LictionDate.Date +
                            "')");

                        // A month ending on or before LICD gets both of its cells cleared.
                        if (LictionDate.Date < dtMonthEnd)
                        {
                            decimal dcMinVal = 0;
                            if (aLedRowspre.Length != 0)
                            {
                                dcMinVal = Convert.ToDecimal(aLedRowspre[aLedRowspre.Length - 1]["Balance"]);
                            }

                            if (aMonthBalanceRows.Length != 0)
                            {
                                if (aLedRowspre.Length == 0)
                                {
                                    dcMinVal = Convert.ToDecimal(aMonthBalanceRows[0]["Balance"]);
                                }

                                for (int j = 0; j < aMonthBalanceRows.Length; j++)
                                {
                                    // Keeps the lowest Debit-minus-Credit running balance seen in
                                    // the month.
                                    if (dcMinVal >= Convert.ToDecimal(aMonthBalanceRows[j]["Balance"]))
                                    { dcMinVal = Convert.ToDecimal(aMonthBalanceRows[j]["Balance"]); }
                                }
                            }
                            else if (icolumn != 5)
                            {
                                if (aLedRowspre.Length == 0)
                                {
                                    // With no ledger rows in or before the month, the minimum is
                                    // taken from the previous pair's balance cell.
                                    dcMinVal = Convert.ToDecimal(dgvIC.GetRowCellValue(i, dgvIC.Columns[icolumn - 3].FieldName));
                                }
                            }

                            dgvIC.SetRowCellValue(i, dgvIC.Columns[icolumn - 1].FieldName, dcMinVal);
                            int NoOfDays = 30;

                            if (LictionDate.Date > dtMonthStart.Date)
                            {
                                NoOfDays = dtMonthEnd.Date.Subtract(LictionDate.Date).Days;
                            }
                            if (icolumn == 0 && aLedRowsupto.Length == 0)
                            {
                                if (dtMonthStart.Date > LictionDate.Date)
                                {
                                    NoOfDays = (dtMonthEnd.Date).Subtract(LictionDate.Date).Days + 1;
                                }
                            }
                            // Uses the same ROI × days / 36500 rule, applied to the
                            // Debit-minus-Credit minimum.
                            dgvIC.SetRowCellValue(i, dgvIC.Columns[icolumn].FieldName, (dcMinVal * NoOfDays * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI"))) / 36500);
                            // Under this sign, a negative minimum means credits exceed debits, and
                            // the interest it gives is replaced by 0.
                            if (Convert.ToDecimal(dgvIC.GetRowCellValue(i, dgvIC.Columns[icolumn].FieldName)) < 0)
                                dgvIC.SetRowCellValue(i, dgvIC.Columns[icolumn].FieldName, 0);

                        }
                        else
                        {
                            dgvIC.SetRowCellValue(i, dgvIC.Columns[icolumn - 1].FieldName, 0);
                            dgvIC.SetRowCellValue(i, dgvIC.Columns[icolumn].FieldName, 0);
                        }
                    }
                }
                // The row total again covers I1 to I12 and Addint, with a null or DBNull Addint
                // counted as 0.
                decimal intamt = Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I1"))
                    + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I2")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I3")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I4")) +
                    Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I5")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I6")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I7")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I8")) +
                    Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I9")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I10")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I11")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I12")) +
                    Convert.ToDecimal(dgvIC.GetRowCellValue(i, "Addint") == null || dgvIC.GetRowCellValue(i, "Addint") == System.DBNull.Value ? 0 : dgvIC.GetRowCellValue(i, "Addint"));
                dgvIC.SetRowCellValue(i, "int", intamt);
           
        }
    }
}
