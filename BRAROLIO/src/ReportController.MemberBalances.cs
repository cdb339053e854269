/*
 * Builds one T-SQL batch that lists a single member's asset and liability accounts with balances
 * as of Todate, and returns the result inside a new DataSet. The batch first stores the latest
 * share closing per member, then collects deposit and share-membership accounts into #AssetsTable
 * and loan accounts into #LiabilitiesTable. It sums ledger rows for each side into #tt1 and #tt2,
 * pairs the two lists by row position, and drops every temporary table. Member number and name go
 * in as SQL parameters, and the same prms list also receives the branch, account and status lists.
 */
namespace BRAROLIO
{
    using TestWebApi;
    using Entities;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text;

    public partial class ReportController
    {

        /// <summary>
        /// Every date condition in the batch is an inclusive upper bound at Todate, so balances are
        /// cumulative up to that day.
        /// </summary>
        public DataSet RetriveMemberBalancesReport(DateTime FromDate, DateTime Todate,string Branch,bool SBranchs,string Account, bool SAccount,string Status, bool SStatus,string MemberNo,string Memname)
        {
            DataSet dsMemberBalances = new DataSet();
            var sb = new StringBuilder();
            // A null member number or name becomes an empty string, so both parameters always
            // carry a value. Each one is bound in the deposit, membership and loan filters.
            List<SqlParameter> prms = new List<SqlParameter> { new SqlParameter("@MemberNo", MemberNo ?? string.Empty), new SqlParameter("@Memname", Memname ?? string.Empty) };
            // rownumber 1 is the most recent closing, by date, for each CustomerCode and member
            // pair. The later left join keeps only that row, so a member with several closings
            // still matches once.
            sb.AppendLine(" Select CustomerCode,Executive as MemberNo ,Row_number() over (partition by CustomerCode,Executive order by g.Date desc) as rownumber   ");
            sb.AppendLine(" Into #TempMemShareClosing\t\t ");
            sb.AppendLine(" From [13001_ShareClosingDetails] sc ");
            sb.AppendLine(" join [10001_TransIDDetails] t on sc.TransId=t.TransId ");
            sb.AppendLine(" Join [10001_GeneralInfoDetails] g on g.TransId=sc.TransId ");
            sb.AppendLine(" where Isnull(g.BillReference,'')='1'  ");
            // Deposits carry an empty CustomerCode, and DepositType '3' gets a null DueDate
            // instead of the maturity date.
            sb.AppendLine(" select DISTINCT b.AccountNo[AccountNo],''[CustomerCode],a.MemberName[Member Name],d.Accountid[Account],case when st.Status=1 then 'Open' else 'Close' end[Status],b.OpenDate,case when ad.DepositType='3' then null else dn.MaturityDate end[DueDate],st.ClosingDate         ");
            sb.AppendLine(" into #AssetsTable from[13001_DepositDetails] a  \t\t\t\t\t\t\t\t\t\t\t   ");
            sb.AppendLine(" inner join[13001_DepositGeneralDetails] b on b.TransId = a.TransId\t inner join [13001_DepositNumberDetails] dn on dn.TransId = a.TransId\t\t\t\t\t\t   ");
            sb.AppendLine(" inner join [10001_GeneralInfoDetails] d on d.TransId = a.TransId  \t\t\t\t\t\t\t   ");
            sb.AppendLine(" inner join [10001_LedgerDetails] c on c.ProfitCenter = b.AccountNo and d.AccountId=c.Account  ");
            sb.AppendLine(" join [13001_AccountStatusDetails] st on st.TransId=a.TransId and st.AccountNo=b.AccountNo Join [13001_AccountTypeDetails] ad on ad.MasterId=d.AccountId ");
            sb.AppendLine(" where c.date <= '" + Todate.ToString("MM-dd-yyyy") + "' and a.MemberNo = @MemberNo and a.MemberName = @Memname ");
            // "-1" selects every branch. Any other value is handed to SqlInParams along with prms,
            // and the returned text is placed inside IN (...).
            if (Branch != "-1")
            {
                sb.AppendLine("and d.branch in (" + SqlInParams(Branch, prms) + ")");
            }
            if (Account != "-1")
            {
                sb.AppendLine("and d.Accountid in (" + SqlInParams(Account, prms) + ")");
            }
            // An empty Status leaves deposits and loans of every status.
            if (Status != string.Empty)
            {
                sb.AppendLine("and st.Status in (" + SqlInParams(Status, prms) + ")");
            }
            // UNION ALL takes its column names from the first select. So MemberShipNo lands in
            // AccountNo and RowId lands in [Member Name], and these rows join the ledger on those
            // values later.
            sb.AppendLine(" union all ");
            // A member with a matching latest share closing shows 'Share Closed', and every other
            // member shows 'Open'.
            sb.AppendLine(" select DISTINCT MemberShipNo[Member No],isnull(c.CustomerCode,'')[CustomerCode],c.RowId[Member Name],sc.ShareAccount[Account],Case when Isnull(mm.MemberNo,'')='' then 'Open' else 'Share Closed' end [Status],c.PurchaseDate as OpenDate,null DueDate,null ClosingDate   ");
            sb.AppendLine(" from       [130001_MemberShipDetails] c \t  ");
            sb.AppendLine(" inner join [10001_GeneralInfoDetails] d on d.TransId = c.TransId    ");
            sb.AppendLine(" inner join [10001_TransIDDetails] t on t.TransId = c.TransId    ");
            sb.AppendLine("  left join  #TempMemShareClosing mm on mm.MemberNo=MemberShipNo and mm.CustomerCode=c.CustomerCode and mm.rownumber=1 ");
            // For each MasterId and Category, this keeps only the row with the latest WEF on or
            // before Todate, which is the share account in effect on that date.
            sb.AppendLine(" inner join \t(Select ShareAccount,aa.MasterId,aa.Category,aa.WEF from [10001_CategoryAcctDetails] aa where aa.WEF=(select max(a1.WEF) from [10001_CategoryAcctDetails] a1 where a1.MasterId=aa.MasterId and a1.Category=aa.Category and a1.WEF <= '" + Todate.ToString("MM-dd-yyyy") + "')  ");
            sb.AppendLine(" )\tsc\t\ton sc.Category =c.Category and sc.MasterId = d.Branch and sc.WEF <= '" + Todate.ToString("MM-dd-yyyy") + "'   ");
            // Membership rows whose Executive is '2' are left out.
            sb.AppendLine("  where d.date <= '" + Todate.ToString("MM-dd-yyyy") + "'  and MemberShipNo= @MemberNo  and c.RowId = @Memname and ISNULL(Executive,'')<>'2'   ");
            // Membership rows take the branch and account filters but never the status filter,
            // because their status comes from the share-closing lookup.
            if (Branch != "-1")
            {
                sb.AppendLine("and d.branch in (" + SqlInParams(Branch, prms) + ")");
            }
            if (Account != "-1")
            {
                sb.AppendLine("and sc.ShareAccount in (" + SqlInParams(Account, prms) + ")");
            }
            // This table spells its column [Memeber Name], and #tt2 reads it by that exact
            // spelling. Rename both together.
            sb.AppendLine("\tselect DISTINCT b.AccountNo[Member No],a.AccountId[Memeber Name],b.LoanType[Account]          ");
            sb.AppendLine("\t,b.AccountNo [AccountNo], case when st.Status=1 then 'Open' else 'Close' end[LStatus]   ");
            sb.AppendLine(" ,b.LoanDate as OpenDate,  ");
            // The due date depends on EMIType. For example, Tenure 10 with EMIType 1 adds 70 days
            // to LoanDate, and Tenure 4 with EMIType 3 adds 12 months. Type 7 counts months from
            // the day before LoanDate, and any other type adds Tenure months to EMIDate.
            sb.AppendLine(" case when b.EMIType=1 then dateadd(D,(b.Tenure*7),b.LoanDate)     ");
            sb.AppendLine(" \twhen b.EMIType=2  then dateadd(M,(b.Tenure),b.LoanDate)     ");
            sb.AppendLine(" \twhen b.EMIType = 3  then dateadd(M, (b.Tenure * 3), b.LoanDate)    ");
            sb.AppendLine(" \twhen b.EMIType = 4  then dateadd(M, (b.Tenure* 6), b.LoanDate)   ");
            sb.AppendLine(" \twhen b.EMIType = 5  then dateadd(M, (b.Tenure * 12), b.LoanDate)    ");
            sb.AppendLine(" \twhen b.EMIType = 6  then dateadd(D, (b.Tenure * 15), b.LoanDate)   ");
            sb.AppendLine(" \twhen b.EMIType = 7  then dateadd(M, (b.Tenure), dateadd(d, -1, b.LoanDate))  ");
            sb.AppendLine(" \telse dateadd(M, (b.Tenure), b.EMIDate) end[DueDate]   ");
            sb.AppendLine(" ,st.ClosingDate   ");
            sb.AppendLine("    into #LiabilitiesTable from[10001_GeneralInfoDetails] a  \t\t\t  ");
            sb.AppendLine("\tinner join [13001_LoanGeneralDetails] b on b.TransId = a.TransId\t\t\t\t\t\t\t  ");
            sb.AppendLine("\tinner join [10001_LedgerDetails] c on c.ProfitCenter = b.AccountNo and b.LoanType=c.Account   ");
            sb.AppendLine("    join [13001_AccountStatusDetails] st on st.TransId=a.TransId and st.AccountNo=b.AccountNo");
            sb.AppendLine(" where c.date <= '" + Todate.ToString("MM-dd-yyyy") + "'   and b.MemberNo = @MemberNo and a.AccountId = @Memname");
            if (Branch != "-1")
            {
                sb.AppendLine("and a.branch in (" + SqlInParams(Branch, prms) + ")");
            }
            if (Account != "-1")
            {
                sb.AppendLine("and b.LoanType in (" + SqlInParams(Account, prms) + ")");
            }
            if (Status != string.Empty)
            {
                sb.AppendLine("and st.Status in (" + SqlInParams(Status, prms) + ")");
            }
            // Asset balances are Credit minus Debit, and rows marked 'Share Closed' are forced to
            // 0. rnk numbers the grouped rows in ProfitCenter order.
            sb.AppendLine("\tselect ms.AccountNo[Member No],[Member Name],dbo.getnamebyid(l.Account)Account,[AccountNo],Case when Isnull(Status,'')='Share Closed' then 0 else sum(l.Credit-l.Debit) end [Balance],OpenDate,DueDate,ClosingDate,                                  ");
            sb.AppendLine("\tROW_NUMBER() over(order by l.ProfitCenter) as rnk,[Status],[CustomerCode] into #tt1 from  [10001_LedgerDetails] l  \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t");
            sb.AppendLine("\tinner join #AssetsTable ms on l.ProfitCenter=ms.AccountNo and l.Account=ms.Account where l.date <= '" + Todate.ToString("MM-dd-yyyy") + "' group by  ms.AccountNo,ms.[Member Name], l.Account, l.ProfitCenter ,[Status],[CustomerCode],OpenDate,DueDate,ClosingDate \t\t");
            // Liability balances are Debit minus Credit, so a loan that is owed shows as positive.
            sb.AppendLine("\t/*having sum(l.Credit-l.Debit)>0*/ select ms.AccountNo[Member No],[Memeber Name],dbo.getnamebyid(l.Account)Account,[AccountNo],sum(l.Debit-l.Credit)[Balance], \t");
            sb.AppendLine("\tROW_NUMBER() over(order by l.ProfitCenter) as rnk,[LStatus],OpenDate,DueDate,ClosingDate into #tt2 from  [10001_LedgerDetails] l\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t");
            sb.AppendLine("\tinner join #LiabilitiesTable ms on l.ProfitCenter=ms.AccountNo and l.Account=ms.Account\twhere l.date <= '" + Todate.ToString("MM-dd-yyyy") + "'\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t");
            sb.AppendLine("\tgroup by  ms.AccountNo,[Memeber Name], l.Account, l.ProfitCenter,[LStatus],OpenDate,DueDate,ClosingDate  /*having sum(l.Debit-l.Credit)>0*/\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t");
            // When CustomerCode is not empty, it is appended to the account name after ' - '.
            sb.AppendLine("\tselect a.Account[Assets],dbo.getnamebyid(a.AccountNo)+case when [CustomerCode]<>'' then ' - '+[CustomerCode] else '' end[AccountNo], ");
            sb.AppendLine("\ta.OpenDate[Ast.OpenDate],\ta.DueDate[Ast.DueDate],a.ClosingDate[Ast.ClosingDate], ");
            sb.AppendLine("\ta.Balance,a.Status,b.Account[Liabilities]\t ");
            // Assets and liabilities are paired only by rnk. Row n of each list sits side by side,
            // and the longer list leaves nulls on the other side.
            sb.AppendLine("\t,dbo.getnamebyid(b.AccountNo)[Account No],b.OpenDate[Lia.OpenDate],\tb.DueDate[Lia.DueDate],b.ClosingDate[Lia.ClosingDate],b.Balance[Balances],b.LStatus[ Status] from #tt1 a full outer join #tt2 b on a.rnk=b.rnk ");
            // If the batch fails before this line, the temporary tables remain until the session
            // ends.
            sb.AppendLine("\tdrop table #tt1 drop table #tt2  drop table #AssetsTable  drop table #LiabilitiesTable   drop table #TempMemShareClosing\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t");

            // The final select is the only statement in the batch that returns rows. prms carries
            // the member parameters plus any that SqlInParams appended.
            DataTable dt = objTTCC.GetDataTableUsingParams(sb.ToString(), prms.ToArray());
            dsMemberBalances.Tables.Add(dt);
            return dsMemberBalances;
        }

    }
}
