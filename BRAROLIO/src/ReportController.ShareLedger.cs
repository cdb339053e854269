/*
 * Builds share-ledger reports for a membership number and checks whether a membership number
 * exists. SqlInList turns a branch list into quoted SQL values, and every branch filter below uses
 * it. RetriveShareLedgerReport picks one of four SQL scripts from two feature flags in
 * FrmMainForm.lstFCDEnt, ids 130001 and 130018. Each script fills temp tables, keeps a running
 * balance with SUM OVER ordered by a row rank, labels it Dr or Cr and drops its temp tables. The
 * rows come back through objTC.GetDataTableUsingQry as the single table of a DataSet.
 * VerifyMemberOrLoan runs one lookup and reports any failure as false.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Entities;
using TestWebApi;

namespace BRAROLIO
{
   public partial class ReportController
    {

        /// <summary>
        /// Rewrites a list of values into a quoted, comma-separated SQL IN list. Each item is
        /// trimmed. If it is already wrapped in single quotes, the outer pair is removed before
        /// SqlText is applied, so quoted input is not quoted twice. Example: "5, '7'" splits into
        /// "5" and " '7'", which become 5 and 7, and each is returned as a quote, SqlText of the
        /// digits, and a closing quote.
        /// </summary>
        private static string SqlInList(string values)
        {
            return string.Join(",", values.Split(',').Select(item =>
            {
                string v = item.Trim();
                // Requires at least two characters, so a lone quote is not taken for a quoted pair
                // and is passed to SqlText unchanged.
                if (v.Length >= 2 && v[0] == '\'' && v[v.Length - 1] == '\'')
                {
                    // Doubled quotes inside are collapsed so the value reaches SqlText in plain
                    // form: 'a''b' becomes a'b.
                    v = v.Substring(1, v.Length - 2).Replace("''", "'");
                }
                return "'" + SqlText(v) + "'";
            }));
        }

        /// <summary>
        /// Returns a DataSet with one table. With 130001 off and 130018 on, it reads ledger rows
        /// joined to the member's current category share account. With both flags off, it reads the
        /// shares ledger with a brought-forward row. With 130001 on and 130018 on, it reads ledger
        /// rows without the category join. With 130001 on and 130018 off, it lists shares-ledger
        /// rows between the dates. In every script a Branch of "-1" means no branch filter.
        /// </summary>
        public DataSet RetriveShareLedgerReport(DateTime FromDate, DateTime Todate, String Branch, bool SBranchs, String MemberNo)
        {
            DataSet ds = new DataSet();
            StringBuilder strQry = new StringBuilder();
            // List.Find returns null when no entry has Id 130001, and reading Status then throws
            // NullReferenceException. The same holds for each 130018 lookup below.
            if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 130001).Status)
            {
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130018).Status)
                {
                    // #MembersTable holds the member rows for MemberNo. Both halves of the ledger
                    // union join through it to reach the member's category.
                    strQry.AppendLine("select mg.membershipNo,mg.Category,mg.RowId into #MembersTable ");
                    strQry.AppendLine(" from [130001_MemberShipDetails] mg where membershipno='" + SqlText(MemberNo) + "' ");

                    // First half of the union: one row labelled Balance b/f, carrying debit minus
                    // credit summed over all matching postings before FromDate, with rnk 0 so it
                    // sorts ahead of every period row. It is an aggregate without GROUP BY, so it
                    // yields exactly one row even when nothing matches.
                    strQry.AppendLine(" select ('" + FromDate.ToString("MM-dd-yyyy") + "') date,('') [VNo],''Branch,''Currency,''account,''Customer,'Balance b/f' contraAccount,''[Village], ");
                    strQry.AppendLine("0 as Debit, 0 as Credit, Sum(isnull(l.Debit, 0) - (isnull(l.Credit, 0))) Balance, ");
                    strQry.AppendLine("''InstrumentNo, ''InstrumentDetails, ''InstrumentDate, ''Remarks, '' Narration, 0 ord, 0 as rnk ");
                    strQry.AppendLine(", 0 as [bodyserialno] into #temp1  ");
                    strQry.AppendLine("from[10001_LedgerDetails] l inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId ");
                    strQry.AppendLine(" INNER JOIN #MembersTable mg ON mg.membershipNo=l.ProfitCenter ");
                    strQry.AppendLine(" inner join [10001_CategoryAcctDetails] cac on cac.Category=mg.Category ");
                    // For each MasterId, only the category row with the latest WEF is kept, and
                    // l.Account must equal its ShareAccount. Postings to any other account are
                    // left out.
                    strQry.AppendLine("and cac.wef=(select max(WEF) from [10001_CategoryAcctDetails] cac1 where cac1.MasterId=cac.MasterId) and  l.Account=cac.ShareAccount ");

                    // Strictly before FromDate, while the period half starts at FromDate
                    // inclusive, so no posting is counted in both halves.
                    strQry.AppendLine("where l.date < '" + FromDate.ToString("MM-dd-yyyy") + "' ");
                    strQry.AppendLine("and l.ProfitCenter = '" + SqlText(MemberNo) + "' ");
                    if (Branch != "-1")
                    {
                        strQry.AppendLine(" and g.Branch in (" + SqlInList(Branch) + ")");
                    }
                    strQry.AppendLine("union all ");
                    // Second half: one row per posting from FromDate through Todate inclusive,
                    // with Balance set to that row's own debit minus credit.
                    strQry.AppendLine("select l.date date,(t.VSeries + ' ' + convert(varchar(15), t.VNumber))[VNo], g.branch[Branch], g.Currency, l.Account account ");
                    strQry.AppendLine(", isnull(dbo.GetNameById(l.ProfitCenter),'') +'   '+isnull(dbo.GetNameById(l.Project),'')[Customer] , dbo.getnamebyid(l.ContraAccount) contraAccount  , dbo.GetNameById(l.CostCenter)  [Village]");
                    strQry.AppendLine(",isnull(l.debit, 0) Debit, isnull(l.credit, 0) credit, (l.Debit - l.credit) Balance, InstrumentNo, ''InstrumentDetails, ");
                    strQry.AppendLine("l.InstrumentDate[InstrumentDate], g.Remarks, l.Narration, 1 ord, ");
                    // Within one date, rows of TransType 210008 rank first, then rows are ordered
                    // by voucher text and contra account. The running balance below follows this
                    // rank.
                    strQry.AppendLine("ROW_NUMBER() over(order by l.date, (case when(t.TransType = '210008') then 0 else  1 end),(t.VSeries + ' ' + convert(varchar(15), t.VNumber)),l.Contraaccount) as rnk   ");
                    strQry.AppendLine(",case when(t.TransType = '210008' ) then 0 else 1 end[bodyserialno]  ");
                    strQry.AppendLine("from[10001_LedgerDetails] l inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId ");
                    strQry.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = l.TransId ");
                    strQry.AppendLine(" INNER JOIN #MembersTable mg ON mg.membershipNo=l.ProfitCenter ");
                    strQry.AppendLine(" inner join [10001_CategoryAcctDetails] cac on cac.Category=mg.Category ");
                    strQry.AppendLine("and cac.wef=(select max(WEF) from [10001_CategoryAcctDetails] cac1 where cac1.MasterId=cac.MasterId) and  l.Account=cac.ShareAccount ");

                    strQry.AppendLine("where l.date >= '" + FromDate.ToString("MM-dd-yyyy") + "' and l.date <= '" + Todate.ToString("MM-dd-yyyy") + "' ");
                    strQry.AppendLine("and l.ProfitCenter = '" + SqlText(MemberNo) + "' ");
                    if (Branch != "-1")
                    {
                        strQry.AppendLine(" and g.Branch in (" + SqlInList(Branch) + ")");
                    }
                    // Only the period half drops rows whose debit plus credit is zero. The
                    // brought-forward row is kept even when it is zero.
                    strQry.AppendLine("and(l.debit + l.credit) <> 0  order by date,[bodyserialno] ");
                    strQry.AppendLine("select Date[Date], VNo, dbo.getnamebyid(branch) Branch,dbo.getnamebyid(Currency) Currency,Customer,(ContraAccount) [Contra Account],[Village],  ");
                    // Running total over rnk. A brought-forward of 100 followed by a debit of 50
                    // and a credit of 30 gives 100, 150 and 120.
                    strQry.AppendLine("Debit,Credit ,SUM(balance) OVER (ORDER BY rnk)[Balance] ");
                    strQry.AppendLine(",isnull(InstrumentNo,'')[Instrument No],  (case when InstrumentNo !='' then Convert(nvarchar(12),InstrumentDate,105) else '' end) [InstrumentDate],ISNULL(InstrumentDetails,'')[Instrument Details],  ");
                    strQry.AppendLine("isnull(Remarks,'')[Remarks],Narration,0 BodySerialNo,0 ord,rnk ");
                    strQry.AppendLine("into #temp2 ");
                    strQry.AppendLine("from #temp1 t  ");
                    strQry.AppendLine("select Date, Branch,VNo,Customer,  ");
                    // Positive totals get Dr and all others get Cr, printed as the absolute value
                    // with two decimals: 120 gives "120.00 Dr", -20 gives "20.00 Cr", and zero
                    // gives "0.00 Cr".
                    strQry.AppendLine("Debit,Credit , case when Balance>0 then convert(varchar(20),cast(Balance as decimal(18,2)))+' Dr' else convert(varchar(20),cast( abs(Balance) as decimal(18,2)))+' Cr' end[Balance] ");
                    strQry.AppendLine(" from #temp2 ");
                    strQry.AppendLine("order by rnk asc ");
                    // SELECT INTO fails when the temp table already exists in the session, so
                    // dropping all three here lets the same connection run the script again.
                    strQry.AppendLine("drop table #temp1 drop table #temp2 drop table #MembersTable ");
                }
                else
                {
                    // Both bounds become date variables so the two SELECTs below compare against
                    // the same values.
                    strQry.AppendLine(" declare @FromDate date='" + FromDate.ToString("MM-dd-yyyy") + "' declare @ToDate date='" + Todate.ToString("MM-dd-yyyy") + "' ");
                    // Credit and debit are multiplied by ShareValue before use, and Balance is
                    // debit minus credit for each row.
                    strQry.AppendLine(" select a.Date,dbo.GetNameById(b.Branch)Branch,t.VSeries+' '+cast(t.VNumber as varchar(10))[VNo],dbo.GetNameById(a.MemberShipNo)[MemberShip No],dbo.GetNameById(a.Customer)[Name],a.Credit*a.ShareValue[Credit],");
                    strQry.AppendLine(" a.Debit*a.ShareValue [Debit],(a.Debit*a.ShareValue) -(a.Credit*a.ShareValue)[Balance], ROW_NUMBER() over(order by a.date) as rnk ");
                    strQry.AppendLine(" into #tt  from [13001_SharesLedgerDetails]  a inner join [10001_GeneralInfoDetails] b on a.transid=b.transid");
                    strQry.AppendLine(" /*inner join [130001_MemberShipDetails] m on a.MemberShipNo=m.MemberShipNo and a.Customer=m.RowId */ inner join [10001_transiddetails] t on t.transid=a.TransId");
                    strQry.AppendLine(" /* inner join[10001_CategoryAcctDetails] d on m.Category = d.Category  and b.Branch = d.masterid */ ");
                    // Only the upper bound is applied here. #tt keeps all history up to Todate so
                    // that the brought-forward row can be built from the part before @FromDate.
                    strQry.AppendLine("where a.Date <= '" + Todate.ToString("MM-dd-yyyy") + "'  and a.MemberShipNo ='" + SqlText(MemberNo) + "'");
                    if (Branch != "-1")
                    {
                        strQry.AppendLine("and b.branch in (" + SqlInList(Branch) + ")");
                    }
                    // Brought-forward row: one row per membership number and name, summing Balance
                    // before @FromDate, with rnk 0 and a null Date. Because of GROUP BY, no such
                    // row is produced when nothing precedes @FromDate.
                    strQry.AppendLine(" select null Date, ''Branch, 'Balance b/f'[VNo], [MemberShip No], Name,0 Credit,0 Debit, cast(sum(Balance) as decimal(18,2))  [Balance],0 RNk into #tt1 from #tt where date<@FromDate group by [MemberShip No], Name ");
                    strQry.AppendLine(" union all ");
                    // Period rows are numbered again from 1 by date, so the brought-forward row at
                    // 0 stays first in the running sum.
                    strQry.AppendLine(" select Date, Branch, [VNo], [MemberShip No], Name, Credit, Debit, Balance [Balance], ROW_NUMBER() over(order by date) as rnk  from #tt  where Date between @FromDate and @ToDate ");

                    strQry.AppendLine(" select Date, Branch, [VNo], [MemberShip No], Name, Credit, Debit,SUM(balance) OVER (ORDER BY rnk)[Balance],rnk  into #tt2 from #tt1 ");
                    strQry.AppendLine(" select  Date, Branch, [VNo], [MemberShip No], Name, Credit, Debit,case when Balance>0 then convert(varchar(20),cast(Balance as decimal(18,2)))+' Dr' else convert(varchar(20),cast( abs(Balance) as decimal(18,2)))+' Cr' end[Balance],rnk[BodySerialNo],0 as Ord ");
                    strQry.AppendLine(" from #tt2 order by RNk ");
                    strQry.AppendLine(" drop table #tt \tdrop table #tt1 \tdrop table #tt2 ");
                }

            }

            else if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130018).Status)
            {
                // Same script as the 130001-off, 130018-on branch, but without #MembersTable and
                // the category join. Every ledger posting for that profit center counts, whatever
                // its account.
                strQry.AppendLine(" select ('" + FromDate.ToString("MM-dd-yyyy") + "') date,('') [VNo],''Branch,''Currency,''account,''Customer,'Balance b/f' contraAccount,''[Village], ");
                strQry.AppendLine("0 as Debit, 0 as Credit, Sum(isnull(l.Debit, 0) - (isnull(l.Credit, 0))) Balance, ");
                strQry.AppendLine("''InstrumentNo, ''InstrumentDetails, ''InstrumentDate, ''Remarks, '' Narration, 0 ord, 0 as rnk ");
                strQry.AppendLine(", 0 as [bodyserialno] into #temp1  ");
                strQry.AppendLine("from[10001_LedgerDetails] l inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId ");
                strQry.AppendLine("where l.date < '" + FromDate.ToString("MM-dd-yyyy") + "' ");
                strQry.AppendLine("and l.ProfitCenter = '" + SqlText(MemberNo) + "' ");
                if (Branch != "-1")
                {
                    strQry.AppendLine(" and g.Branch in (" + SqlInList(Branch) + ")");
                }
                strQry.AppendLine("union all ");
                strQry.AppendLine("select l.date date,(t.VSeries + ' ' + convert(varchar(15), t.VNumber))[VNo], g.branch[Branch], g.Currency, l.Account account ");
                strQry.AppendLine(", isnull(dbo.GetNameById(l.ProfitCenter),'') +'   '+isnull(dbo.GetNameById(l.Project),'')[Customer] , dbo.getnamebyid(l.ContraAccount) contraAccount  , dbo.GetNameById(l.CostCenter)  [Village]");
                strQry.AppendLine(",isnull(l.debit, 0) Debit, isnull(l.credit, 0) credit, (l.Debit - l.credit) Balance, InstrumentNo, ''InstrumentDetails, ");
                strQry.AppendLine("l.InstrumentDate[InstrumentDate], g.Remarks, l.Narration, 1 ord, ");
                strQry.AppendLine("ROW_NUMBER() over(order by l.date, (case when(t.TransType = '210008') then 0 else  1 end),(t.VSeries + ' ' + convert(varchar(15), t.VNumber)),l.Contraaccount) as rnk   ");
                strQry.AppendLine(",case when(t.TransType = '210008' ) then 0 else 1 end[bodyserialno]  ");
                strQry.AppendLine("from[10001_LedgerDetails] l inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId ");
                strQry.AppendLine("inner join[10001_TransIDDetails] t on t.TransId = l.TransId ");
                strQry.AppendLine("where l.date >= '" + FromDate.ToString("MM-dd-yyyy") + "' and l.date <= '" + Todate.ToString("MM-dd-yyyy") + "' ");
                strQry.AppendLine("and l.ProfitCenter = '" + SqlText(MemberNo) + "' ");
                if (Branch != "-1")
                {
                    strQry.AppendLine(" and g.Branch in (" + SqlInList(Branch) + ")");
                }
                strQry.AppendLine("and(l.debit + l.credit) <> 0  order by date,[bodyserialno] ");
                strQry.AppendLine("select Date[Date], VNo, dbo.getnamebyid(branch) Branch,dbo.getnamebyid(Currency) Currency,Customer,(ContraAccount) [Contra Account],[Village],  ");
                strQry.AppendLine("Debit,Credit ,SUM(balance) OVER (ORDER BY rnk)[Balance] ");
                strQry.AppendLine(",isnull(InstrumentNo,'')[Instrument No],  (case when InstrumentNo !='' then Convert(nvarchar(12),InstrumentDate,105) else '' end) [InstrumentDate],ISNULL(InstrumentDetails,'')[Instrument Details],  ");
                strQry.AppendLine("isnull(Remarks,'')[Remarks],Narration,0 BodySerialNo,0 ord,rnk ");
                strQry.AppendLine("into #temp2 ");
                strQry.AppendLine("from #temp1 t  ");
                strQry.AppendLine("select Date, Branch,VNo,Customer,  ");
                strQry.AppendLine("Debit,Credit , case when Balance>0 then convert(varchar(20),cast(Balance as decimal(18,2)))+' Dr' else convert(varchar(20),cast( abs(Balance) as decimal(18,2)))+' Cr' end[Balance] ");
                strQry.AppendLine(" from #temp2 ");
                strQry.AppendLine("order by rnk asc ");
                // This script creates only #temp1 and #temp2, so only those two are dropped.
                strQry.AppendLine("drop table #temp1 drop table #temp2 ");
            }
            else
            {
                // In this script Balance is credit minus debit, the reverse of the other three.
                // The final SELECT therefore labels positive totals Cr and the rest Dr.
                strQry.AppendLine("select a.Date,dbo.GetNameById(b.Branch)Branch,dbo.GetNameById(a.MemberShipNo)[CustomerCode],a.CustomerCode[MemberShip No],dbo.GetNameById(a.Customer)[Name],a.Credit * a.ShareValue[Credit],a.Debit * a.ShareValue[Debit],(a.Credit * a.ShareValue)-(a.Debit * a.ShareValue)[Balance], ROW_NUMBER() over(order by a.date) as rnk into #tt from [13001_SharesLedgerDetails] a inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId ");
                // Both date bounds apply to the voucher date in GeneralInfoDetails, and this
                // script builds no brought-forward row.
                strQry.AppendLine("where b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
                if (Branch != "-1")
                {
                    strQry.AppendLine("and b.branch in (" + SqlInList(Branch) + ")");
                }
                // Only in this script is MemberNo optional: null, "-1" or an empty string leaves
                // every member in.
                if (MemberNo != null && MemberNo != "-1" && MemberNo != string.Empty)
                {
                    strQry.AppendLine(" and a.MemberShipNo ='" + SqlText(MemberNo) + "' ");
                }
                // cast([CustomerCode] as int) makes the whole script fail if any value in that
                // column cannot convert to int. Example of the running total: a credit of 500
                // followed by a debit of 200 gives 500 and 300, printed "500.00 Cr" and "300.00
                // Cr".
                strQry.AppendLine(" select Date, Branch, [MemberShip No],cast ([CustomerCode] as int)[CustomerCode], Name, Credit, Debit,SUM(balance) OVER (ORDER BY rnk)[Balance], rnk into #ttt from #tt order by rnk select Date, Branch, [MemberShip No],[CustomerCode], Name, Credit, Debit,case when Balance > 0 then cast(cast( Balance as decimal(18,2)) as nvarchar(15)) + ' Cr' else  cast(cast( ABS(Balance) as decimal(18,2) ) as nvarchar(15)) + ' Dr'end[Balance] from #ttt  order by Date drop table #tt drop table #ttt");
            }
            // There is no try block, so anything GetDataTableUsingQry throws reaches the caller.
            DataTable dt = objTC.GetDataTableUsingQry(strQry.ToString());
            ds.Tables.Add(dt);
            return ds;
        }


        /// <summary>
        /// Returns true only when a membership row exists for MNO and the first column of its first
        /// row is non-null and not empty. No rows, a null or empty first column, or any exception
        /// all give false.
        /// </summary>
        public bool VerifyMemberOrLoan(String MNO)
        {
            try
            {
                DataTable V_DT = new DataTable();
                StringBuilder strQry2 = new StringBuilder();
                // Select * means Rows[0][0] is whatever column the table defines first.
                strQry2.AppendLine(" Select * from [130001_MemberShipDetails] where MemberShipNo='" + SqlText(MNO) + "' ");
                V_DT = objTC.GetDataTableUsingQry(strQry2.ToString());
                if (V_DT.Rows.Count > 0)
                {
                    if (V_DT.Rows[0][0] != DBNull.Value && V_DT.Rows[0][0] != null && Convert.ToString(V_DT.Rows[0][0]) != string.Empty)
                    {
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception)
            {
                // Every exception, including a failed query, is reported as false, so a caller
                // cannot tell a missing member from a lookup that failed.
                return false;
            }
            return false;
        }
    }
}
