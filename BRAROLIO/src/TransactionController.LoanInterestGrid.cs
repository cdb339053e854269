/*
 * Computes month-by-month loan interest for the rows of a DevExpress grid and writes balances,
 * interest and a total back into its cells. For each grid row it builds a running-balance ledger
 * for the account, starting from an opening figure at DtSDate and running through dtDate. It then
 * walks up to twelve balance/interest column pairs, each of which has a month date in its Tag.
 * Interest accrues on each day's balance at the row's ROI over a 365-day year, and each later
 * month reads the balance written into the pair before it.
 */
using System;
using System.Linq;
using System.Text;
using TestWebApi;
using System.Data;
using System.Web;
using System.Net.Http;
using System.Net.Http.Headers;
using Entities;
using Newtonsoft.Json.Linq;
using DevExpress.XtraSplashScreen;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Net.Mail;
using System.Data.Sql;
using System.Transactions;

namespace BRAROLIO
{
   public partial class TransactionController
    {
        #region Interest Calculation

        /// <summary>
        /// Expects columns 4 to 27 to form (balance, interest) pairs whose interest column Tag
        /// holds a date, plus row fields ANo, LICD, ROI, I1 to I12, Addint and int.
        /// </summary>
        public void CalInterestforLoan(DevExpress.XtraGrid.Views.Grid.GridView dgvIC, string AccountType, string Branch, DateTime dtDate, DateTime DtSDate)
        {

            for (int i = 0; i < dgvIC.DataRowCount; i++)
            {
                // Months that end before this date get zero balance and zero interest.
                DateTime DtLIDate = Convert.ToDateTime(dgvIC.GetRowCellValue(i, "LICD"));

                System.Text.StringBuilder strQuery = new System.Text.StringBuilder();
                // The opening row is dated DtSDate and has rank 0, so it sorts ahead of every
                // ledger entry in the running sum. Because of the GROUP BY, this row only exists
                // when the account has entries before DtSDate.
                strQuery.AppendLine("  select cast( '" + DtSDate.ToString("MM-dd-yyyy") + "' as datetime) date,AccountNo,Account,0 as Debit,0 as Credit,sum(Debit-Credit)balance ,0 as rnk ");
                strQuery.AppendLine(" into #tt from [13001_AccountLedgerDetails] where AccountNo='" + Convert.ToString(dgvIC.GetRowCellValue(i, "ANo")).Replace("'", "''") + "' and date<'" + DtSDate.ToString("MM-dd-yyyy") + "'  ");
                strQuery.AppendLine(" group by AccountNo, Account ");
                strQuery.AppendLine(" union all ");
                // The ranks order the entries by date so that the running sum follows the ledger
                // chronologically.
                strQuery.AppendLine(" select date, AccountNo, Account, Debit, Credit, (Debit-Credit)balance, ROW_NUMBER() over(order by Date) as rnk from[13001_AccountLedgerDetails] ");
                strQuery.AppendLine(" where AccountNo = '" + Convert.ToString(dgvIC.GetRowCellValue(i, "ANo")).Replace("'", "''") + "' and date between '" + DtSDate.ToString("MM-dd-yyyy") + "' and '" + dtDate.ToString("MM-dd-yyyy") + "' ");

                // The running sum means the first row keeps its own balance. Every later row
                // adds the balances of all rows before it.
                strQuery.AppendLine(" select date, AccountNo, Account, Debit, Credit, (sum(balance) over(order by rnk))balance, rnk from #tt    ");
                strQuery.AppendLine(" order by rnk ");
                strQuery.AppendLine(" drop table #tt ");


                // Returns one row per ledger entry between the two dates, plus the opening row
                // when there is one. Each row's Balance holds the cumulative balance up to and
                // including that entry.
                DataTable dtAC = objTC.GetDataTableUsingQry(strQuery.ToString());



                // ic visits 5, 7, … 27, which are the interest columns; ic-1 is the balance column
                // of the same month. Hidden pairs keep whatever values they already hold.
                for (int ic = 5; ic < 28; ic += 2)
                {
                    if (dgvIC.Columns[ic].Visible)
                    {
                        DateTime FirstDate = Convert.ToDateTime(dgvIC.Columns[ic].Tag);
                        DateTime EndDate;
                        // Only the first pair starts on the exact Tag date; later pairs start on
                        // the 1st. For example, a Tag of 15 Mar gives a FirstDate of 1 Mar.
                        if (ic != 5)
                        {
                            FirstDate = Convert.ToDateTime(dgvIC.Columns[ic].Tag).AddDays(-(Convert.ToDateTime(dgvIC.Columns[ic].Tag).Day - 1));
                        }

                        // Moves the Tag forward to the month's last day. For example, a Tag of 10
                        // Feb 2024 is moved 29 − 10 = 19 days to 29 Feb.
                        EndDate = Convert.ToDateTime(dgvIC.Columns[ic].Tag).AddDays(DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[ic].Tag).Year, Convert.ToDateTime(dgvIC.Columns[ic].Tag).Month) - Convert.ToDateTime(dgvIC.Columns[ic].Tag).Day);

                        if (DtLIDate.Date <= EndDate)
                        {
                            // dr1 holds the entries inside the month. dfR holds the entries on or
                            // before FirstDate, taken before FirstDate can be moved to LICD. Both
                            // filters compare dates through DateTime.ToString() text.
                            DataRow[] dr1 = dtAC.Select("( date >= '" + FirstDate.ToString() + "' and date <= '" + EndDate.ToString() + "' )");
                            DataRow[] dfR = dtAC.Select("( date <= '" + FirstDate.ToString() + "')");
                            
                            if (dr1.Length > 0)
                            {
                                // Interest can start no earlier than LICD, so for a mid-month
                                // start the leading gap runs from LICD.
                                if (DtLIDate.Date > FirstDate) { FirstDate = DtLIDate; }
                                decimal LPam = Convert.ToDecimal(dr1[dr1.Length - 1]["Balance"]);
                                dgvIC.SetRowCellValue(i, dgvIC.Columns[ic - 1].FieldName, LPam);
                                decimal AINT = 0;
                                // When there is earlier history and the month's single entry falls
                                // on FirstDate, that balance is charged for every day of the
                                // month. The continue skips the AINT write further down.
                                if (dfR.Length > 0 && dr1.Length == 1)
                                {
                                    if (FirstDate.Date == Convert.ToDateTime(dr1[0]["Date"]).Date)
                                    {
                                        dgvIC.SetRowCellValue(i, dgvIC.Columns[ic - 1].FieldName, LPam);
                                        dgvIC.SetRowCellValue(i, dgvIC.Columns[ic].FieldName, (LPam * DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[ic].Tag).Year, Convert.ToDateTime(dgvIC.Columns[ic].Tag).Month) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI"))) / 36500);

                                        continue;
                                    }
                                }


                                // Each entry's running balance accrues from its own date up to the
                                // next entry's date, or through EndDate inclusive for the last
                                // entry. For example, at ROI 12 with 10000 on 1 Mar and 6000 on 11
                                // Mar: 10000×10×12/36500 ≈ 32.88 plus 6000×21×12/36500 ≈ 41.42.
                                for (int dC = 0; dC < dr1.Length; dC++)
                                {
                                    // In the first pair, accrual starts at the first entry's date.
                                    // FirstDate itself is not used to open an earlier span here.
                                    if (ic == 5)
                                    {
                                        LPam = Convert.ToDecimal(dr1[dC]["Balance"]);
                                        if (dC == dr1.Length - 1)
                                        {
                                            AINT = AINT + (LPam * (EndDate.Date.Subtract(Convert.ToDateTime(dr1[dC]["date"]).Date).Days + 1) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI"))) / 36500;
                                        }
                                        else
                                        {
                                            AINT = AINT + (LPam * (Convert.ToDateTime(dr1[dC + 1]["date"]).Date.Subtract(Convert.ToDateTime(dr1[dC]["date"]).Date).Days) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI"))) / 36500;
                                        }
                                    }
                                    else
                                    {
                                        if (dC == 0)
                                        {
                                            // The days from FirstDate up to the first entry are
                                            // charged at the previous month's balance, read from
                                            // column ic-3. Both spans for this entry are added
                                            // inside this block, so continue moves on to the next
                                            // entry.
                                            if (FirstDate < Convert.ToDateTime(dr1[dC]["date"]).Date)
                                            {
                                                LPam = Convert.ToDecimal(dgvIC.GetRowCellValue(i, dgvIC.Columns[ic - 3].FieldName));
                                                if (dC == dr1.Length - 1)
                                                {
                                                    AINT = AINT + (LPam * (Convert.ToDateTime(dr1[dC]["date"]).Date.Subtract(FirstDate.Date).Days) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI"))) / 36500;
                                                    AINT = AINT + (Convert.ToDecimal(dr1[dC]["Balance"]) * (EndDate.Date.Subtract(Convert.ToDateTime(dr1[dC]["date"]).Date).Days + 1) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI"))) / 36500;

                                                }
                                                else
                                                {
                                                    AINT = AINT + (LPam * (Convert.ToDateTime(dr1[dC]["date"]).Date.Subtract(FirstDate.Date).Days) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI"))) / 36500;
                                                    AINT = AINT + (Convert.ToDecimal(dr1[dC]["Balance"]) * (Convert.ToDateTime(dr1[dC + 1]["date"]).Date.Subtract(Convert.ToDateTime(dr1[dC]["date"]).Date).Days) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI"))) / 36500;
                                                }


                                                continue;
                                            }
                                        }
                                        LPam = Convert.ToDecimal(dr1[dC]["Balance"]);
                                        if (dC == dr1.Length - 1)
                                        {
                                            AINT = AINT + (Convert.ToDecimal(dr1[dC]["Balance"]) * (EndDate.Date.Subtract(Convert.ToDateTime(dr1[dC]["date"]).Date).Days + 1) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI"))) / 36500;
                                        }
                                        else
                                        {
                                            AINT = AINT + (Convert.ToDecimal(dr1[dC]["Balance"]) * (Convert.ToDateTime(dr1[dC + 1]["date"]).Date.Subtract(Convert.ToDateTime(dr1[dC]["date"]).Date).Days) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI"))) / 36500;
                                        }

                                    }

                                }


                                // Overwrites the interest cell with the sum of all the spans. The
                                // balance cell already holds the month's closing balance from the
                                // write above.
                                dgvIC.SetRowCellValue(i, dgvIC.Columns[ic].FieldName, AINT);




                            }
                            else
                            {
                                // If the first pair has no entries, its cells are left as they
                                // were.
                                if (ic != 5)
                                {

                                    // With no entries this month, the previous month's balance
                                    // carries over. If that balance is zero, it falls back to the
                                    // last row dated on or before FirstDate, or to 0 when there
                                    // is none.
                                    decimal amt = Convert.ToDecimal(dgvIC.GetRowCellValue(i, dgvIC.Columns[ic - 3].FieldName)) == 0 ? dfR.Length > 0 ? Convert.ToDecimal(dfR[dfR.Length - 1]["Balance"]) : 0 : Convert.ToDecimal(dgvIC.GetRowCellValue(i, dgvIC.Columns[ic - 3].FieldName));

                                    dgvIC.SetRowCellValue(i, dgvIC.Columns[ic - 1].FieldName, amt);

                                    dgvIC.SetRowCellValue(i, dgvIC.Columns[ic].FieldName, (amt * DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[ic].Tag).Year, Convert.ToDateTime(dgvIC.Columns[ic].Tag).Month) * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI"))) / 36500);
                                }

                            }
                        }
                        else
                        {
                            // The month ends before LICD, so no balance is carried and no interest
                            // is charged.
                            dgvIC.SetRowCellValue(i, dgvIC.Columns[ic - 1].FieldName, 0m);
                            dgvIC.SetRowCellValue(i, dgvIC.Columns[ic].FieldName, 0m);

                        }

                    }
                }

                // The twelve monthly interest fields are added up, whether or not their pair was
                // visible and recalculated. A null or DBNull Addint counts as zero.
                decimal Cint = Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I1")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I2")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I3")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I4")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I5")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I6")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I7")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I8")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I9")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I10")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I11")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I12")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "Addint") == null || dgvIC.GetRowCellValue(i, "Addint") == DBNull.Value ? 0 : dgvIC.GetRowCellValue(i, "Addint"));
                dgvIC.SetRowCellValue(i, "int", Cint);


            }
        }

        #endregion


    }
}
