/*
 * Builds one SQL text for a deposit balances report, runs it and returns the rows in a DataSet.
 * The comma-separated filter lists are checked first by EnsureSqlLiteralList, because they are
 * pasted straight into IN (...) clauses. The query is then picked from a tree of cases. ReportType
 * decides between an opening-plus-movement report, a "between date" report and a plain balance as
 * of Todate. IsSingle decides between per-deposit rows and totals per deposit type. For
 * per-deposit rows, a feature entry looked up in FrmMainForm.lstFCDEnt and FrmLogin.SubModuleId
 * choose the ledger table and columns. The finished text goes to objTC.GetDataTableUsingQry in a
 * single call.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class ReportController
    {

        /// <summary>
        /// Returns a DataSet with one table, produced by one call to objTC.GetDataTableUsingQry.
        /// Branch, Directors, OperativeType, City and DepositType are raw SQL literal lists, for
        /// example "12,15" or "'A','B'", and "-1" means no filter. A true sDirectors,
        /// sOperativeType, sCity or sDepositType also drops that filter. SBranchs is never read.
        /// ReportType is compared exactly, so any other value, including null, falls through to the
        /// plain balance-as-of-Todate queries in the last else. FromDate is used only in the
        /// single-deposit opening queries.
        /// </summary>
        public DataSet RetriveDepositBalancesReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string DepositType, bool sDepositType, bool IsSingle, string Directors, bool sDirectors, string OperativeType, bool sOperativeType, string City, bool sCity, string ReportType)
        {
            DataSet ds = new DataSet();
            // Every branch appends lines to this one builder. The text may hold several statements
            // (temp table fill, select, drop), and they are sent together as one batch.
            StringBuilder strRo = new StringBuilder();

            // Branch is checked whenever it is not "-1", because every branch appends it as "in
            // (Branch)" without looking at a flag. An invalid list throws ArgumentException here,
            // before any SQL is built or sent.
            if (Branch != "-1")
            {
                EnsureSqlLiteralList(Branch, "Branch");
            }
            // The three optional lists are checked only under the same condition the query
            // builders use to append them: flag false and value not "-1". A value that would be
            // ignored is therefore never rejected.
            if (sDirectors == false && Directors != "-1")
            {
                EnsureSqlLiteralList(Directors, "Directors");
            }
            if (sOperativeType == false && OperativeType != "-1")
            {
                EnsureSqlLiteralList(OperativeType, "OperativeType");
            }
            if (sCity == false && City != "-1")
            {
                EnsureSqlLiteralList(City, "City");
            }
            // With IsSingle, the per-deposit queries append DepositType whatever sDepositType
            // says, so it is always checked then. "-1" still passes, because it matches the number
            // form of the pattern.
            if (IsSingle || (sDepositType == false && DepositType != "-1"))
            {
                EnsureSqlLiteralList(DepositType, "DepositType");
            }

            // First report type. Single mode lists each deposit with its opening balance before
            // FromDate, its credits and debits from FromDate to Todate inclusive, and its balance
            // up to Todate.
            if (ReportType == "Balance With Opening")
            {
                // Per-deposit variant. It fills temp table #tt with one row per deposit and
                // address grouping, then merges rows per deposit number into #ttt before the final
                // select.
                if (IsSingle)
                {
                    // OpenDate and MemberNo come from correlated subqueries keyed on the ledger's
                    // profitcenter, which is matched against the deposit AccountNo. The MemberNo
                    // subquery only takes rows with Status 1 and BodySerialNo 0.
                    strRo.AppendLine(" select  (select distinct dg1.OpenDate from [13001_DepositGeneralDetails] dg1                        ");
                    strRo.AppendLine(" where  dg1.Accountno=c.profitcenter)[OpenDate]									 ");
                    strRo.AppendLine(" ,(select distinct dbo.GetNameById(dd.MemberNo) from [13001_DepositDetails] dd   inner join [13001_DepositGeneralDetails] dg on dd.TransId=dg.TransId where dg.AccountNo=c.profitcenter and dd.Status=1 and dd.BodySerialNo=0)[MemberNo],dbo.GetNamebyId(c.Account)[Deposit Type]						 ");
                    strRo.AppendLine(" ,dbo.GetNameById(c.Project)MemberName, dbo.GetNameById(dg.Director)  Director ,dbo.GetNameById(ma.City)[Village],dbo.GetNameById(ma.Address4)[Mandal],ma.Address1,ma.Address2,ma.Address3 ,                                                       		 ");
                    strRo.AppendLine(" dbo.GetNameById(c.profitcenter)[Deposit No],  									 ");
                    // Opening Balance is credit minus debit over every ledger row for the same
                    // profitcenter, Project and Account dated before FromDate. The isnull turns a
                    // deposit with no earlier rows into 0 instead of NULL.
                    strRo.AppendLine(" isnull((select sum(isnull(ll.Credit,0)-isnull(ll.Debit,0))[Balance] 				 ");
                    strRo.AppendLine(" from [10001_ledgerdetails] ll	join [10001_TransIDDetails] td on td.TransId=ll.TransId								 ");
                    strRo.AppendLine(" where c.profitcenter=ll.profitcenter and c.Project=ll.Project 						 ");
                    // Dates are written as 'MM-dd-yyyy' string literals, month first, then day,
                    // then a four-digit year, and SQL Server converts them when comparing with
                    // ll.date. The opening uses a strict "<", so FromDate itself counts in the
                    // period columns, not in the opening.
                    strRo.AppendLine(" and  ll.date < '" + FromDate.ToString("MM-dd-yyyy") + "'  and ll.Account=c.Account  ),0)[Opening Balance]						 ");
                    strRo.AppendLine(" ,isnull((select sum(isnull(ll.Credit,0))[Credit] from [10001_ledgerdetails] ll	 join [10001_TransIDDetails] td on td.TransId=ll.TransId					 ");
                    strRo.AppendLine(" where c.profitcenter=ll.profitcenter and c.Project=ll.Project 						 ");
                    // Credit and Debit cover FromDate through Todate, both ends inclusive. Each
                    // nulls its own column to 0 before summing, so rows with only a debit add
                    // nothing to Credit.
                    strRo.AppendLine(" and  ll.date >= '" + FromDate.ToString("MM-dd-yyyy") + "' and ll.date <= '" + Todate.ToString("MM-dd-yyyy") + "'  and ll.Account=c.Account ),0)[Credit]	 ");
                    strRo.AppendLine(" ,isnull((select sum(isnull(ll.Debit,0))[Debit] from [10001_ledgerdetails] ll	join [10001_TransIDDetails] td on td.TransId=ll.TransId					 ");
                    strRo.AppendLine(" where c.profitcenter=ll.profitcenter and c.Project=ll.Project 						 ");
                    strRo.AppendLine(" and  ll.date >='" + FromDate.ToString("MM-dd-yyyy") + "' and ll.date <= '" + Todate.ToString("MM-dd-yyyy") + "'  and ll.Account =c.Account),0)[Debit]		                	 ");
                    // Balance is computed on its own as all credits up to Todate minus all debits
                    // up to Todate, with no lower bound. It therefore equals Opening Balance +
                    // Credit − Debit. Example: opening 100, credit 50, debit 30 gives 120.
                    strRo.AppendLine(",(isnull(isnull((select sum(isnull(ll.Credit,0))[Credit]   ");
                    strRo.AppendLine("from [10001_ledgerdetails] ll		join [10001_TransIDDetails] td on td.TransId=ll.TransId			  ");
                    strRo.AppendLine("where c.profitcenter=ll.profitcenter and c.Project=ll.Project  ");
                    strRo.AppendLine("and   ll.date <= '" + Todate.ToString("MM-dd-yyyy") + "'  and ll.Account=c.Account ),0)-  ");
                    strRo.AppendLine("isnull((select sum(isnull(ll.Debit,0))[Debit] from [10001_ledgerdetails] ll	 join [10001_TransIDDetails] td on td.TransId=ll.TransId  ");
                    strRo.AppendLine("where c.profitcenter=ll.profitcenter and c.Project=ll.Project 			   ");
                    strRo.AppendLine("and   ll.date <='" + Todate.ToString("MM-dd-yyyy") + "'  and ll.Account =c.Account),0),0))[Balance]  ");
                    // SELECT ... INTO creates #tt during this batch. The later statements in the
                    // same text read it, and the drop at the end removes it.
                    strRo.AppendLine(" into #tt 									 ");
                    strRo.AppendLine(" from [10001_ledgerdetails] c  									 ");
                    strRo.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=c.TransId					 ");
                    strRo.AppendLine(" inner join [10001_GeneralInfoDetails] d on d.TransId = c.TransId ");
                    // The address join is a left join on MasterName = Project, so deposits without
                    // an address row keep NULL village and address columns. A member with several
                    // address rows yields several #tt rows, which the #ttt step sums back per
                    // deposit.
                    strRo.AppendLine(" inner join [13001_DepositGeneralDetails] dg on dg.AccountNo=c.profitcenter  left join [10001_AddressInfoDetails] ma on   ma.MasterName =  c.Project ");
                    // DepositType is placed after "=" here rather than inside "in (...)", so a
                    // single literal is expected. Of the filters, only Branch is added in this
                    // branch; Directors, OperativeType and City are not applied.
                    strRo.AppendLine(" where  c.Account =" + DepositType + "									 ");
                    if (Branch != "-1")
                    {
                        strRo.AppendLine("and d.branch in (" + Branch + ")");
                    }
                    // Grouping includes Director and all address columns besides the deposit keys,
                    // so one deposit can produce more than one #tt row. The next statement relies
                    // on this and re-sums per Deposit No.
                    strRo.AppendLine(" group by c.Project,Project, c.profitcenter,c.Account,dg.Director ,ma.City,ma.Address1,ma.Address2,ma.Address3,ma.Address4 												 ");
                    // For each row of #tt, the amounts are replaced by the per-deposit totals from
                    // subquery b. DISTINCT then collapses rows that became identical. Rows still
                    // differing in an address column remain, each carrying the same totals.
                    strRo.AppendLine(" select distinct t.[Deposit No],t.OpenDate,t.MemberNo,t.MemberName,Director ,Village,[Mandal],Address1,Address2,Address3,b.[Opening Balance],b.Credit,b.Debit,b.[Balance] ");
                    strRo.AppendLine(" Into #ttt ");
                    strRo.AppendLine(" from #tt  t ");
                    strRo.AppendLine(" join (Select [Deposit No], ");
                    // Sums by the display Deposit No, not by the underlying id. Two deposits whose
                    // numbers show the same text would be added together.
                    strRo.AppendLine(" Sum([Opening Balance])[Opening Balance], SUm(Credit)Credit,SUm(Debit)Debit,Sum([Balance])[Balance] ");
                    strRo.AppendLine(" from  ");
                    strRo.AppendLine(" #tt ");
                    strRo.AppendLine(" Group by [Deposit No] ");
                    strRo.AppendLine(" ) b on t.[Deposit No]=b.[Deposit No] ");
                    // Keeps a deposit only if at least one of the four amounts, rounded to whole
                    // units, is above zero. Example: balance −5 with opening, credit and debit all
                    // 0 is dropped; balance −5 with credit 2 is kept.
                    strRo.AppendLine(" Select * from #ttt t  where (Round([Balance],0)>0 or Round([Opening Balance],0)>0 or Round([Credit],0)>0 or Round([Debit],0)>0) ");
                    // Sort key for deposit numbers. If the first character is a letter, the key is
                    // that letter plus the remaining characters left-padded with zeros to 9.
                    // Example: 'A123' becomes 'A000000123'. Otherwise the whole value is
                    // left-padded to 10, so '45' becomes '0000000045'. Numbers then sort
                    // numerically rather than as text.
                    strRo.AppendLine(" order by case when left(t.[Deposit No],1) like '%[A-Za-z]%' then left(t.[Deposit No],1) + right('0000000000'  +  ");
                    strRo.AppendLine(" substring(t.[Deposit No],2,len(t.[Deposit No]) - 1), 9) else right('0000000000' + t.[Deposit No], 10) end  ");
                    // Removes both temp tables at the end of the batch, so a later call on the
                    // same connection can create #tt and #ttt again.
                    strRo.AppendLine(" drop table #tt 	drop table #ttt 		 ");

                }
                else
                {

                    // Totals mode for this report type. It ignores FromDate and returns one row
                    // per deposit type: the net credit minus debit from 13001_AccountLedgerDetails
                    // up to Todate. This holds whatever SubModuleId is.
                    strRo.AppendLine(" select  dbo.GetNameById(a.AccountId)[Deposit Type],sum(isnull(c.Credit,0)-isnull(c.Debit,0))[Balance] from [13001_AccountLedgerDetails] c ");
                    strRo.AppendLine(" inner join (select  Director,operativetype,b.transid,e.MemberNo,e.MemberName,b.AccountNo,d.AccountId,d.Branch,b.OpenDate from  [13001_DepositGeneralDetails] b  ");
                    strRo.AppendLine(" inner join [10001_GeneralInfoDetails] d on d.TransId = b.TransId ");
                    // The inner join to derived table a keeps only ledger rows whose accountno and
                    // Account match a deposit with a DepositDetails row of Status 1. A deposit
                    // with several such rows would repeat its ledger amounts in the sum.
                    strRo.AppendLine(" inner join  [13001_DepositDetails] e on e.transid=b.TransId and e.Status=1) a on c.accountno=a.AccountNo and c.Account=a.AccountId ");
                    // Only the upper date bound applies. Rows dated on Todate are included because
                    // of "<=".
                    strRo.AppendLine(" where c.date <= '" + Todate.ToString("MM-dd-yyyy") + "'");
                    if (Branch != "-1")
                    {
                        strRo.AppendLine("and a.branch in (" + Branch + ")");
                    }

                    // Each optional filter is appended only when its flag is false and its value
                    // is not "-1". Each appended line starts with "and", which relies on the WHERE
                    // clause above already being present.
                    if (sDirectors == false)
                    {
                        if (Directors != "-1")
                        {
                            strRo.AppendLine("and a.Director in (" + Directors + ")");
                        }
                    }
                    if (sOperativeType == false)
                    {
                        if (OperativeType != "-1")
                        {
                            strRo.AppendLine("and a.operativetype in (" + OperativeType + ")");
                        }
                    }

                    // DepositType is a list here and goes inside "in (...)". In single mode it
                    // would be compared with "=" instead.
                    if (sDepositType == false)
                    {
                        if (DepositType != "-1")
                        {
                            strRo.AppendLine("and c.Account in (" + DepositType + ")");
                        }
                    }

                    // Grouping by AccountId alone means all branches, directors and members that
                    // pass the filters merge into one row per deposit type.
                    strRo.AppendLine(" group by a.AccountId ");
                    // Deposit types whose net is exactly zero are left out. The rows are ordered
                    // by the display name of the type, not by its id.
                    strRo.AppendLine("having(sum(isnull(c.Credit,0)-isnull(c.Debit,0)))<>0 order by dbo.GetNameById(a.AccountId)");
                }
            }
            else if (ReportType == "Between Date Balances Report")
            {
                // Between-date, per-deposit mode. The checks below are tried in order, so a set
                // feature flag takes precedence over SubModuleId.
                if (IsSingle)
                {
                    // Looks up the entry with Id 130019 in FrmMainForm.lstFCDEnt and reads its
                    // Status. When true, the query reads 10001_LedgerDetails matched on
                    // ProfitCenter instead of the account ledger table.
                    if (FrmMainForm.lstFCDEnt.Find(p => { return p.Id == 130019; }).Status)
                    {
                        // Only Todate bounds this query; FromDate is not read. It lists each
                        // active deposit with open date, member, number, type, city and net
                        // balance up to Todate.
                        strRo.AppendLine(" select  a.OpenDate,dbo.GetNameById(a.MemberNo)[MemberNo],dbo.GetNameById(a.MemberName)MemberName, ");
                        strRo.AppendLine(" dbo.GetNameById(c.ProfitCenter)[Deposit No],dbo.GetNameById(a.AccountId)[Deposit Type],dbo.GetNameById( maa.City)[City],sum(isnull(c.Credit,0)-isnull(c.Debit,0))[Balance] from [10001_LedgerDetails] c  ");
                        strRo.AppendLine(" inner join (select  Director,operativetype,b.transid,e.MemberNo,e.MemberName,b.AccountNo,d.AccountId,d.Branch,b.OpenDate from  [13001_DepositGeneralDetails] b  ");
                        strRo.AppendLine(" inner join [10001_GeneralInfoDetails] d on d.TransId = b.TransId ");
                        strRo.AppendLine(" inner join  [13001_DepositDetails] e on e.transid=b.TransId and e.Status=1) a on c.ProfitCenter=a.AccountNo and c.Account=a.AccountId ");
                        // Left join, so deposits without an address row stay in the result with a
                        // NULL City. A City filter appended below removes those rows, because NULL
                        // never matches "in (...)".
                        strRo.AppendLine(" left join [10001_AddressInfoDetails] maa on maa.MasterName=a.MemberName ");
                        strRo.AppendLine(" where c.date <= '" + Todate.ToString("MM-dd-yyyy") + "'");
                        if (Branch != "-1")
                        {
                            strRo.AppendLine("and a.branch in (" + Branch + ")");
                        }

                        if (sDirectors == false)
                        {
                            if (Directors != "-1")
                            {
                                strRo.AppendLine("and a.Director in (" + Directors + ")");
                            }
                        }
                        if (sOperativeType == false)
                        {
                            if (OperativeType != "-1")
                            {
                                strRo.AppendLine("and a.operativetype in (" + OperativeType + ")");
                            }
                        }
                        if (sCity == false)
                        {
                            if (City != "-1")
                            {
                                strRo.AppendLine("and maa.City in (" + City + ")");
                            }
                        }
                        // Added unconditionally in single mode, even when sDepositType is true,
                        // because a single deposit type is always expected.
                        strRo.AppendLine("and c.Account in (" + DepositType + ")");
                        // One row per deposit. Because City is in the grouping, a member with
                        // addresses in two cities would appear twice.
                        strRo.AppendLine(" group by a.OpenDate, a.MemberNo, a.MemberName, c.ProfitCenter,a.AccountId,maa.City ");
                        // Deposits whose net balance up to Todate is exactly zero are omitted.
                        strRo.AppendLine("having(sum(isnull(c.Credit,0)-isnull(c.Debit,0)))<>0 ");
                        // Same zero-padding sort key as above, here computed on the display name
                        // of ProfitCenter. Example: 'B7' sorts as 'B000000007'.
                        strRo.AppendLine(" order by case when left(dbo.GetNameById(c.ProfitCenter),1) like '%[A-Za-z]%' then left(dbo.GetNameById(c.ProfitCenter),1) + right('0000000000'  + ");
                        strRo.AppendLine(" substring(dbo.GetNameById(c.ProfitCenter),2,len(dbo.GetNameById(c.ProfitCenter)) - 1), 9) else right('0000000000' + dbo.GetNameById(c.ProfitCenter), 10) end ");
                    }
                    else if (FrmLogin.SubModuleId == 103)
                    {
                        // SubModuleId 103 variant. It reads 13001_AccountLedgerDetails matched on
                        // AccountNo and adds village, unit, area, monthly installment and an
                        // Open/Close status.
                        strRo.AppendLine(" select  a.OpenDate,dbo.GetNameById(a.MemberNo)[MemberNo],dbo.GetNameById(a.MemberName)MemberName, ");
                        strRo.AppendLine(" dbo.GetNameById(c.AccountNo)[Deposit No],dbo.GetNameById(a.AccountId)[Deposit Type],dbo.GetNameById( maa.City)[Village],dbo.GetNamebyID(maa.[State])[Unit],dbo.GetNamebyID(maa.District)[Area],a.[Monthly Installment],sum(isnull(c.Credit,0)-isnull(c.Debit,0))[Balance], [Status] from [13001_AccountLedgerDetails] c  ");
                        // This derived table has no Status=1 condition, so closed deposits are
                        // included. DepositDetails.status 0 is shown as 'Close' and anything else
                        // as 'Open'. A missing MonthlyInstallment shows as 0.
                        strRo.AppendLine(" inner join (select  Director,operativetype,b.transid,e.MemberNo,e.MemberName,b.AccountNo,d.AccountId,d.Branch,b.OpenDate,isnull(dn.MonthlyInstallment,0)[Monthly Installment], case when e.status=0 then 'Close' else 'Open' end [Status] from  [13001_DepositGeneralDetails] b  ");
                        strRo.AppendLine(" inner join [10001_GeneralInfoDetails] d on d.TransId = b.TransId inner join [13001_DepositNumberDetails] dn on dn.TransId = b.TransId  ");
                        // The inner join to 13001_DepositNumberDetails drops any deposit that has
                        // no row there.
                        strRo.AppendLine(" inner join  [13001_DepositDetails] e on e.transid=b.TransId ) a on c.accountno=a.AccountNo and c.Account=a.AccountId ");
                        strRo.AppendLine(" left join [10001_AddressInfoDetails] maa on maa.MasterName=a.MemberName ");
                        strRo.AppendLine(" where c.date <= '" + Todate.ToString("MM-dd-yyyy") + "'");
                        if (Branch != "-1")
                        {
                            strRo.AppendLine("and a.branch in (" + Branch + ")");
                        }

                        if (sDirectors == false)
                        {
                            if (Directors != "-1")
                            {
                                strRo.AppendLine("and a.Director in (" + Directors + ")");
                            }
                        }
                        if (sOperativeType == false)
                        {
                            if (OperativeType != "-1")
                            {
                                strRo.AppendLine("and a.operativetype in (" + OperativeType + ")");
                            }
                        }
                        if (sCity == false)
                        {
                            if (City != "-1")
                            {
                                strRo.AppendLine("and maa.City in (" + City + ")");
                            }
                        }
                        strRo.AppendLine("and c.Account in (" + DepositType + ")");
                        // Status and Monthly Installment are in the grouping, so a deposit with
                        // two DepositDetails rows of different status produces two balance rows.
                        strRo.AppendLine(" group by a.OpenDate,a.[Status], a.MemberNo, a.MemberName, c.AccountNo,a.AccountId,maa.City,a.[Monthly Installment],maa.[State],maa.District ");
                        strRo.AppendLine("having(sum(isnull(c.Credit,0)-isnull(c.Debit,0)))<>0 ");
                        strRo.AppendLine(" order by case when left(dbo.GetNameById(c.AccountNo),1) like '%[A-Za-z]%' then left(dbo.GetNameById(c.AccountNo),1) + right('0000000000'  + ");
                        strRo.AppendLine(" substring(dbo.GetNameById(c.AccountNo),2,len(dbo.GetNameById(c.AccountNo)) - 1), 9) else right('0000000000' + dbo.GetNameById(c.AccountNo), 10) end ");
                    }
                    else if (FrmLogin.SubModuleId == 101)
                    {
                        // SubModuleId 101 variant. It builds the same text as the final else
                        // below, so both share one behaviour.
                        strRo.AppendLine("	select  dbo.GetNameById(c.Project)MemberName,                                                       ");
                        strRo.AppendLine("	dbo.GetNameById(c.profitcenter)[Deposit No],  									");
                        strRo.AppendLine("	isnull((select sum(isnull(ll.Credit,0)-isnull(ll.Debit,0))[Balance] from [10001_ledgerdetails] ll	");
                        strRo.AppendLine("	where c.profitcenter=ll.profitcenter and c.Project=ll.Project 						");
                        // DepositType is concatenated after "=" in each subquery and in the WHERE,
                        // so one literal is expected. None of the Branch, Director, OperativeType
                        // or City filters are added in this query.
                        strRo.AppendLine("	and  ll.date < '" + FromDate.ToString("MM-dd-yyyy") + "'  and ll.Account=" + DepositType + "  ),0)[Opening Balance]						");
                        strRo.AppendLine("	,isnull((select sum(isnull(ll.Credit,0))[Credit] from [10001_ledgerdetails] ll						");
                        strRo.AppendLine("	where c.profitcenter=ll.profitcenter and c.Project=ll.Project 						");
                        strRo.AppendLine("	and  ll.date >= '" + FromDate.ToString("MM-dd-yyyy") + "' and ll.date <= '" + Todate.ToString("MM-dd-yyyy") + "'  and ll.Account=" + DepositType + " ),0)[Credit]	");
                        strRo.AppendLine("	,isnull((select sum(isnull(ll.Debit,0))[Debit] from [10001_ledgerdetails] ll						");
                        strRo.AppendLine("	where c.profitcenter=ll.profitcenter and c.Project=ll.Project 						");
                        strRo.AppendLine("	and  ll.date >= '" + FromDate.ToString("MM-dd-yyyy") + "' and ll.date <= '" + Todate.ToString("MM-dd-yyyy") + "'  and ll.Account =" + DepositType + "),0)[Debit]	");
                        strRo.AppendLine("	into #tt 									");
                        strRo.AppendLine("	from [10001_ledgerdetails] c  									");
                        strRo.AppendLine("	inner join [10001_TransIDDetails] td on td.TransId=c.TransId						");
                        // Outer rows are limited to transaction type '230006' in
                        // 10001_TransIDDetails. The opening, credit and debit subqueries are not
                        // limited this way, so they total every ledger row of the account for the
                        // member and deposit.
                        strRo.AppendLine(" where td.Transtype='230006' and c.Account =" + DepositType + " ");
                        // Groups by member and deposit, and keeps only pairs whose net over the
                        // '230006' rows alone is non-zero.
                        strRo.AppendLine("	group by c.Project, c.profitcenter  having(sum(isnull(c.Credit,0)-isnull(c.Debit,0)))<>0 			                 ");
                        strRo.AppendLine("	select [MemberName],[Deposit No],[Opening Balance],[Credit],[Debit],							 			 		 ");
                        // Balance is rebuilt from the three columns. With a positive opening it is
                        // |Credit + Opening − Debit|; otherwise it is |Credit − (Debit +
                        // |Opening|)|. Example: opening 100, credit 50, debit 30 gives 120.
                        // Opening −100 with the same movement gives |50 − 130| = 80.
                        strRo.AppendLine("	case when [Opening Balance]>0 then abs(((Credit)+[Opening Balance])-(Debit)) else abs((Credit)-(Debit+abs([Opening Balance]))) end [Balance] ");
                        // Same letter-prefix zero-padding sort as the other per-deposit queries,
                        // applied to the Deposit No column of #tt.
                        strRo.AppendLine("	from #tt order by case when left([Deposit No],1) like '%[A-Za-z]%' then left([Deposit No],1) + right('0000000000'  + 			 ");
                        strRo.AppendLine("	substring([Deposit No],2,len([Deposit No]) - 1), 9) else right('0000000000' + [Deposit No], 10) end 						 	    ");
                        // Drops #tt so the next run in the same session can create it again.
                        strRo.AppendLine("	drop table #tt 																											");

                    }
                    else
                    {
                        // Fallback when neither the feature flag nor SubModuleId 103 or 101
                        // applies. The text matches the SubModuleId 101 query above.
                        strRo.AppendLine("	select  dbo.GetNameById(c.Project)MemberName,                                                       ");
                        strRo.AppendLine("	dbo.GetNameById(c.profitcenter)[Deposit No],  									");
                        strRo.AppendLine("	isnull((select sum(isnull(ll.Credit,0)-isnull(ll.Debit,0))[Balance] from [10001_ledgerdetails] ll	");
                        strRo.AppendLine("	where c.profitcenter=ll.profitcenter and c.Project=ll.Project 						");
                        strRo.AppendLine("	and  ll.date < '" + FromDate.ToString("MM-dd-yyyy") + "'  and ll.Account=" + DepositType + "  ),0)[Opening Balance]						");
                        strRo.AppendLine("	,isnull((select sum(isnull(ll.Credit,0))[Credit] from [10001_ledgerdetails] ll						");
                        strRo.AppendLine("	where c.profitcenter=ll.profitcenter and c.Project=ll.Project 						");
                        strRo.AppendLine("	and  ll.date >= '" + FromDate.ToString("MM-dd-yyyy") + "' and ll.date <= '" + Todate.ToString("MM-dd-yyyy") + "'  and ll.Account=" + DepositType + " ),0)[Credit]	");
                        strRo.AppendLine("	,isnull((select sum(isnull(ll.Debit,0))[Debit] from [10001_ledgerdetails] ll						");
                        strRo.AppendLine("	where c.profitcenter=ll.profitcenter and c.Project=ll.Project 						");
                        strRo.AppendLine("	and  ll.date >= '" + FromDate.ToString("MM-dd-yyyy") + "' and ll.date <= '" + Todate.ToString("MM-dd-yyyy") + "'  and ll.Account =" + DepositType + "),0)[Debit]	");
                        strRo.AppendLine("	into #tt 									");
                        strRo.AppendLine("	from [10001_ledgerdetails] c  									");
                        strRo.AppendLine("	inner join [10001_TransIDDetails] td on td.TransId=c.TransId						");
                        strRo.AppendLine("    where td.Transtype='230006' and c.Account =" + DepositType + " ");
                        strRo.AppendLine("	group by c.Project, c.profitcenter  having(sum(isnull(c.Credit,0)-isnull(c.Debit,0)))<>0 			     ");
                        strRo.AppendLine("	select [MemberName],[Deposit No],[Opening Balance],[Credit],[Debit],							 			 		 ");
                        strRo.AppendLine("	case when [Opening Balance]>0 then abs(((Credit)+[Opening Balance])-(Debit)) else abs((Credit)-(Debit+abs([Opening Balance]))) end [Balance]     ");
                        strRo.AppendLine("	from #tt order by case when left([Deposit No],1) like '%[A-Za-z]%' then left([Deposit No],1) + right('0000000000'  + 			 ");
                        strRo.AppendLine("	substring([Deposit No],2,len([Deposit No]) - 1), 9) else right('0000000000' + [Deposit No], 10) end 						 	    ");
                        strRo.AppendLine("	drop table #tt 																											");

                    }

                }
                else
                {
                    // Between-date totals mode. As in the opening report, only Todate is used, and
                    // one row is returned per deposit type.
                    if (FrmLogin.SubModuleId == 101)
                    {
                        // For SubModuleId 101 the totals come from 10001_ledgerdetails matched on
                        // profitcenter. Every other module uses 13001_AccountLedgerDetails matched
                        // on accountno.
                        strRo.AppendLine(" select  dbo.GetNameById(a.AccountId)[Deposit Type],sum(isnull(c.Credit,0)-isnull(c.Debit,0))[Balance] from [10001_ledgerdetails] c ");
                        strRo.AppendLine(" inner join (select  Director,operativetype,b.transid,e.MemberNo,e.MemberName,b.AccountNo,d.AccountId,d.Branch,b.OpenDate from  [13001_DepositGeneralDetails] b  ");
                        strRo.AppendLine(" inner join [10001_GeneralInfoDetails] d on d.TransId = b.TransId ");
                        // Only deposits with DepositDetails Status 1 are counted.
                        strRo.AppendLine(" inner join  [13001_DepositDetails] e on e.transid=b.TransId and e.Status=1) a on c.profitcenter=a.AccountNo and c.Account=a.AccountId ");
                        strRo.AppendLine(" where c.date <= '" + Todate.ToString("MM-dd-yyyy") + "'");
                        if (Branch != "-1")
                        {
                            strRo.AppendLine("and a.branch in (" + Branch + ")");
                        }

                        if (sDirectors == false)
                        {
                            if (Directors != "-1")
                            {
                                strRo.AppendLine("and a.Director in (" + Directors + ")");
                            }
                        }
                        if (sOperativeType == false)
                        {
                            if (OperativeType != "-1")
                            {
                                strRo.AppendLine("and a.operativetype in (" + OperativeType + ")");
                            }
                        }

                        if (sDepositType == false)
                        {
                            if (DepositType != "-1")
                            {
                                strRo.AppendLine("and c.Account in (" + DepositType + ")");
                            }
                        }

                        strRo.AppendLine(" group by a.AccountId ");
                        strRo.AppendLine("having(sum(isnull(c.Credit,0)-isnull(c.Debit,0)))<>0 order by dbo.GetNameById(a.AccountId)");
                    }
                    else
                    {
                        // Non-101 totals. Same shape as the 101 query, but over the account ledger
                        // table.
                        strRo.AppendLine(" select  dbo.GetNameById(a.AccountId)[Deposit Type],sum(isnull(c.Credit,0)-isnull(c.Debit,0))[Balance] from [13001_AccountLedgerDetails] c ");
                        strRo.AppendLine(" inner join (select  Director,operativetype,b.transid,e.MemberNo,e.MemberName,b.AccountNo,d.AccountId,d.Branch,b.OpenDate from  [13001_DepositGeneralDetails] b  ");
                        strRo.AppendLine(" inner join [10001_GeneralInfoDetails] d on d.TransId = b.TransId ");
                        strRo.AppendLine(" inner join  [13001_DepositDetails] e on e.transid=b.TransId and e.Status=1) a on c.accountno=a.AccountNo and c.Account=a.AccountId ");
                        strRo.AppendLine(" where c.date <= '" + Todate.ToString("MM-dd-yyyy") + "'");
                        if (Branch != "-1")
                        {
                            strRo.AppendLine("and a.branch in (" + Branch + ")");
                        }

                        if (sDirectors == false)
                        {
                            if (Directors != "-1")
                            {
                                strRo.AppendLine("and a.Director in (" + Directors + ")");
                            }
                        }
                        if (sOperativeType == false)
                        {
                            if (OperativeType != "-1")
                            {
                                strRo.AppendLine("and a.operativetype in (" + OperativeType + ")");
                            }
                        }

                        if (sDepositType == false)
                        {
                            if (DepositType != "-1")
                            {
                                strRo.AppendLine("and c.Account in (" + DepositType + ")");
                            }
                        }

                        strRo.AppendLine(" group by a.AccountId ");
                        strRo.AppendLine("having(sum(isnull(c.Credit,0)-isnull(c.Debit,0)))<>0 order by dbo.GetNameById(a.AccountId)");
                    }
                }
            }
            else
            {
                // Last branch, used for any other ReportType. It gives per-deposit or per-type
                // balances as of Todate, with the same precedence of feature flag, then
                // SubModuleId 103, then 101, then fallback.
                if (IsSingle)
                {
                    // Same feature lookup as in the between-date branch. When its Status is true,
                    // the query that follows is identical to that branch's first query.
                    if (FrmMainForm.lstFCDEnt.Find(p => { return p.Id == 130019; }).Status)
                    {
                        strRo.AppendLine(" select  a.OpenDate,dbo.GetNameById(a.MemberNo)[MemberNo],dbo.GetNameById(a.MemberName)MemberName, ");
                        strRo.AppendLine(" dbo.GetNameById(c.ProfitCenter)[Deposit No],dbo.GetNameById(a.AccountId)[Deposit Type],dbo.GetNameById( maa.City)[City],sum(isnull(c.Credit,0)-isnull(c.Debit,0))[Balance] from [10001_LedgerDetails] c  ");
                        strRo.AppendLine(" inner join (select  Director,operativetype,b.transid,e.MemberNo,e.MemberName,b.AccountNo,d.AccountId,d.Branch,b.OpenDate from  [13001_DepositGeneralDetails] b  ");
                        strRo.AppendLine(" inner join [10001_GeneralInfoDetails] d on d.TransId = b.TransId ");
                        strRo.AppendLine(" inner join  [13001_DepositDetails] e on e.transid=b.TransId and e.Status=1) a on c.ProfitCenter=a.AccountNo and c.Account=a.AccountId ");
                        strRo.AppendLine(" left join [10001_AddressInfoDetails] maa on maa.MasterName=a.MemberName ");
                        strRo.AppendLine(" where c.date <= '" + Todate.ToString("MM-dd-yyyy") + "'");
                        if (Branch != "-1")
                        {
                            strRo.AppendLine("and a.branch in (" + Branch + ")");
                        }

                        if (sDirectors == false)
                        {
                            if (Directors != "-1")
                            {
                                strRo.AppendLine("and a.Director in (" + Directors + ")");
                            }
                        }
                        if (sOperativeType == false)
                        {
                            if (OperativeType != "-1")
                            {
                                strRo.AppendLine("and a.operativetype in (" + OperativeType + ")");
                            }
                        }
                        if (sCity == false)
                        {
                            if (City != "-1")
                            {
                                strRo.AppendLine("and maa.City in (" + City + ")");
                            }
                        }
                        strRo.AppendLine("and c.Account in (" + DepositType + ")");
                        strRo.AppendLine(" group by a.OpenDate, a.MemberNo, a.MemberName, c.ProfitCenter,a.AccountId,maa.City ");
                        strRo.AppendLine("having(sum(isnull(c.Credit,0)-isnull(c.Debit,0)))<>0 ");
                        strRo.AppendLine(" order by case when left(dbo.GetNameById(c.ProfitCenter),1) like '%[A-Za-z]%' then left(dbo.GetNameById(c.ProfitCenter),1) + right('0000000000'  + ");
                        strRo.AppendLine(" substring(dbo.GetNameById(c.ProfitCenter),2,len(dbo.GetNameById(c.ProfitCenter)) - 1), 9) else right('0000000000' + dbo.GetNameById(c.ProfitCenter), 10) end ");
                    }
                    else if (FrmLogin.SubModuleId == 103)
                    {
                        // SubModuleId 103 here reads 10001_LedgerDetails matched on ProfitCenter.
                        // The between-date report for 103 reads the account ledger table on
                        // AccountNo instead.
                        strRo.AppendLine(" select  a.OpenDate,dbo.GetNameById(a.MemberNo)[MemberNo],dbo.GetNameById(a.MemberName)MemberName, ");
                        // Returns village, unit and area from address columns City, State and
                        // District, plus monthly installment and Open/Close status, for each
                        // deposit's net balance up to Todate.
                        strRo.AppendLine(" dbo.GetNameById(c.ProfitCenter)[Deposit No],dbo.GetNameById(a.AccountId)[Deposit Type],dbo.GetNameById( maa.City)[Village],dbo.GetNamebyID(maa.[State])[Unit],dbo.GetNamebyID(maa.District)[Area],a.[Monthly Installment],sum(isnull(c.Credit,0)-isnull(c.Debit,0))[Balance], [Status] from [10001_LedgerDetails] c  ");
                        strRo.AppendLine(" inner join (select  Director,operativetype,b.transid,e.MemberNo,e.MemberName,b.AccountNo,d.AccountId,d.Branch,b.OpenDate,isnull(dn.MonthlyInstallment,0)[Monthly Installment], case when e.status=0 then 'Close' else 'Open' end [Status] from  [13001_DepositGeneralDetails] b  ");
                        strRo.AppendLine(" inner join [10001_GeneralInfoDetails] d on d.TransId = b.TransId inner join [13001_DepositNumberDetails] dn on dn.TransId = b.TransId  ");
                        // No Status=1 condition in this derived table, so closed deposits with a
                        // non-zero balance are also listed.
                        strRo.AppendLine(" inner join  [13001_DepositDetails] e on e.transid=b.TransId ) a on c.ProfitCenter=a.AccountNo and c.Account=a.AccountId ");
                        strRo.AppendLine(" left join [10001_AddressInfoDetails] maa on maa.MasterName=a.MemberName ");
                        strRo.AppendLine(" where c.date <= '" + Todate.ToString("MM-dd-yyyy") + "'");
                        if (Branch != "-1")
                        {
                            strRo.AppendLine("and a.branch in (" + Branch + ")");
                        }

                        if (sDirectors == false)
                        {
                            if (Directors != "-1")
                            {
                                strRo.AppendLine("and a.Director in (" + Directors + ")");
                            }
                        }
                        if (sOperativeType == false)
                        {
                            if (OperativeType != "-1")
                            {
                                strRo.AppendLine("and a.operativetype in (" + OperativeType + ")");
                            }
                        }
                        if (sCity == false)
                        {
                            if (City != "-1")
                            {
                                strRo.AppendLine("and maa.City in (" + City + ")");
                            }
                        }
                        strRo.AppendLine("and c.Account in (" + DepositType + ")");
                        strRo.AppendLine(" group by a.OpenDate,a.[Status], a.MemberNo, a.MemberName, c.ProfitCenter,a.AccountId,maa.City,a.[Monthly Installment],maa.[State],maa.District ");
                        strRo.AppendLine("having(sum(isnull(c.Credit,0)-isnull(c.Debit,0)))<>0 ");
                        strRo.AppendLine(" order by case when left(dbo.GetNameById(c.ProfitCenter),1) like '%[A-Za-z]%' then left(dbo.GetNameById(c.ProfitCenter),1) + right('0000000000'  + ");
                        strRo.AppendLine(" substring(dbo.GetNameById(c.ProfitCenter),2,len(dbo.GetNameById(c.ProfitCenter)) - 1), 9) else right('0000000000' + dbo.GetNameById(c.ProfitCenter), 10) end ");
                    }
                    else if (FrmLogin.SubModuleId == 101)
                    {
                        // SubModuleId 101 per-deposit query. It adds OldAccountNo and the last
                        // interest calculation date to the usual columns.
                        strRo.AppendLine(" select  a.OpenDate,dbo.GetNameById(a.MemberNo)[MemberNo],dbo.GetNameById(a.MemberName)MemberName, ");
                        strRo.AppendLine(" dbo.GetNameById(c.profitcenter)[Deposit No],OldAccountNo,dbo.GetNameById(a.AccountId)[Deposit Type],dbo.GetNameById( maa.City)[City],sum(isnull(c.Credit,0)-isnull(c.Debit,0))[Balance] ");
                        // lastIntCalDate is the latest LICDate in 13001_InterestCalculationDetails
                        // for the deposit. max over no rows gives NULL, and isnull then falls back
                        // to the lastIntCalDate stored in 13001_DepositNumberDetails.
                        strRo.AppendLine(" ,isnull((select max(lr.LICDate) from[13001_InterestCalculationDetails] lr where lr.AccountNo = c.profitcenter),lastIntCalDate)[lastIntCalDate] from [10001_ledgerdetails] c  ");
                        // The derived table joins 13001_DepositNumberDetails to supply
                        // OldAccountNo's companion lastIntCalDate fallback. Deposits without a row
                        // there are excluded.
                        strRo.AppendLine(" inner join (select  Director,OldAccountNo,operativetype,b.transid,e.MemberNo,e.MemberName,b.AccountNo,d.AccountId,d.Branch,b.OpenDate,dd.lastIntCalDate from  [13001_DepositGeneralDetails] b  ");
                        strRo.AppendLine(" inner join [10001_GeneralInfoDetails] d on d.TransId = b.TransId ");
                        strRo.AppendLine("inner join [13001_DepositNumberDetails] dd on dd.TransId=b.TransId ");
                        strRo.AppendLine(" inner join  [13001_DepositDetails] e on e.transid=b.TransId and e.Status=1) a on c.profitcenter=a.AccountNo and c.Account=a.AccountId ");
                        strRo.AppendLine(" left join [10001_AddressInfoDetails] maa on maa.MasterName=a.MemberName ");
                        strRo.AppendLine(" where c.date <= '" + Todate.ToString("MM-dd-yyyy") + "'");
                        if (Branch != "-1")
                        {
                            strRo.AppendLine("and a.branch in (" + Branch + ")");
                        }

                        if (sDirectors == false)
                        {
                            if (Directors != "-1")
                            {
                                strRo.AppendLine("and a.Director in (" + Directors + ")");
                            }
                        }
                        if (sOperativeType == false)
                        {
                            if (OperativeType != "-1")
                            {
                                strRo.AppendLine("and a.operativetype in (" + OperativeType + ")");
                            }
                        }
                        if (sCity == false)
                        {
                            if (City != "-1")
                            {
                                strRo.AppendLine("and maa.City in (" + City + ")");
                            }
                        }
                        strRo.AppendLine("and c.Account in (" + DepositType + ")");
                        // lastIntCalDate and OldAccountNo are part of the grouping so they can be
                        // selected without an aggregate. Each comes from one DepositNumberDetails
                        // row per deposit.
                        strRo.AppendLine(" group by a.OpenDate,OldAccountNo, a.MemberNo, a.MemberName, c.profitcenter,a.AccountId,maa.City,lastIntCalDate ");
                        strRo.AppendLine("having(sum(isnull(c.Credit,0)-isnull(c.Debit,0)))<>0 ");
                        strRo.AppendLine(" order by case when left(dbo.GetNameById(c.profitcenter),1) like '%[A-Za-z]%' then left(dbo.GetNameById(c.profitcenter),1) + right('0000000000'  + ");
                        strRo.AppendLine(" substring(dbo.GetNameById(c.profitcenter),2,len(dbo.GetNameById(c.profitcenter)) - 1), 9) else right('0000000000' + dbo.GetNameById(c.profitcenter), 10) end ");
                    }
                    else
                    {
                        // Fallback per-deposit query. It adds director, address lines, mobile,
                        // district, mandal, state, maturity date and maturity amount to each
                        // active deposit's balance up to Todate.
                        strRo.AppendLine(" select  a.OpenDate,dbo.GetNameById(a.MemberNo)[MemberNo],dbo.GetNameById(a.MemberName)MemberName,                       ");
                        strRo.AppendLine(" 		dbo.GetNameById(c.ProfitCenter)[Deposit No],dbo.GetNameById(a.AccountId)[Deposit Type],					 ");
                        strRo.AppendLine(" 		sum(isnull(c.Credit,0)-isnull(c.Debit,0))[Balance],dbo.getnamebyid(a.Director)Director,						 ");
                        strRo.AppendLine(" 		maa.Address1,maa.Address2,maa.Address3,maa.Mobile1,																 ");
                        strRo.AppendLine(" 		dbo.GetNameById( maa.City)[City],dbo.getnamebyid(maa.District)District,											 ");
                        strRo.AppendLine(" 		dbo.getnamebyid(maa.Address4)Mandal,dbo.getnamebyid(maa.State)[State],a.MaturityDate,a.MaturityAmount											 ");
                        strRo.AppendLine(" from    [10001_LedgerDetails] c  																				 ");
                        strRo.AppendLine(" join 																											 ");
                        // Maturity values come from 13001_DepositNumberDetails through an inner
                        // join, so a deposit with no such row is not listed.
                        strRo.AppendLine(" 		( Select  Director,operativetype,b.transid,e.MemberNo,e.MemberName,b.AccountNo,d.AccountId,d.Branch,b.OpenDate, dn.MaturityDate ,dn.MaturityAmount	 ");
                        strRo.AppendLine(" 		  from   [13001_DepositGeneralDetails] b  																	 ");
                        strRo.AppendLine(" 		  join   [10001_GeneralInfoDetails] d on d.TransId = b.TransId 	 join  [13001_DepositNumberDetails] dn on dn.TransId=b.TransId								 ");
                        strRo.AppendLine(" 		  join   [13001_DepositDetails] e on e.transid=b.TransId and e.Status=1									 ");
                        strRo.AppendLine(" 		)																											 ");
                        strRo.AppendLine(" a on c.ProfitCenter=a.AccountNo and c.Account=a.AccountId 														 ");
                        // The inner join to 10001_TransIDDetails keeps only ledger rows that have
                        // a matching transaction record. Rows without one do not count toward
                        // Balance.
                        strRo.AppendLine(" join   [10001_TransIDDetails] td on td.TransId=c.TransId														 ");
                        strRo.AppendLine(" left join [10001_AddressInfoDetails] maa on maa.MasterName=a.MemberName 											 ");
                        strRo.AppendLine(" where c.date <= '" + Todate.ToString("MM-dd-yyyy") + "'");
                        if (Branch != "-1")
                        {
                            strRo.AppendLine("and a.branch in (" + Branch + ")");
                        }

                        if (sDirectors == false)
                        {
                            if (Directors != "-1")
                            {
                                strRo.AppendLine("and a.Director in (" + Directors + ")");
                            }
                        }
                        if (sOperativeType == false)
                        {
                            if (OperativeType != "-1")
                            {
                                strRo.AppendLine("and a.operativetype in (" + OperativeType + ")");
                            }
                        }
                        if (sCity == false)
                        {
                            if (City != "-1")
                            {
                                strRo.AppendLine("and maa.City in (" + City + ")");
                            }
                        }
                        // As in every single-deposit query, the deposit type is always restricted
                        // regardless of sDepositType.
                        strRo.AppendLine("and c.Account in (" + DepositType + ")");
                        // Every selected address and maturity column is in the grouping, so a
                        // member with two address rows gets two rows for the same deposit, each
                        // with the full balance.
                        strRo.AppendLine(" group by a.OpenDate, a.MemberNo, a.MemberName, c.ProfitCenter,a.AccountId,maa.City ,              ");
                        strRo.AppendLine(" maa.Address1,maa.Address2,maa.Address3,maa.District,maa.Mobile1,maa.Address4,maa.State,a.Director,a.MaturityDate,a.MaturityAmount ");
                        strRo.AppendLine(" having(sum(isnull(c.Credit,0)-isnull(c.Debit,0)))<>0 							   ");
                        strRo.AppendLine(" 																					   ");
                        strRo.AppendLine(" order by case when left(dbo.GetNameById(c.ProfitCenter),1) like '%[A-Za-z]%' 					   ");
                        strRo.AppendLine(" then left(dbo.GetNameById(c.ProfitCenter),1) + right('0000000000'  + 							   ");
                        strRo.AppendLine(" substring(dbo.GetNameById(c.ProfitCenter),2,len(dbo.GetNameById(c.ProfitCenter)) - 1), 9)		   ");
                        strRo.AppendLine(" else right('0000000000' + dbo.GetNameById(c.ProfitCenter), 10) end 							   ");

                    }

                }
                else
                {
                    // Totals per deposit type as of Todate. This is the same pair of queries as in
                    // the between-date report, split on SubModuleId 101.
                    if (FrmLogin.SubModuleId == 101)
                    {
                        strRo.AppendLine(" select  dbo.GetNameById(a.AccountId)[Deposit Type],sum(isnull(c.Credit,0)-isnull(c.Debit,0))[Balance] from [10001_ledgerdetails] c ");
                        strRo.AppendLine(" inner join (select  Director,operativetype,b.transid,e.MemberNo,e.MemberName,b.AccountNo,d.AccountId,d.Branch,b.OpenDate from  [13001_DepositGeneralDetails] b  ");
                        strRo.AppendLine(" inner join [10001_GeneralInfoDetails] d on d.TransId = b.TransId ");
                        strRo.AppendLine(" inner join  [13001_DepositDetails] e on e.transid=b.TransId and e.Status=1) a on c.profitcenter=a.AccountNo and c.Account=a.AccountId ");
                        strRo.AppendLine(" where c.date <= '" + Todate.ToString("MM-dd-yyyy") + "'");
                        if (Branch != "-1")
                        {
                            strRo.AppendLine("and a.branch in (" + Branch + ")");
                        }

                        if (sDirectors == false)
                        {
                            if (Directors != "-1")
                            {
                                strRo.AppendLine("and a.Director in (" + Directors + ")");
                            }
                        }
                        if (sOperativeType == false)
                        {
                            if (OperativeType != "-1")
                            {
                                strRo.AppendLine("and a.operativetype in (" + OperativeType + ")");
                            }
                        }

                        if (sDepositType == false)
                        {
                            if (DepositType != "-1")
                            {
                                strRo.AppendLine("and c.Account in (" + DepositType + ")");
                            }
                        }

                        strRo.AppendLine(" group by a.AccountId ");
                        strRo.AppendLine("having(sum(isnull(c.Credit,0)-isnull(c.Debit,0)))<>0 order by dbo.GetNameById(a.AccountId)");
                    }
                    else
                    {
                        // Non-101 totals over 13001_AccountLedgerDetails, matched on accountno.
                        strRo.AppendLine(" select  dbo.GetNameById(a.AccountId)[Deposit Type],sum(isnull(c.Credit,0)-isnull(c.Debit,0))[Balance] from [13001_AccountLedgerDetails] c ");
                        strRo.AppendLine(" inner join (select  Director,operativetype,b.transid,e.MemberNo,e.MemberName,b.AccountNo,d.AccountId,d.Branch,b.OpenDate from  [13001_DepositGeneralDetails] b  ");
                        strRo.AppendLine(" inner join [10001_GeneralInfoDetails] d on d.TransId = b.TransId ");
                        strRo.AppendLine(" inner join  [13001_DepositDetails] e on e.transid=b.TransId and e.Status=1) a on c.accountno=a.AccountNo and c.Account=a.AccountId ");
                        strRo.AppendLine(" where c.date <= '" + Todate.ToString("MM-dd-yyyy") + "'");
                        if (Branch != "-1")
                        {
                            strRo.AppendLine("and a.branch in (" + Branch + ")");
                        }

                        if (sDirectors == false)
                        {
                            if (Directors != "-1")
                            {
                                strRo.AppendLine("and a.Director in (" + Directors + ")");
                            }
                        }
                        if (sOperativeType == false)
                        {
                            if (OperativeType != "-1")
                            {
                                strRo.AppendLine("and a.operativetype in (" + OperativeType + ")");
                            }
                        }

                        if (sDepositType == false)
                        {
                            if (DepositType != "-1")
                            {
                                strRo.AppendLine("and c.Account in (" + DepositType + ")");
                            }
                        }

                        strRo.AppendLine(" group by a.AccountId ");
                        strRo.AppendLine("having(sum(isnull(c.Credit,0)-isnull(c.Debit,0)))<>0 order by dbo.GetNameById(a.AccountId)");
                    }

                }
            }

            // Runs the assembled text in one call. Temp tables created by the text are visible
            // only within it. Whatever error the query raises is not caught here and reaches the
            // caller.
            DataTable DtlDt = objTC.GetDataTableUsingQry(strRo.ToString());
            // The returned table is added as the DataSet's only table, so callers read
            // ds.Tables[0].
            ds.Tables.Add(DtlDt);

            return ds;

        }

        /// <summary>
        /// Throws ArgumentException, naming paramName, unless value is a non-empty, comma-separated
        /// list of literals. Whitespace is allowed around items and commas. It is called before any
        /// SQL is built.
        /// </summary>
        private static void EnsureSqlLiteralList(string value, string paramName)
        {
            // One literal is either a number, with an optional minus and optional decimal part, or
            // a single-quoted string with an optional N prefix. Inside the string, a quote may
            // appear only doubled. Examples: 12, -3.5, 'AB', N'A''B'. Forms like 1e5, .5 or +2 do
            // not match.
            const string literal = @"(?:-?\d+(?:\.\d+)?|N?'(?:[^']|'')*')";
            // The pattern is anchored at both ends, so the whole value must match. "12, 15" and
            // "'A','B'" pass. "12;", "12,", "" and null all fail.
            if (value == null || !Regex.IsMatch(value, @"^\s*" + literal + @"(?:\s*,\s*" + literal + @")*\s*$"))
            {
                // The message names the accepted forms. paramName becomes
                // ArgumentException.ParamName, so the caller can tell which filter was rejected.
                throw new ArgumentException("The value must be a comma-separated list of numbers or quoted values.", paramName);
            }
        }

    }

}
