/*
 * Fills two DevExpress grids on the loan screen with rows read through
 * objAPIComC.GetDataTableUsingQry. Each method builds one T-SQL batch that gathers candidate rows
 * into the temp table #ttt, selects from it, nets out amounts already adjusted in earlier loans,
 * and drops the table. Results reach the grid in two passes. First, the bound DataTable is cleared
 * and one blank row is added for each result row. Then the cells are set through the GridView by
 * row index, so the blank rows must exist before SetRowCellValue is called. Text arguments pass
 * through EscapeLoanSqlValue before they are concatenated into the SQL.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TestWebApi;

namespace BRAROLIO
{
    public partial class LoansController
    {
        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal: O'Neil
        /// becomes O''Neil. A null stays null, and concatenating null adds nothing.
        /// </summary>
        private static string EscapeLoanSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Lists the member's deposits that still have unadjusted balance at the branch, and
        /// returns the highest interest rate among them. It returns 0 when there are no rows or
        /// that rate is null.
        /// </summary>
        public decimal getDepositLoanGrid(string LoanType, string MNo, string Branch, DevExpress.XtraGrid.GridControl gcgrid,
       DevExpress.XtraGrid.Views.Grid.GridView gvgrid, bool IsUpdate, string TransId, DateTime Dtdate)
        {
            decimal IntRate = 0m;
            StringBuilder stb = new StringBuilder();
            // The two batches are the same except for one condition. For a new loan, the query
            // keeps only deposits whose latest lien status is missing or 0. When updating, that
            // lien condition is dropped.
            if (IsUpdate == true)
            {
                stb.AppendLine(" select distinct MemberNo,a.Branch,a.AccountId[LT],ac.AccountNo[ANO],td.VSeries+' '+CONVERT(varchar(10),td.VNumber)BRef, ");
                // Amt is the account's ledger balance, credits minus debits, or 0 when there are
                // no ledger rows.
                stb.AppendLine(" isnull((select sum(Credit - Debit) from[13001_AccountLedgerDetails] al where al.AccountNo = ac.AccountNo), 0) [Amt] ");
                // Percentage1 comes from the account-type row of the loan type in LoanType, or 0
                // if there is none. It caps how much of a deposit's balance can be adjusted.
                stb.AppendLine(" , p.Percentage InterestRate, c.AccountStartDate,c.MaturityDate,MaturityAmount ,isnull((select lll.Percentage1 from  [13001_AccountTypeDetails] lll where lll.Masterid='" + EscapeLoanSqlValue(LoanType) + "'),0)Percentage1");
                stb.AppendLine(" into #ttt  from [10001_GeneralInfoDetails]  a  inner join [13001_DepositDetails] b on a.TransId=b.TransId ");
                stb.AppendLine(" inner join[13001_DepositNumberDetails] c on a.TransId = c.TransId ");
                stb.AppendLine(" inner join[10001_TransIDDetails] td on td.TransId = a.TransId ");
                stb.AppendLine(" inner join[13001_AccountTypeDetails] at on a.AccountId = at.MasterId ");
                stb.AppendLine(" inner join[13001_AccountStatusDetails] ac on a.TransId = ac.TransId ");
                stb.AppendLine(" left join[13001_DepositRenewalDetails] an on an.OldAccountNo = ac.AccountNo ");
                stb.AppendLine(" left join[10001_PercentageDetails] p on c.InterestRate = p.MasterId ");
                // This finds each deposit's latest lien status. It keeps the lien rows whose date
                // equals the greatest date for that deposit.
                stb.AppendLine(" left join (select distinct ls.DepositNO,ls.Status from [13001_LienStatusDetails] ls  where ls.Date=(select max(la.Date) from [13001_LienStatusDetails] la where ls.DepositNO=la.DepositNO)  )   ll on ll.depositno=ac.accountno  ");
                // Accounts must have status 1 and must not appear as OldAccountNo in a renewal.
                // They must also match the member and branch.
                stb.AppendLine(" where ac.Status = 1 and an.OldAccountNo is null  and MemberNo = '" + EscapeLoanSqlValue(MNo) + "' ");
                // The date is sent as month-day-year text. Only vouchers dated on or before Dtdate
                // are kept, and deposit type 3 is excluded.
                stb.AppendLine(" and a.Branch = '" + EscapeLoanSqlValue(Branch) + "'  and a.Date<='" + Dtdate.ToString("MM-dd-yyyy") + "'  and at.DepositType not in ('3') ");
                stb.AppendLine(" select MemberNo, Branch,[LT],[ANO], BRef, AccountStartDate, MaturityDate,InterestRate,(select max(InterestRate) from #ttt)[IR],MaturityAmount,Amt, ");
                // AAAmt is the sum already adjusted against this deposit in loans with status 1.
                // AAmount is Amt times Percentage1 / 100, minus that sum and minus the sum
                // adjusted through additional loans. For example, Amt 10000 at 80 with 3000 plus
                // 1000 adjusted gives 8000 − 4000 = 4000.
                stb.AppendLine(" (isnull((select sum(dl.[Adjusted Amount]) from[13001_LoanDepositDetails] dl  inner join [13001_AccountStatusDetails] al on dl.TransId=al.TransId where dl.DepositNo = t1.ANO and al.Status=1), 0))[AAAmt],isnull((Amt*Percentage1/100),0)-(isnull((select sum(dl.[Adjusted Amount]) from[13001_LoanDepositDetails] dl  inner join [13001_AccountStatusDetails] al on dl.TransId=al.TransId where dl.DepositNo = t1.ANO and al.Status=1), 0)+isnull((select sum(dl.[Adjusted Amount]) from[13001_LoanDepositDetails] dl  inner join [13001_AdditionalLoanDetails] aal on dl.TransId=aal.TransId inner join [13001_AccountStatusDetails] al on aal.accountNo =al.accountNo where dl.DepositNo=t1.ANO and al.Status=1),0))[AAmount] ");
                stb.AppendLine(" from #ttt t1 ");
                // This keeps a deposit while the full Amt, not the percentage share, exceeds both
                // adjusted sums. With Amt 10000, 80 percent and 9000 adjusted, the row stays with
                // AAmount −1000, which InsertLoanDepositDetail later drops.
                stb.AppendLine(" where(Amt-(isnull((select sum(dl.[Adjusted Amount]) from[13001_LoanDepositDetails] dl  inner join [13001_AccountStatusDetails] al on dl.TransId=al.TransId where dl.DepositNo=t1.ANO and al.Status=1),0)+isnull((select sum(dl.[Adjusted Amount]) from[13001_LoanDepositDetails] dl  inner join [13001_AdditionalLoanDetails] aal on dl.TransId=aal.TransId inner join [13001_AccountStatusDetails] al on aal.accountNo =al.accountNo where dl.DepositNo=t1.ANO and al.Status=1),0)))>0 ");
                stb.AppendLine(" drop table #ttt ");
            }
            else
            {
                stb.AppendLine(" select distinct MemberNo,a.Branch,a.AccountId[LT],ac.AccountNo[ANO],td.VSeries+' '+CONVERT(varchar(10),td.VNumber)BRef, ");
                stb.AppendLine("  isnull((select sum(Credit - Debit) from[13001_AccountLedgerDetails] al where al.AccountNo = ac.AccountNo), 0)[Amt] ");
                stb.AppendLine(" , p.Percentage InterestRate, c.AccountStartDate,c.MaturityDate,MaturityAmount ,isnull((select lll.Percentage1 from  [13001_AccountTypeDetails] lll where lll.Masterid='" + EscapeLoanSqlValue(LoanType) + "'),0)Percentage1 ");
                stb.AppendLine(" into #ttt  from [10001_GeneralInfoDetails]  a  inner join [13001_DepositDetails] b on a.TransId=b.TransId ");
                stb.AppendLine(" inner join[13001_DepositNumberDetails] c on a.TransId = c.TransId ");
                stb.AppendLine(" inner join[10001_TransIDDetails] td on td.TransId = a.TransId ");
                stb.AppendLine(" inner join[13001_AccountTypeDetails] at on a.AccountId = at.MasterId ");
                stb.AppendLine(" inner join[13001_AccountStatusDetails] ac on a.TransId = ac.TransId ");
                stb.AppendLine(" left join[13001_DepositRenewalDetails] an on an.OldAccountNo = ac.AccountNo ");
                stb.AppendLine(" left join[10001_PercentageDetails] p on c.InterestRate = p.MasterId ");
                stb.AppendLine(" left join (select distinct ls.DepositNO,ls.Status from [13001_LienStatusDetails] ls  where ls.Date=(select max(la.Date) from [13001_LienStatusDetails] la where ls.DepositNO=la.DepositNO)  )   ll on ll.depositno=ac.accountno  ");
                // This is the lien condition that appears only in the new-loan batch.
                stb.AppendLine(" where ac.Status = 1 and an.OldAccountNo is null  and MemberNo = '" + EscapeLoanSqlValue(MNo) + "' and (ll.Status is null or ll.Status=0) ");
                stb.AppendLine(" and a.Branch = '" + EscapeLoanSqlValue(Branch) + "' and a.Date<='" + Dtdate.ToString("MM-dd-yyyy") + "'    and at.DepositType not in ('3') ");
                stb.AppendLine(" select MemberNo, Branch,[LT],[ANO], BRef, AccountStartDate, MaturityDate,InterestRate,(select max(InterestRate) from #ttt)[IR],MaturityAmount,Amt, ");
                stb.AppendLine(" (isnull((select sum(dl.[Adjusted Amount]) from[13001_LoanDepositDetails] dl  inner join [13001_AccountStatusDetails] al on dl.TransId=al.TransId where dl.DepositNo = t1.ANO and al.Status=1), 0))[AAAmt],isnull((Amt*Percentage1/100),0)-(isnull((select sum(dl.[Adjusted Amount]) from[13001_LoanDepositDetails] dl  inner join [13001_AccountStatusDetails] al on dl.TransId=al.TransId where dl.DepositNo = t1.ANO and al.Status=1), 0)+isnull((select sum(dl.[Adjusted Amount]) from[13001_LoanDepositDetails] dl  inner join [13001_AdditionalLoanDetails] aal on dl.TransId=aal.TransId inner join [13001_AccountStatusDetails] al on aal.accountNo =al.accountNo where dl.DepositNo=t1.ANO and al.Status=1),0))[AAmount] ");
                stb.AppendLine(" from #ttt t1 ");
                stb.AppendLine(" where(Amt-(isnull((select sum(dl.[Adjusted Amount]) from[13001_LoanDepositDetails] dl  inner join [13001_AccountStatusDetails] al on dl.TransId=al.TransId where dl.DepositNo=t1.ANO and al.Status=1),0)+isnull((select sum(dl.[Adjusted Amount]) from[13001_LoanDepositDetails] dl  inner join [13001_AdditionalLoanDetails] aal on dl.TransId=aal.TransId inner join [13001_AccountStatusDetails] al on aal.accountNo =al.accountNo where dl.DepositNo=t1.ANO and al.Status=1),0)))>0 ");
                stb.AppendLine(" drop table #ttt ");
            }

            DataTable dtTable = objAPIComC.GetDataTableUsingQry(stb.ToString());
            // The grid must already be bound to a DataTable that has the columns set below. That
            // table is reused and refilled, not replaced.
            DataTable dtSource = (DataTable)gcgrid.DataSource;
            if (dtSource.Rows.Count > 0)
            {
                dtSource.Rows.Clear();
            }
            for (int i = 0; i < dtTable.Rows.Count; i++)
            {
                // Blank rows are added first so that row indexes 0 to n−1 exist for the
                // SetRowCellValue calls below.
                dtSource.Rows.Add(dtSource.NewRow());
            }
            gcgrid.DataSource = dtSource;

            for (int i = 0; i < dtTable.Rows.Count; i++)
            {
                gvgrid.SetRowCellValue(i, "DType", Convert.ToString(dtTable.Rows[i]["LT"]));
                gvgrid.SetRowCellValue(i, "DNo", Convert.ToString(dtTable.Rows[i]["ANO"]));
                // Amt and AAmt are wrapped in isnull by the query, so those two conversions always
                // receive a value.
                gvgrid.SetRowCellValue(i, "DAmt", Convert.ToDecimal(dtTable.Rows[i]["Amt"]));
                gvgrid.SetRowCellValue(i, "MAmt", Convert.ToDecimal(dtTable.Rows[i]["MaturityAmount"]));
                gvgrid.SetRowCellValue(i, "MDate", Convert.ToDateTime(dtTable.Rows[i]["MaturityDate"]));
                gvgrid.SetRowCellValue(i, "SDate", Convert.ToDateTime(dtTable.Rows[i]["AccountStartDate"]));
                gvgrid.SetRowCellValue(i, "ROI", Convert.ToString(dtTable.Rows[i]["InterestRate"]));
                gvgrid.SetRowCellValue(i, "AAAmount", Convert.ToDecimal(dtTable.Rows[i]["AAAmt"]));
                gvgrid.SetRowCellValue(i, "AAmount", Convert.ToDecimal(dtTable.Rows[i]["AAmount"]));
                // Every listed deposit gets a new Guid as its RowId on each load.
                gvgrid.SetRowCellValue(i, "RowId", Guid.NewGuid().ToString());
            }
            if (dtTable.Rows.Count > 0)
            {
                // IR is the maximum over all of #ttt and is the same on every row, so the first
                // row is enough.
                IntRate = dtTable.Rows[0]["IR"] == DBNull.Value ? 0m : Convert.ToDecimal(dtTable.Rows[0]["IR"]);
            }
            return IntRate;
        }

        /// <summary>
        /// Fills the grid with the member's outstanding other amounts, grouped by account number,
        /// account and executive, minus what LoanOtherDetails already records as adjusted.
        /// </summary>
        public void GetLoanOtherDetails(string MemberNo, DevExpress.XtraGrid.GridControl gcView, DevExpress.XtraGrid.Views.Grid.GridView gvView)
        {
            StringBuilder stb = new StringBuilder();
            // Opening-balance credits are joined to payment rows on TransId and rowid, and the
            // member is matched on AccountNo.
            stb.AppendLine("  select distinct b.AccountNo,a.Account,a.Credit[Amount],b.Narration[Executive]  into #ttt from [10001_OpeningBalanceDetails] a ");
            stb.AppendLine("  inner join [13001_AccountPaymentDetails] b on  a.TransId=b.TransId and a.rowid=b.rowid ");
            stb.AppendLine("  where b.AccountNo='" + EscapeLoanSqlValue(MemberNo) + "' ");
            // Transfer rows are added with union all, so duplicates between the two sources are
            // kept. Because union matches columns by position, tocustomer fills the Executive
            // column.
            stb.AppendLine("  union all  select  a.fromaccountNo,a.Account,sum(a.Credit-a.debit)[Amount],tocustomer from [13001_TransferDetails] a  ");
            stb.AppendLine("  where a.fromaccountNo='" + EscapeLoanSqlValue(MemberNo) + "'  group by a.fromaccountNo,a.Account,tocustomer ");
            stb.AppendLine("  select a.AccountNo,a.Account,sum(a.Amount)[Amount],Executive ,isnull((select sum(b.AdjustedAmount) from [13001_LoanOtherDetails] b  ");
            stb.AppendLine("  where a.AccountNo=b.MemberNumber and b.Account=a.Account and a.Executive=b.Executive),0)[AlreadyAdjusted] from #ttt a ");
            stb.AppendLine("  group by a.AccountNo,a.Account,Executive ");
            // Only groups with a positive remainder are kept. Credits of 5000 and 2000 for one key
            // with 3000 already adjusted give Amount 7000 and AlreadyAdjusted 3000, so the row is
            // kept.
            stb.AppendLine(" having(sum(a.amount) - isnull((select sum(b.AdjustedAmount) from[13001_LoanOtherDetails] b ");
            stb.AppendLine(" where a.AccountNo = b.MemberNumber and b.Account = a.Account and a.Executive = b.Executive), 0))> 0 ");
            stb.AppendLine("  drop table #ttt ");
            DataTable dtTable = objAPIComC.GetDataTableUsingQry(stb.ToString());
            DataTable dtSource = (DataTable)gcView.DataSource;
            if (dtSource.Rows.Count > 0)
            {
                dtSource.Rows.Clear();
            }
            gcView.DataSource = dtSource;

            // When the query returns nothing, the grid is left bound to the now-empty table.
            if (dtTable.Rows.Count > 0)
            {
                for (int i = 0; i < dtTable.Rows.Count; i++)
                {
                    dtSource.Rows.Add(dtSource.NewRow());
                }
                gcView.DataSource = dtSource;
                for (int i = 0; i < dtTable.Rows.Count; i++)
                {
                    gvView.SetRowCellValue(i, "MNum", dtTable.Rows[i]["AccountNo"]);
                    gvView.SetRowCellValue(i, "Account", dtTable.Rows[i]["Account"]);
                    gvView.SetRowCellValue(i, "E", dtTable.Rows[i]["Executive"]);
                    gvView.SetRowCellValue(i, "amount", dtTable.Rows[i]["Amount"]);
                    gvView.SetRowCellValue(i, "AlA", dtTable.Rows[i]["AlreadyAdjusted"]);
                    // AAmt starts at 0 on every row. Only the fetched columns carry values.
                    gvView.SetRowCellValue(i, "AAmt", 0m);
                    gvView.SetRowCellValue(i, "RowId", Guid.NewGuid().ToString());
                }
            }
        }
    }
}
