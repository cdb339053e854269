/*
 * Computes monthly interest for one recurring-deposit grid row from that account's ledger. It
 * loads the running balance for the account between the two dates, then fills each visible month's
 * balance and interest column pair. Finally it adds the monthly interest columns and any
 * additional interest into the row's total.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Entities;
using System.Transactions;
using TestWebApi;
using System.Data;
using Newtonsoft.Json;
using System.Net.Http;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace BRAROLIO
{
   public partial class TransactionController
    {
        public void CalInterestforICRD(DevExpress.XtraGrid.Views.Grid.GridView dgvIC,string Branch,DateTime dtDate,DateTime DtSDate,int i)
        {
            // Months ending on or before this LICD date get zero balance and interest.
            DateTime sdt = Convert.ToDateTime(dgvIC.GetRowCellValue(i, "LICD"));
            StringBuilder query = new StringBuilder();
            // Opening row: all credits minus debits before DtSDate, stamped with DtSDate and rank
            // 0 so it sorts ahead of the period's entries.
            query.AppendLine("  select cast( '"+DtSDate.ToString("MM-dd-yyyy")+ "' as datetime) date,AccountNo,Account,0 as Debit,0 as Credit,sum(Credit-Debit)balance ,0 as rnk ");
            query.AppendLine(" into #tt from [13001_AccountLedgerDetails] where AccountNo='" + Convert.ToString(dgvIC.GetRowCellValue(i, "ANo")).Replace("'", "''")+ "' and date<'" + DtSDate.ToString("MM-dd-yyyy") + "'  ");
            query.AppendLine(" group by AccountNo, Account ");
            query.AppendLine(" union all ");
            // Entries inside the period are ranked from 1 by date.
            query.AppendLine(" select date, AccountNo, Account, Debit, Credit, (Credit-Debit)balance, ROW_NUMBER() over(order by Date) as rnk from[13001_AccountLedgerDetails] ");
            query.AppendLine(" where AccountNo = '" + Convert.ToString(dgvIC.GetRowCellValue(i, "ANo")).Replace("'", "''")+ "' and date between '" +DtSDate.ToString("MM-dd-yyyy")+ "' and '" + dtDate.ToString("MM-dd-yyyy") + "' ");
            // Cumulative sum over rank turns each row's balance into the running balance as of
            // that entry.
            query.AppendLine(" select date, AccountNo, Account, Debit, Credit, (sum(balance) over(order by rnk))balance, rnk from #tt    ");
            query.AppendLine(" order by rnk ");
            query.AppendLine(" drop table #tt ");
            DataTable t = objTC.GetDataTableUsingQry(query.ToString());
            // Columns come in pairs: balance at c-1, interest at c, for c = 5, 7, …, 27 (twelve
            // months).
            for (int c = 5; c < 28; c = c + 2)
            {
              
               if  (dgvIC.Columns[c].Visible==true)
                {
                    // Moves the tagged date to its month end, e.g. 15 March plus (31-15) days
                    // gives 31 March.
                    DateTime TieD = Convert.ToDateTime(dgvIC.Columns[c].Tag).AddDays((DateTime.DaysInMonth(Convert.ToDateTime(dgvIC.Columns[c].Tag).Year, Convert.ToDateTime(dgvIC.Columns[c].Tag).Month) - Convert.ToDateTime(dgvIC.Columns[c].Tag).Day));
                    if (sdt.Date < TieD)
                    {
                        DataRow[] drw = t.Select("( date <= '" + TieD.ToString() + "' )");
                        decimal d = 0;
                        if (drw.Length > 0)
                        {
                            // The last matching row gives the balance at month end.
                            d = Convert.ToDecimal(drw[drw.Length - 1]["Balance"]);
                        }
                        else if (c > 5)
                        {
                            // With no ledger row yet, the previous month's balance (column c-3)
                            // carries forward.
                            d = Convert.ToDecimal(dgvIC.GetRowCellValue(i, dgvIC.Columns[c - 3].FieldName));
                        }
                        dgvIC.SetRowCellValue(i, dgvIC.Columns[c - 1].FieldName, d);
                        // ROI is treated as an annual percentage, so interest is divided by 1200
                        // to get one month's share, e.g. 12000 × 6 / 1200 = 60.
                        dgvIC.SetRowCellValue(i, dgvIC.Columns[c].FieldName, d * Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI")) / 1200);
                    }
                    else
                    {
                        dgvIC.SetRowCellValue(i, dgvIC.Columns[c - 1].FieldName, 0m);
                        dgvIC.SetRowCellValue(i, dgvIC.Columns[c ].FieldName, 0m);
                    }
                }

            }
            // A null or DBNull Addint counts as zero.
            var totalInterest = Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I1")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I2")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I3")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I4")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I5")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I6")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I7")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I8")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I9")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I10")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I11")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I12")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "Addint")== null || dgvIC.GetRowCellValue(i, "Addint")== DBNull.Value?0: dgvIC.GetRowCellValue(i, "Addint"));
            dgvIC.SetRowCellValue(i, "int", totalInterest);
        }


    }
}
