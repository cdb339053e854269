/*
 * Builds and runs one SQL batch for the loan balance report and returns its result table in a new
 * DataSet. ReportType picks one of three report shapes: "Balance With Opening", "Between Date
 * Balances Report", or any other value. IsSingle then picks per-account detail rows or
 * per-loan-type totals. The filter lists are turned into parameters through SqlInParams, which
 * names them from the current size of prms, so all of them share the one list. The dates are
 * written into the text as MM-dd-yyyy literals.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Data;
using System.Net.Http;
using System.Net.Http.Headers;
using TestWebApi;
using Newtonsoft.Json;
using Entities;

namespace BRAROLIO
{
   public partial class ReportController
    {



       /// <summary>
       /// Apart from FromDate, Todate and ReportType, only some arguments are read, depending on
       /// the branch. The detail branches of the first two report types read only LoanType, as one
       /// value. The summary branches read Branch, Directors and LoanType together with their
       /// "select all" flags. The last report type also reads City, sCity, Open and close. A list
       /// value of "-1" means no filter for that list.
       /// </summary>
       public DataSet RetriveLoanBalancesReportNew(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string LoanType, bool sLoanType, bool IsSingle, string Directors, bool sDirectors, string City, bool sCity, string ReportType, bool Open, bool close)
       {
           DataSet ds = new DataSet();

           System.Text.StringBuilder sb = new System.Text.StringBuilder();
           List<SqlParameter> prms = new List<SqlParameter>();


           // The ReportType strings are compared exactly, with case and spacing, so any other text
           // falls through to the last branch.
           if (ReportType == "Balance With Opening")
           {
               // In detail mode LoanType holds a single loan type, which is bound once as
               // @LoanType and used in every subquery.
               if (IsSingle)
               {
                   // Trim('\'') removes surrounding quotes, so "'12'" and "12" bind the same
                   // value.
                   prms.Add(new SqlParameter("@LoanType", LoanType.Trim('\'')));
                   sb.AppendLine("select  LoanDate,dbo.GetNameById(LoanType)[LoanType],dbo.GetNameById(MemberNo)[MemberNo],dbo.GetNameById(c.Project)MemberName,b.LoanAmount,                                                       ");

                   sb.AppendLine("dbo.GetNameById(c.profitcenter)[AccountNo],dbo.GetNameById(b.Director)  Director ,dbo.GetNameById(ma.City)[Village],dbo.GetNameById(ma.Address4)[Mandal],ma.Address1,ma.Address2,ma.Address3,  								");

                   // Each of the three correlated subqueries sums the ledger rows that share the
                   // outer row's profitcenter and Project for @LoanType. The opening subquery
                   // takes rows dated before FromDate. The debit and credit subqueries take rows
                   // from FromDate through Todate. isnull turns "no rows" into 0.
                   sb.AppendLine("isnull((select sum(isnull(ll.Debit,0)-isnull(ll.Credit,0))[Balance] from [10001_ledgerdetails] ll	");

                   sb.AppendLine("where c.profitcenter=ll.profitcenter and c.Project=ll.Project 										");

                   sb.AppendLine("and  ll.date < '" + FromDate.ToString("MM-dd-yyyy") + "'  and ll.Account=@LoanType  ),0)[Opening Balance]						");

                   sb.AppendLine(",isnull((select sum(isnull(ll.Credit,0))[Credit] from [10001_ledgerdetails] ll						");

                   sb.AppendLine("where c.profitcenter=ll.profitcenter and c.Project=ll.Project 										");

                   sb.AppendLine("and  ll.date >= '" + FromDate.ToString("MM-dd-yyyy") + "' and ll.date <= '" + Todate.ToString("MM-dd-yyyy") + "'  and ll.Account=@LoanType ),0)[Credit]	");
                   sb.AppendLine(",isnull((select sum(isnull(ll.Debit,0))[Debit] from [10001_ledgerdetails] ll						");

                   sb.AppendLine("where c.profitcenter=ll.profitcenter and c.Project=ll.Project 										");

                   sb.AppendLine("and  ll.date >= '" + FromDate.ToString("MM-dd-yyyy") + "' and ll.date <= '" + Todate.ToString("MM-dd-yyyy") + "'  and ll.Account =@LoanType),0)[Debit]	");
                   // "select ... into #tt" creates the temporary table and returns no rows. The
                   // batch's only result set is the final select, so the later steps must stay in
                   // this order.
                   sb.AppendLine("into #tt 																					");

                   // Ledger rows are joined to the loan on profitcenter = AccountNo and account =
                   // loantype, so only postings to the loan's own account are counted.
                   sb.AppendLine("from [10001_ledgerdetails] c inner join [13001_LoanGeneralDetails] b on c.profitcenter = b.AccountNo and c.account=b.loantype inner join [10001_GeneralInfoDetails]  g   on  c.TransId=g.TransId 															");
                   sb.AppendLine("inner join [10001_TransIDDetails] td on td.TransId=c.TransId left join [10001_AddressInfoDetails] ma on   ma.MasterName =c.Project						");
                   // The outer rows have no date limit, so every account with any posting of this
                   // loan type produces a row. The filter at the end removes the empty ones.
                   sb.AppendLine("   where c.Account =@LoanType ");


                   // Grouping on the loan, member, director and address columns yields one row per
                   // account and member. The subqueries are evaluated once per group.
                   sb.AppendLine("group by LoanDate,LoanType,MemberNo,c.Project, c.profitcenter,b.Director,b.LoanAmount ,ma.City,ma.Address1,ma.Address2,ma.Address3,ma.Address4   			                                            ");
                   sb.AppendLine("select LoanDate,[LoanType],[MemberNo],[MemberName],[AccountNo],LoanAmount,Director ,Village,[Mandal],Address1,Address2,Address3,[Opening Balance],[Debit],[Credit],		 									");
                   // The Balance is always non-negative. Example: opening 1000, debit 200 and
                   // credit 500 give abs(1200-500) = 700. Opening -100, debit 50 and credit 20
                   // give abs(50-(100+20)) = 70.
                   sb.AppendLine("case when [Opening Balance]>0 then abs(([Opening Balance]+Debit)-abs(Credit)) else abs(Debit-(abs([Opening Balance])+abs(Credit))) end [Balance] ");
                   sb.AppendLine("into #tt1 from #tt ");
                   // A row is kept when any of Balance, Opening Balance, Credit or Debit rounds to
                   // above zero. Accounts that are zero throughout are dropped.
                   sb.AppendLine("select * from #tt1  where (Round([Balance],0)>0 or Round([Opening Balance],0)>0 or Round([Credit],0)>0 or Round([Debit],0)>0)  ");
                   // The sort key zero-pads the account number so its numeric part sorts by value.
                   // If the first character is a letter, it is kept and the rest is padded to 9
                   // digits, so "A12" becomes "A000000012". Otherwise the whole value is padded to
                   // 10, so "345" becomes "0000000345".
                   sb.AppendLine("order by case when left([AccountNo],1) like '%[A-Za-z]%' then left([AccountNo],1) + right('0000000000'  + 		");
                   sb.AppendLine("substring([AccountNo],2,len([AccountNo]) - 1), 9) else right('0000000000' + [AccountNo], 10) end  			 ");
                   // The temporary tables are dropped at the end of the same batch that created
                   // them.
                   sb.AppendLine("drop table #tt  drop table #tt1									                      				    ");
               }
               else
               {
                   // The summary gives one row per loan type, with the net debit minus credit of
                   // all its postings up to Todate. It has no opening figure and no status
                   // condition, even though the status table is joined.
                   sb.AppendLine(" select dbo.GetNameById(b.LoanType)LoanType,sum(isnull(a.Debit,0)-isnull(a.Credit,0))[Balance] ");
                   sb.AppendLine(" from [10001_LedgerDetails] a  ");
                   sb.AppendLine(" inner join [13001_LoanGeneralDetails] b on a.ProfitCenter = b.AccountNo and a.account=b.loantype   ");
                   sb.AppendLine(" inner join [10001_GeneralInfoDetails]  c  ");
                   sb.AppendLine(" on  b.TransId=c.TransId ");
                   sb.AppendLine(" inner join [10001_TransIDDetails] t on t.TransId=a.TransId  inner join [13001_AccountStatusDetails] ac on ac.TransId=b.TransId ");
                   // Only the date portion of Todate is written, as a MM-dd-yyyy literal compared
                   // with a.date.
                   sb.AppendLine(" where a.date <= '" + Todate.ToString("MM-dd-yyyy") + "'  ");
                   // Each list condition is added only when its list is not "-1". SqlInParams
                   // appends one parameter per comma-separated value and returns the "@pN" names
                   // placed inside in(...).
                   if (Branch != "-1")
                   {
                       sb.AppendLine("and c.branch in (" + SqlInParams(Branch, prms) + ")");
                   }
                   // The director and loan type lists are skipped either when their "select all"
                   // flag is set or when the list is "-1". The branch list is checked only against
                   // "-1".
                   if (!sDirectors && Directors != "-1")
                   {
                       sb.AppendLine("and b.Director in (" + SqlInParams(Directors, prms) + ")");
                   }
                   if (!sLoanType && LoanType != "-1")
                   {
                       sb.AppendLine("and b.LoanType in (" + SqlInParams(LoanType, prms) + ")");
                   }
                   // Results are grouped by the loan type id but ordered by its display name from
                   // dbo.GetNameById.
                   sb.AppendLine(" group by b.LoanType  ");
                   sb.AppendLine(" order by dbo.GetNameById(b.LoanType)");





               }
           }
           else if (ReportType == "Between Date Balances Report")
           {

               // This detail view uses only the member name, account, opening, credit, debit and
               // balance columns. It takes no loan, address or director joins.
               if (IsSingle)
               {
                   prms.Add(new SqlParameter("@LoanType", LoanType.Trim('\'')));
                   sb.AppendLine("	select  dbo.GetNameById(c.Project)MemberName,                                                       ");

                   sb.AppendLine("	dbo.GetNameById(c.profitcenter)[AccountNo],  								");

                   sb.AppendLine("	isnull((select sum(isnull(ll.Debit,0)-isnull(ll.Credit,0))[Balance] from [10001_ledgerdetails] ll	");

                   sb.AppendLine("	where c.profitcenter=ll.profitcenter and c.Project=ll.Project 										");

                   sb.AppendLine("	and  ll.date < '" + FromDate.ToString("MM-dd-yyyy") + "'  and ll.Account=@LoanType  ),0)[Opening Balance]						");

                   sb.AppendLine("	,isnull((select sum(isnull(ll.Credit,0))[Credit] from [10001_ledgerdetails] ll						");

                   sb.AppendLine("	where c.profitcenter=ll.profitcenter and c.Project=ll.Project 										");

                   sb.AppendLine("	and  ll.date >= '" + FromDate.ToString("MM-dd-yyyy") + "' and ll.date <= '" + Todate.ToString("MM-dd-yyyy") + "'  and ll.Account=@LoanType ),0)[Credit]	");

                   sb.AppendLine("	,isnull((select sum(isnull(ll.Debit,0))[Debit] from [10001_ledgerdetails] ll						");

                   sb.AppendLine("	where c.profitcenter=ll.profitcenter and c.Project=ll.Project 										");

                   sb.AppendLine("	and  ll.date >= '" + FromDate.ToString("MM-dd-yyyy") + "' and ll.date <= '" + Todate.ToString("MM-dd-yyyy") + "'  and ll.Account =@LoanType),0)[Debit]	");
                   sb.AppendLine("	into #tt 																					");

                   // Only the transaction-id join limits the outer ledger rows, so every account
                   // posted to @LoanType at any date is a candidate.
                   sb.AppendLine("	from [10001_ledgerdetails] c  																					");
                   sb.AppendLine("	inner join [10001_TransIDDetails] td on td.TransId=c.TransId								");
                   sb.AppendLine(" where   c.Account =@LoanType ");


                   // The having clause keeps accounts whose net of all their postings to this loan
                   // type, at any date, is not zero.
                   sb.AppendLine("	group by c.Project, c.profitcenter having(sum(isnull(c.Debit,0)-isnull(c.Credit,0)))<>0 			                                            ");
                   sb.AppendLine("	select [MemberName],[AccountNo],[Opening Balance],[Credit],[Debit],		 									");
                   // Same non-negative balance formula as the opening report: opening 1000, debit
                   // 200 and credit 500 give 700.
                   sb.AppendLine("	case when [Opening Balance]>0 then abs(([Opening Balance]+Debit)-abs(Credit)) else abs(Debit-(abs([Opening Balance])+abs(Credit))) end [Balance] ");

                   // There is no second temporary table, so the result is read directly from #tt
                   // with the same zero-padded account ordering.
                   sb.AppendLine("	from #tt order by case when left([AccountNo],1) like '%[A-Za-z]%' then left([AccountNo],1) + right('0000000000'  + 		");
                   sb.AppendLine("	substring([AccountNo],2,len([AccountNo]) - 1), 9) else right('0000000000' + [AccountNo], 10) end  			 ");
                   // #tt is dropped after the final select in the same batch.
                   sb.AppendLine("	drop table #tt 									                      				    ");
               }
               else
               {
                   // This is the same per-loan-type summary as the first report, with two
                   // differences: only accounts with Status=1 are included, and groups with a zero
                   // net are removed.
                   sb.AppendLine(" select dbo.GetNameById(b.LoanType)LoanType,sum(isnull(a.Debit,0)-isnull(a.Credit,0))[Balance] ");
                   sb.AppendLine(" from [10001_ledgerdetails]a  ");
                   sb.AppendLine(" inner join [13001_LoanGeneralDetails] b on a.profitcenter = b.AccountNo and a.account=b.loantype   ");
                   sb.AppendLine(" inner join [10001_GeneralInfoDetails]  c  ");
                   sb.AppendLine(" on  b.TransId=c.TransId ");
                   sb.AppendLine(" inner join [10001_TransIDDetails] t on t.TransId=a.TransId  inner join [13001_AccountStatusDetails] ac on ac.TransId=b.TransId ");
                   sb.AppendLine(" where a.date <= '" + Todate.ToString("MM-dd-yyyy") + "'  and ac.Status=1 ");
                   if (Branch != "-1")
                   {
                       sb.AppendLine("and c.branch in (" + SqlInParams(Branch, prms) + ")");
                   }
                   if (!sDirectors && Directors != "-1")
                   {
                       sb.AppendLine("and b.Director in (" + SqlInParams(Directors, prms) + ")");
                   }
                   if (!sLoanType && LoanType != "-1")
                   {
                       sb.AppendLine("and b.LoanType in (" + SqlInParams(LoanType, prms) + ")");
                   }
                   sb.AppendLine(" group by b.LoanType  ");
                   // Loan types whose postings net to exactly zero are left out.
                   sb.AppendLine("having(sum(isnull(a.Debit,0)-isnull(a.Credit,0)))<>0");
                   sb.AppendLine(" order by dbo.GetNameById(b.LoanType)");

               }
           }
           else
           {
               // This branch covers every ReportType other than the two named ones, including an
               // empty or null ReportType.
               if (IsSingle)
               {
                   prms.Add(new SqlParameter("@LoanType", LoanType.Trim('\'')));

                   sb.AppendLine(" Select    b.LoanDate,dbo.GetNameById(b.MemberNo)[MemberNo],dbo.GetNameById( c.AccountId)[Memebername],  ");
                   sb.AppendLine(" 		  dbo.GetNameById(a.ProfitCenter)[AccountNo],dbo.GetNameById(b.LoanType)LoanType, 				 ");
                   // Total Balance is Tenure*EMI minus the opening pending principal and interest,
                   // the credits to the loan account, and the credits posted to other accounts
                   // under the same account number. Example: 12*1000 - (0+0+3000+500) = 8500.
                   sb.AppendLine(" 		  (sum(isnull(a.Debit,0))-sum(isnull(a.Credit,0)))[Balance],(((b.Tenure)*(b.EMI))-				 ");
                   sb.AppendLine(" 		  (((isnull(ob.PrinciplePending,0))+(isnull(ob.IntesestPending,0))+ sum(isnull(a.Credit,0))+	 ");
                   sb.AppendLine(" 		  isnull((select sum(aqa.Credit) from [10001_LedgerDetails] aqa 								 ");
                   sb.AppendLine(" 		  where aqa.Account<>b.LoanType and aqa.ProfitCenter=b.AccountNo),0)))) [Total Balance] ,		 ");
                   sb.AppendLine(" 		  dbo.getnamebyid(b.Director)Director, maa.Address1,maa.Address2,maa.Address3,maa.Mobile1,		 ");
                   sb.AppendLine(" 		  dbo.GetNameById( maa.City)[City],dbo.getnamebyid(maa.District)District,						 ");
                   sb.AppendLine(" 		  dbo.getnamebyid(maa.Address4)Mandal,dbo.getnamebyid(maa.State)[State]							 ");
                   // DueDate adds the tenure to EMIDate, with the step set by EMIType. Type 1 adds
                   // Tenure*7 days, so Tenure 10 adds 70 days. Types 2, 3, 4 and 5 add Tenure
                   // times 1, 3, 6 and 12 months. Type 6 adds Tenure*15 days. Type 7 counts months
                   // from LoanDate. Any other type adds Tenure months.
                   sb.AppendLine(" ,case when b.EMIType=1 then dateadd(D,(b.Tenure*7),b.EMIDate) ");
                   sb.AppendLine("	when b.EMIType=2  then dateadd(M,(b.Tenure),b.EMIDate)  ");
                   sb.AppendLine("	when b.EMIType = 3  then dateadd(M, (b.Tenure * 3), b.EMIDate)  ");
                   sb.AppendLine("	when b.EMIType = 4  then dateadd(M, (b.Tenure * 6), b.EMIDate)  ");
                   sb.AppendLine("	when b.EMIType = 5  then dateadd(M, (b.Tenure * 12), b.EMIDate) ");
                   sb.AppendLine("	when b.EMIType = 6  then dateadd(D, (b.Tenure * 15), b.EMIDate) ");
                   sb.AppendLine("	when b.EMIType = 7  then dateadd(M, (b.Tenure), b.LoanDate) ");
                   sb.AppendLine("	else dateadd(M, (b.Tenure), b.EMIDate) end[DueDate]");

                   sb.AppendLine(" 																									");
                   sb.AppendLine(" FROM      [10001_LedgerDetails] a  																");
                   sb.AppendLine(" join      [13001_LoanGeneralDetails] b on a.ProfitCenter = b.AccountNo and a.account=b.loantype   ");
                   sb.AppendLine(" join      [10001_GeneralInfoDetails]  c   on  b.TransId=c.TransId  								");
                   // The opening details table is left-joined, so loans without an opening row
                   // still appear, with 0 pending amounts from isnull.
                   sb.AppendLine(" left join [13001_LoanOpeningDetails] ob on ob.TransId=b.TransId  								");
                   sb.AppendLine(" join      [10001_TransIDDetails] t on t.TransId=a.TransId  										");
                   sb.AppendLine(" join      [13001_AccountStatusDetails] ac on ac.TransId=b.TransId 								");
                   // The address is matched on the customer's AccountId. Loans without an address
                   // row keep null address columns unless a city filter is applied.
                   sb.AppendLine(" left join [10001_AddressInfoDetails] maa on maa.MasterName=c.AccountId 							");
                   // Detail rows here are limited to @LoanType and to postings up to Todate. The
                   // other filters are added below.
                   sb.AppendLine(" where a.date <= '" + Todate.ToString("MM-dd-yyyy") + "' and b.LoanType =@LoanType   ");
                   if (Branch != "-1")
                   {
                       sb.AppendLine("and c.branch in (" + SqlInParams(Branch, prms) + ")");
                   }
                   if (!sDirectors && Directors != "-1")
                   {
                       sb.AppendLine("and b.Director in (" + SqlInParams(Directors, prms) + ")");
                   }
                   // The city filter compares maa.City, so once it is applied, loans without an
                   // address row are excluded.
                   if (!sCity && City != "-1")
                   {
                       sb.AppendLine("and maa.City in (" + SqlInParams(City, prms) + ")");
                   }
                   // Open adds Status=1 and close adds Status=0. When neither is set, accounts of
                   // every status are listed.
                   if (Open)
                   {
                       sb.AppendLine("and ac.Status=1 ");
                   }
                   if (close)
                   {
                       sb.AppendLine("and ac.Status=0 ");
                   }
                   // Every non-aggregated column in the select must appear in this group by list.
                   // Adding a column to the select means adding it here too.
                   sb.AppendLine(" group by  b.LoanDate,maa.City,b.LoanType, b.MemberNo, c.AccountId,                                           ");
                   sb.AppendLine("           a.ProfitCenter,b.LoanAmount,b.Tenure,b.EMI,ob.PrinciplePending,ob.IntesestPending ,b.AccountNo,	  ");
                   sb.AppendLine(" 		  maa.Address1,maa.Address2,maa.Address3,maa.District,maa.Mobile1,maa.Address4,maa.State,b.Director, b.EMIType,b.Tenure,b.EMIDate	  ");

                   // Accounts whose postings net to zero up to Todate are dropped.
                   sb.AppendLine(" having    ((sum(isnull(a.Debit,0))-sum(isnull(a.Credit,0))))<>0 											  ");
                   // There is no temporary table here, so the padding sort is applied to the
                   // account name from dbo.GetNameById. Example: "A12" sorts as "A000000012".
                   sb.AppendLine(" order by case when left(dbo.GetNameById(a.ProfitCenter),1) like '%[A-Za-z]%' 								  ");
                   sb.AppendLine(" then left(dbo.GetNameById(a.ProfitCenter),1) + right('0000000000'  + 										  ");
                   sb.AppendLine(" substring(dbo.GetNameById(a.ProfitCenter),2,len(dbo.GetNameById(a.ProfitCenter)) - 1), 9)					  ");
                   sb.AppendLine(" else right('0000000000' + dbo.GetNameById(a.ProfitCenter), 10) end 										  ");

               }
               else
               {

                   // This is the per-loan-type summary for the remaining report types. The status
                   // conditions come from close and Open.
                   sb.AppendLine(" select dbo.GetNameById(b.LoanType)LoanType,sum(isnull(a.Debit,0)-isnull(a.Credit,0))[Balance] ");
                   sb.AppendLine(" from [10001_ledgerdetails]a  ");
                   sb.AppendLine(" inner join [13001_LoanGeneralDetails] b on a.profitcenter = b.AccountNo and a.account=b.loantype   ");
                   sb.AppendLine(" inner join [10001_GeneralInfoDetails]  c  ");
                   sb.AppendLine(" on  b.TransId=c.TransId ");
                   sb.AppendLine(" inner join [10001_TransIDDetails] t on t.TransId=a.TransId  inner join [13001_AccountStatusDetails] ac on ac.TransId=b.TransId ");
                   // If close is not set, the query is limited to active accounts (Status=1). If
                   // close is set, this condition is left out and the close check below adds
                   // Status=0 instead.
                   sb.AppendLine(" where a.date <= '" + Todate.ToString("MM-dd-yyyy") + "'" + (close ? " " : "  and ac.Status=1 "));
                   if (Branch != "-1")
                   {
                       sb.AppendLine("and c.branch in (" + SqlInParams(Branch, prms) + ")");
                   }
                   if (!sDirectors && Directors != "-1")
                   {
                       sb.AppendLine("and b.Director in (" + SqlInParams(Directors, prms) + ")");
                   }
                   if (!sLoanType && LoanType != "-1")
                   {
                       sb.AppendLine("and b.LoanType in (" + SqlInParams(LoanType, prms) + ")");
                   }
                   if (Open)
                   {
                       sb.AppendLine("and ac.Status=1 ");
                   }
                   // Together with the text added earlier, close yields closed accounts only. Open
                   // repeats the Status=1 condition.
                   if (close)
                   {
                       sb.AppendLine("and ac.Status=0 ");
                   }
                   sb.AppendLine(" group by b.LoanType  ");
                   sb.AppendLine("having(sum(isnull(a.Debit,0)-isnull(a.Credit,0)))<>0");
                   sb.AppendLine(" order by dbo.GetNameById(b.LoanType)");
               }
           }

           // The batch text and every collected parameter are passed together, because the text
           // refers to @LoanType and the @pN names by name.
           DataTable dt = objTTCC.GetDataTableUsingParams(sb.ToString(), prms.ToArray());

           // The DataSet returned holds this single table.
           ds.Tables.Add(dt);

           return ds;
       }
    }
}
